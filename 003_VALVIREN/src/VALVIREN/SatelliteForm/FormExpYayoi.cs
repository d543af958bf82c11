/*
 * Dialog that collects the settings for a 弥生販売 CSV export. The caller sets OrderCode and
 * optionally SlipKind before showing it. On Load the customer code comes either from a fixed
 * setting or from the start of the order code, and a file name is built from the code, the slip
 * kind and today's date. Radio buttons and customer-code edits rebuild that name, and
 * TextValidator checks both text boxes through errorProvider. On OK the form asks before
 * overwriting an existing file in the exchange folder, then closes with OK so the caller can read
 * CustomerCode, FileName and SlipKind.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

using ErrorManager = WeldaNex.Error.ErrorManager;
using ExpYayoiFunc = VALVIREN.ExpYayoiFunc;
using TextValidator = WeldaNex.Junks.TextValidator;
using Settings = VALVIREN.Properties.Settings;

namespace VALVIREN {
    public partial class FormExpYayoi : Form {
        #region 変数/定数
        /// <summary>
        /// Must be set before Load when YayoiCustomerCodeFixed is false, because Load takes its
        /// first YayoiCustomerCodeWidth characters and Substring throws if the code is shorter.
        /// </summary>
        private string orderCode = string.Empty;
        public string OrderCode { 
            get { return this.orderCode; }
            set { this.orderCode = value; }
        }

        /// <summary>
        /// Starts as RetailSales; a value set by the caller before showing is reflected in the
        /// radio buttons by UpdateSlipTypeDisp during Load.
        /// </summary>
        private ExpYayoiFunc.SlipKind slipKind = ExpYayoiFunc.SlipKind.RetailSales;
        public ExpYayoiFunc.SlipKind SlipKind {
            get { return this.slipKind; }
            set { this.slipKind = value; }
        }

        /// <summary>
        /// Kept in step with textBoxCustomerCode by the TextChanged and Validated handlers.
        /// </summary>
        private string customerCode = string.Empty;
        public string CustomerCode {
            get { return this.customerCode; }
            set { this.customerCode = value; }
        }

        /// <summary>
        /// Holds the name without extension; ".TXT" is appended only when the path is built in
        /// buttonOK_Click, matching labelExtention.
        /// </summary>
        private string fileName = string.Empty;
        public string FileName {
            get { return this.fileName; }
            set { this.fileName = value; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルト コンストラクタ
        /// </summary>
        public FormExpYayoi() {
            InitializeComponent();
        }
        #endregion
        #region 画面イベントハンドラ
        /// <summary>
        /// Load イベント ハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void FormExpYayoi_Load(object sender, EventArgs e) {
            // 伝票タイプの表示を更新する
            UpdateSlipTypeDisp();

            // 得意先コードと CSV ファイル名を初期化する
            if(Settings.Default.YayoiCustomerCodeFixed) {
                CustomerCode = Settings.Default.YayoiCustomerCode;
            } else {
                // With a width of 4 and an order code "AB12-0005", the customer code becomes
                // "AB12".
                CustomerCode = this.OrderCode.Substring(0, Settings.Default.YayoiCustomerCodeWidth);
            }
            // Assigning Text raises TextChanged, which already rebuilds FileName; the next two
            // lines repeat that with the same inputs.
            textBoxCustomerCode.Text = CustomerCode;
            FileName = MakeFileName(this.CustomerCode, SlipKind);
            textBoxFileName.Text = FileName;

            // コメント表示を更新する
            UpdateCommentDisp(SlipKind);
        }

        /// <summary>
        /// CSV ファイル名作成
        /// </summary>
        /// <param name="_customerCode">得意先コード</param>
        /// <param name="_slipKind">伝票タイプ</param>
        /// <returns>FileName</returns>
        private string MakeFileName(string _customerCode, ExpYayoiFunc.SlipKind _slipKind) {
            // For code "AB12" and RetailSales the result is "AB12-売上-" followed by today's date as
            // eight digits, yyyyMMdd.
            StringBuilder builder = new StringBuilder();

            // コード
            builder.Append(_customerCode);
            builder.Append("-");

            // 伝票タイプ
            switch(_slipKind) {
                case ExpYayoiFunc.SlipKind.RetailSales: // 売上（上代）
                case ExpYayoiFunc.SlipKind.MarketSales: // 売上（仕切）
                    builder.Append("売上");
                    break;

                case ExpYayoiFunc.SlipKind.Purchase: // 仕入
                    builder.Append("仕入");
                    break;
            }
            builder.Append("-");

            // 年月日
            builder.Append(System.DateTime.Now.ToString("yyyyMMdd"));

            return builder.ToString();
        }

        /// <summary>
        /// 伝票タイプ 表示更新
        /// </summary>
        private void UpdateSlipTypeDisp() {
            // Setting Checked raises CheckedChanged and so radioButton_Click, but that handler
            // finds the same kind and does nothing more.
            radioButtonRetailSalesSlip.Checked = (this.SlipKind == ExpYayoiFunc.SlipKind.RetailSales);	// 売上（上代）
            radioButtonMarketSalesSlip.Checked = (this.SlipKind == ExpYayoiFunc.SlipKind.MarketSales); // 売上（仕切）
            radioButtonPurchaseSlip.Checked    = (this.SlipKind == ExpYayoiFunc.SlipKind.Purchase);	// 仕入
        }

        /// <summary>
        /// コメント表示更新
        /// </summary>
        /// <param name="_slipKind">伝票タイプ</param>
        private void UpdateCommentDisp(ExpYayoiFunc.SlipKind _slipKind) {
            // Sales wording is the default; only Purchase switches both the code label and the
            // slip name.
            string supplier  = "得意先";
            string slipName  = "売上";
            if(_slipKind == ExpYayoiFunc.SlipKind.Purchase) {
                supplier = "仕入先";
                slipName = "仕入";
            }

            // In fixed mode the text calls the code a dummy import code; otherwise it reports the
            // prefix width taken from the order number.
            if(Settings.Default.YayoiCustomerCodeFixed) {
                labelCodeComment.Text = 
                    string.Format(   "・{0}コードは、インポート用のダミーコードです。" + "\r\n"
                                   + "" + "\r\n"
                                   + "・CSVファイル名は、以下の規則で自動生成されています。" + "\r\n"
                                   + "  [{0}コード]-[{1}]-[年月日].TXT" + "\r\n"
                                   + "" + "\r\n"
                                   + "・必要に応じて{0}コードを書き換えて下さい。", supplier, slipName );
            } else {
                // The same width setting that Load uses for Substring, so the label matches the
                // generated code.
                int cnt = Settings.Default.YayoiCustomerCodeWidth;
                labelCodeComment.Text = 
                    string.Format(   "・{0}コードは、見積番号の先頭{1}文字が{0}コードであると見なして、自動生成されています。" + "\r\n"
                                   + "" + "\r\n"
                                   + "・CSVファイル名は、以下の規則で自動生成されています。" + "\r\n"
                                   + "  [{0}コード]-[{2}]-[年月日].TXT" + "\r\n" 
                                   + "" + "\r\n"
                                   + "・必要に応じて{0}コードを書き換えて下さい。", supplier, cnt, slipName );
            }
        }

        /// <summary>
        /// radioButton Click イベント ハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void radioButton_Click(object sender, System.EventArgs e) {
            // ボタンから区分を特定する
            ExpYayoiFunc.SlipKind newKind = SlipKind;
            // CheckedChanged fires for the button being cleared as well as the one being set, so
            // this runs more than once per click; the comparison with SlipKind below makes the
            // repeat calls no-ops. Any state with neither sales button checked is treated as
            // Purchase.
            if(radioButtonRetailSalesSlip.Checked) {
                newKind = ExpYayoiFunc.SlipKind.RetailSales;
            } else if(radioButtonMarketSalesSlip.Checked) {
                newKind = ExpYayoiFunc.SlipKind.MarketSales;
            } else {
                newKind = ExpYayoiFunc.SlipKind.Purchase;
            }

            // 伝票タイプが変わる場合
            if(newKind != this.SlipKind) {
                // Changing kind regenerates the file name, replacing any name the user typed by
                // hand.
                this.SlipKind = newKind;

                // 伝票タイプの表示を更新する
                UpdateSlipTypeDisp();

                // CSV ファイル名の自動生成を行う
                this.FileName = MakeFileName(this.CustomerCode, this.SlipKind);
                textBoxFileName.Text = FileName;
            }
        }

        /// <summary>
        /// textBoxCustomerCode TextChanged イベント ハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void textBoxCustomerCode_TextChanged(object sender, EventArgs e) {
            // 得意先コードを変更し、CSV ファイル名の自動生成を行う
            this.CustomerCode = textBoxCustomerCode.Text;
            // Runs on every keystroke, so each edit of the customer code also discards a
            // hand-edited file name.
            FileName = MakeFileName(textBoxCustomerCode.Text, SlipKind);
            textBoxFileName.Text = FileName;
        }

        /// <summary>
        /// textBoxCustomerCode Validating イベント ハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void textBoxCustomerCode_Validating(object sender, CancelEventArgs e) {
            // Exceptions from the checks are shown through ErrorManager instead of escaping the
            // event handler.
            try {
                TextValidator.CheckRequiredText (sender, e, this.errorProvider);
                TextValidator.CheckCodeText     (sender, e, this.errorProvider);
            } catch(Exception ex) {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// textBoxCustomerCode Validated イベント ハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void textBoxCustomerCode_Validated(object sender, EventArgs e) {
            // エラー表示をクリアする
            errorProvider.Clear();

            // CSV ファイル名の自動生成を行う
            this.CustomerCode = textBoxCustomerCode.Text;
            // Validated follows only a Validating that was not cancelled, so the name is rebuilt
            // from a code that passed the checks.
            FileName = MakeFileName(this.CustomerCode, SlipKind);
            textBoxFileName.Text = FileName;
        }

        /// <summary>
        /// textBoxFileName Validating イベント ハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void textBoxFileName_Validating(object sender, CancelEventArgs e) {
            // Checks that the name is present and contains no characters invalid in a file name;
            // exceptions are reported the same way as for the customer code.
            try {
                // ファイル名が入力されていない場合は警告する
                TextValidator.CheckRequiredText(sender, e, errorProvider);

                // ファイル名として不正な文字列が含まれていないかチェックする
                TextValidator.CheckFileNameText(sender, e, errorProvider);
            } catch(Exception ex) {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// textBoxFileName Validated イベント ハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void textBoxFileName_Validated(object sender, EventArgs e) {
            // エラー表示をクリアする
            errorProvider.Clear();

            // ファイル名を変更する
            this.FileName = textBoxFileName.Text;
        }

        /// <summary>
        /// OK ボタン Click イベント ハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void buttonOK_Click(object sender, System.EventArgs e) {
            // 同名のファイルが既に存在する場合はダイアログを表示する
            string tgtPath = Settings.Default.YayoiExchangeFolder + @"\" + FileName + ".TXT";
            // The path is the exchange folder plus the name and ".TXT"; choosing No returns with
            // the form still open so the name can be changed.
            if(File.Exists(tgtPath)) {
                if(MessageBox.Show(FileName + ".TXT は、すでに存在します。" + "\n"
                                + "上書きしてもよろしいですか？",
                                Application.ProductName, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                == DialogResult.No) {
                    return;
                }
            }
            // The OK button has no DialogResult of its own, so it is set here only after the
            // overwrite check passes.
            this.DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
