using System.Windows.Forms;

namespace VALVIREN {
    public partial class FormExpExcel : Form {
        #region プロパティ
        /// <summary>
        /// The four flags are the dialog's input and output. Callers set them before showing the
        /// form, Load copies them into the check boxes, and each CheckedChanged handler writes the
        /// box back. After OK they hold the user's choice.
        /// </summary>
        private bool exportsEstimateSheet = false;
        public bool ExportsEstimateSheet {
            get { return exportsEstimateSheet; }
            set { exportsEstimateSheet = value; }
        }

        private bool exportsEstimateDetailSheet = false;
        public bool ExportsEstimateDetailSheet {
            get { return exportsEstimateDetailSheet; }
            set { exportsEstimateDetailSheet = value; }
        }

        private bool exportsNouhinSheet = false;
        public bool ExportsNouhinSheet {
            get { return exportsNouhinSheet; }
            set { exportsNouhinSheet = value; }
        }

        private bool exportsSeikyuSheet = false;
        public bool ExportsSeikyuSheet {
            get { return exportsSeikyuSheet; }
            set { exportsSeikyuSheet = value; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルト コンストラクタ
        /// </summary>
        public FormExpExcel() {
            InitializeComponent();
        }
        #endregion

        #region 画面イベントハンドラ
        /// <summary>
        /// Load イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void FormExpExcel_Load(object sender, System.EventArgs e) {
            // チェックボックス値を更新する
            checkBoxEstimate.Checked = this.ExportsEstimateSheet;
            // Setting Checked here raises CheckedChanged, which writes the same value back to the
            // property, so this has no further effect.
            checkBoxEstimateDetail.Checked = this.ExportsEstimateDetailSheet;
            checkBoxNouhinsho.Checked = this.ExportsNouhinSheet;
            checkBoxSeikyusho.Checked = this.ExportsSeikyuSheet;
        }

        /// <summary>
        /// 見積書 CheckedChanged イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void checkBoxEstimate_CheckedChanged(object sender, System.EventArgs e) {
            // 見積書の出力を切り替える
            this.ExportsEstimateSheet = checkBoxEstimate.Checked;
        }

        /// <summary>
        /// 見積内訳書 CheckedChanged イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void checkBoxEstimateDetail_CheckedChanged(object sender, System.EventArgs e) {
            // 見積内訳書の出力を切り替える
            this.ExportsEstimateDetailSheet = checkBoxEstimateDetail.Checked;
        }

        /// <summary>
        /// 納品書 CheckedChanged イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void checkBoxNouhinsho_CheckedChanged(object sender, System.EventArgs e) {
            // 納品書の出力を切り替える
            this.ExportsNouhinSheet = checkBoxNouhinsho.Checked;
        }

        /// <summary>
        /// 請求書 CheckedChanged イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void checkBoxSeikyusho_CheckedChanged(object sender, System.EventArgs e) {
            // 請求書の出力を切り替える
            this.ExportsSeikyuSheet = checkBoxSeikyusho.Checked;
        }

        /// <summary>
        /// OK ボタン Click イベント ハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void buttonOK_Click(object sender, System.EventArgs e) {
            // すべて未チェックの場合は、DialogResult を None に変更する(ダイアログを閉じない)
            if(!(this.ExportsEstimateSheet || this.ExportsEstimateDetailSheet || this.ExportsNouhinSheet || this.ExportsSeikyuSheet)) {
                // buttonOK carries DialogResult.OK from the designer. Resetting it to None here
                // keeps the dialog open while no sheet is selected.
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// FormClosing イベント ハンドラ
        /// (Mono は OK ボタンの Click より先にフォームを閉じるので、すべて未チェックの OK はここで閉じない)
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void FormExpExcel_FormClosing(object sender, FormClosingEventArgs e) {
            // This repeats the buttonOK_Click check so the dialog stays open whichever event runs
            // first. It only blocks closing with OK, so Cancel and the close box still close with
            // nothing selected.
            if(this.DialogResult == DialogResult.OK && !(this.ExportsEstimateSheet || this.ExportsEstimateDetailSheet || this.ExportsNouhinSheet || this.ExportsSeikyuSheet)) {
                e.Cancel = true;
            }
        }
        #endregion
    }
}
