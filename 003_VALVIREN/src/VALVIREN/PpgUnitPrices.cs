/*
 * Shows and edits a fixed set of unit prices kept in the MST_UNIT table, one text box per price,
 * each matched to a table row by a name string. On Load, the page pairs every text box with its
 * row name and a default price, then reads the table and replaces defaults with stored prices.
 * Each box is checked on Validating; on Validated its parsed number becomes the item's value and
 * marks the page as changed. SaveData compares the items with the same table object that
 * LoadUnitPrices filled, adds or updates rows, and writes back only when something differs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeldaNex.Error;
using WeldaNex.Junks;
using WeldaNex.PropertyPage;
using VALVIREN.valvirenDataSetTableAdapters;

namespace VALVIREN
{
    public class PpgUnitPrices : SaPropertyPage
    {
        #region メンバ変数
        
        //
        // 単価マスタ
        //
        valvirenDataSet.MST_UNITDataTable _table   = null;
        /// <summary>
        /// One entry per price box; lookups go by Name, so the array order has no effect.
        /// </summary>
        DataItem[] dataItems = null;
        
        #endregion


        #region コンストラクタ/デストラクタ

        /// <summary>
        /// Only builds the controls here; prices are read later, in the Load handler.
        /// </summary>
        public PpgUnitPrices(IPropertyPageOwner _owner) 
            : base(_owner)
        {
            InitializeComponent();
        }

        #endregion


        #region 標準イベントハンドラ

        /// <summary>
        /// A default is shown when the table has no row of that name, and SaveData then inserts a
        /// row with it: with no "UnitHotel" row, the box shows 8,000 and saving adds a row priced
        /// 8000.
        /// </summary>
        private void PpgUnitPrices_Load(object sender, EventArgs e)
        {
            // データ項目を初期化
            this.dataItems = new DataItem[] {
                new DataItem(this.textBoxUnitAssemblyCost, "UnitAssemblyCost", 18600M),     // 場内組立費
                new DataItem(this.textBoxUnitBMInjection, "UnitBMInjection", 23000M),       // BM注入費
                new DataItem(this.textBoxUnitCarpenterProcess, "UnitCarpenterProcess", 18600M), // 大工加工費
                new DataItem(this.textBoxUnitCYInjection, "UnitCYInjection", 14000M),       // CY注入費
                new DataItem(this.textBoxUnitDryness, "UnitDryness", 10000M),               // 乾燥費
                new DataItem(this.textBoxUnitEnforcement, "UnitEnforcement", 28000M),       // 施工費
                new DataItem(this.textBoxUnitFare, "UnitFare", 10000M),                     // 運賃 
                new DataItem(this.textBoxUnitFeetCopperBoard, "UnitFeetCopperBoard", 3000M),// 足元銅板
                new DataItem(this.textBoxUnitHotel, "UnitHotel", 8000M),                    // 宿
                new DataItem(this.textBoxUnitPainting, "UnitPainting", 800M),               // 塗装費
                new DataItem(this.textBoxUnitPlaner, "UnitPlaner", 10000M),                 // プレーナー費
                new DataItem(this.textBoxUnitSander, "UnitSander", 0M),                     // サンダー費
                new DataItem(this.textBoxUnitWorkStand, "UnitWorkStand", 1800M)             // 足場代
            };

            // Runs after dataItems is built, since LoadUnitPrices walks that array.
            LoadUnitPrices();
        }
        
        #endregion


        #region メソッド

        /// <summary>
        /// 単価マスタの読み込み
        /// </summary>
        void LoadUnitPrices()
        {
            // A failure while reading or looking up stops the loop, so later boxes keep whatever
            // text they had.
            try {
                // 単価マスタの読み込み
                _table = this.MST_UNITTableAdapter.GetData();
                
                // テキストボックスデータの設定
                foreach (DataItem item in this.dataItems) {
                    // 単価マスタを名称で検索
                    valvirenDataSet.MST_UNITRow row = _table.FindByName(item.Name);
                    // A stored price replaces the default; the box then shows it with "N0",
                    // grouped with no decimals, e.g. 18600 as "18,600" in a comma-grouping
                    // culture.
                    if (row != null) {
                        item.Value = row.Price;
                    }
                    
                    // テキストボックスの設定
                    item.TextBox.Text = item.Value.ToString("N0");
                }
            }
            catch (Exception ex) {
                // Reported to the user and not rethrown, so the page still opens.
                ErrorManager.ShowExceptionMessage(ex);
            }
        }


        /// <summary>
        /// 単価テキストボックスの入力検証
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxUnitPrice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try {
                // The required check runs first; if it cancels, the money check is skipped, so an
                // empty box gets only one error. A canceled Validating keeps focus in the box and
                // stops Validated from firing.
                TextValidator.CheckRequiredText(sender, e, this.errorProvider);

                if (!e.Cancel) {
                    TextValidator.CheckMoneyAmountText(sender, e, this.errorProvider);
                }
            }
            catch (Exception ex) {
                // Reported and not rethrown, so the box is not held in a canceled state by the
                // exception.
                ErrorManager.ShowExceptionMessage(ex);
            }
        }


        /// <summary>
        /// 単価テキストボックスの入力検証成功時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxUnitPrice_Validated(object sender, EventArgs e)
        {
            // Errorアイコンを消す
            this.errorProvider.Clear();

            // Finds the item whose box raised the event, by reference.
            foreach (DataItem item in this.dataItems) {
                if (item.TextBox == (TextBox)sender) {
                    decimal oldValue = item.Value;

                    decimal value = new decimal();
                    // The default parse accepts group separators, so "18,600" reads back as 18600
                    // and an untouched box is not flagged as changed. If parsing fails, the old
                    // value stays and the text below reverts to it.
                    if (decimal.TryParse(item.TextBox.Text, out value)) {
                        // Only a real change sets HasUnsavedChange, so tabbing through boxes
                        // leaves it as it was.
                        if (value != oldValue) {
                            item.Value = value;
                            this.HasUnsavedChange = true;
                        }
                    }

                    // Rewrites the text in the same "N0" form used on load, even when nothing
                    // changed.
                    item.TextBox.Text = item.Value.ToString("N0");
                    break;
                }
            }
        }


        /// <summary>
        /// データー保存
        /// </summary>
        /// <returns></returns>
        public override bool SaveData()
        {
            // Stays true unless an exception is caught below.
            bool ret = true;

            try {
                bool isChanged = false;

                // テキストボックスデータの設定
                foreach (DataItem item in this.dataItems) {
                    // 単価マスタを名称で検索
                    valvirenDataSet.MST_UNITRow row = _table.FindByName(item.Name);
                    // A missing row is added with the current value and time, and counts as a
                    // change.
                    if (row == null) {
                        row = _table.NewMST_UNITRow();
                        row.Name = item.Name;
                        row.UpdateDatetime = DateTime.Now;
                        row.Price = item.Value;
                        _table.AddMST_UNITRow(row);

                        // 変更
                        isChanged = true;
                    }
                    else {
                        // 数字が違う
                        if (row.Price != item.Value) {
                            // The timestamp moves only when the price differs.
                            row.UpdateDatetime = DateTime.Now;
                            row.Price = item.Value;

                            // 変更
                            isChanged = true;
                        }
                    }
                }

                // With no differences, no database update is made.
                if (isChanged) {
                    // 単価マスタの更新
                    this.MST_UNITTableAdapter.Update(_table);
                }
            }
            catch (Exception ex) {
                ErrorManager.ShowExceptionMessage(ex);
                // False tells the owner the save failed; rows already edited in _table stay
                // edited.
                ret = false;
            }
            
            return ret;
        }

        #endregion


        #region デザイナ

        private IContainer components;
        private ErrorProvider errorProvider;
        /// <summary>
        /// Used both to read the table in LoadUnitPrices and to write it in SaveData.
        /// </summary>
        private MST_UNITTableAdapter MST_UNITTableAdapter;
        private Label label21;
        private TextBox textBoxUnitAssemblyCost;
        private Label label20;
        private TextBox textBoxUnitEnforcement;
        private Label label19;
        private TextBox textBoxUnitWorkStand;
        private Label label62;
        private TextBox textBoxUnitFeetCopperBoard;
        private TextBox textBoxUnitHotel;
        private Label label61;
        private Label label59;
        private Label label60;
        private Label label17;
        private Label label57;
        private Label label58;
        private Label label56;
        private Label label18;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label16;
        private Label label15;
        private TextBox textBoxUnitFare;
        private TextBox textBoxUnitPainting;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label27;
        private Label label28;
        private TextBox textBoxUnitDryness;
        private TextBox textBoxUnitCYInjection;
        private TextBox textBoxUnitBMInjection;
        private TextBox textBoxUnitSander;
        private TextBox textBoxUnitPlaner;
        private Label label29;
        private TextBox textBoxUnitCarpenterProcess;

        /// <summary>
        /// Disposes the components container, which holds the ErrorProvider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every price box gets MaxLength 10, IME off, right alignment and the same
        /// Validating/Validated pair; the Load handler that fills the boxes is attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.errorProvider = new ErrorProvider(this.components);
            this.MST_UNITTableAdapter = new MST_UNITTableAdapter();
            this.label21 = new Label();
            this.textBoxUnitAssemblyCost = new TextBox();
            this.label20 = new Label();
            this.textBoxUnitEnforcement = new TextBox();
            this.label19 = new Label();
            this.textBoxUnitWorkStand = new TextBox();
            this.label62 = new Label();
            this.textBoxUnitFeetCopperBoard = new TextBox();
            this.textBoxUnitHotel = new TextBox();
            this.label61 = new Label();
            this.label59 = new Label();
            this.label60 = new Label();
            this.label17 = new Label();
            this.label57 = new Label();
            this.label58 = new Label();
            this.label56 = new Label();
            this.label18 = new Label();
            this.label55 = new Label();
            this.label54 = new Label();
            this.label53 = new Label();
            this.label52 = new Label();
            this.label51 = new Label();
            this.label50 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.textBoxUnitFare = new TextBox();
            this.textBoxUnitPainting = new TextBox();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.textBoxUnitDryness = new TextBox();
            this.textBoxUnitCYInjection = new TextBox();
            this.textBoxUnitBMInjection = new TextBox();
            this.textBoxUnitSander = new TextBox();
            this.textBoxUnitPlaner = new TextBox();
            this.label29 = new Label();
            this.textBoxUnitCarpenterProcess = new TextBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // MST_UNITTableAdapter
            //
            this.MST_UNITTableAdapter.ClearBeforeFill = true;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.ForeColor = SystemColors.ControlText;
            this.label21.Location = new Point(250, 93);
            this.label21.Name = "label21";
            this.label21.Size = new Size(65, 12);
            this.label21.TabIndex = 30;
            this.label21.Text = "場内組立費";
            //
            // textBoxUnitAssemblyCost
            //
            this.textBoxUnitAssemblyCost.ImeMode = ImeMode.Disable;
            this.textBoxUnitAssemblyCost.Location = new Point(327, 90);
            this.textBoxUnitAssemblyCost.MaxLength = 10;
            this.textBoxUnitAssemblyCost.Name = "textBoxUnitAssemblyCost";
            this.textBoxUnitAssemblyCost.Size = new Size(70, 19);
            this.textBoxUnitAssemblyCost.TabIndex = 31;
            this.textBoxUnitAssemblyCost.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitAssemblyCost.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitAssemblyCost.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.ForeColor = SystemColors.ControlText;
            this.label20.Location = new Point(250, 68);
            this.label20.Name = "label20";
            this.label20.Size = new Size(41, 12);
            this.label20.TabIndex = 27;
            this.label20.Text = "施工費";
            //
            // textBoxUnitEnforcement
            //
            this.textBoxUnitEnforcement.ImeMode = ImeMode.Disable;
            this.textBoxUnitEnforcement.Location = new Point(327, 65);
            this.textBoxUnitEnforcement.MaxLength = 10;
            this.textBoxUnitEnforcement.Name = "textBoxUnitEnforcement";
            this.textBoxUnitEnforcement.Size = new Size(70, 19);
            this.textBoxUnitEnforcement.TabIndex = 28;
            this.textBoxUnitEnforcement.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitEnforcement.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitEnforcement.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.ForeColor = SystemColors.ControlText;
            this.label19.Location = new Point(250, 43);
            this.label19.Name = "label19";
            this.label19.Size = new Size(41, 12);
            this.label19.TabIndex = 24;
            this.label19.Text = "足場代";
            //
            // textBoxUnitWorkStand
            //
            this.textBoxUnitWorkStand.ImeMode = ImeMode.Disable;
            this.textBoxUnitWorkStand.Location = new Point(327, 40);
            this.textBoxUnitWorkStand.MaxLength = 10;
            this.textBoxUnitWorkStand.Name = "textBoxUnitWorkStand";
            this.textBoxUnitWorkStand.Size = new Size(70, 19);
            this.textBoxUnitWorkStand.TabIndex = 25;
            this.textBoxUnitWorkStand.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitWorkStand.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitWorkStand.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.ForeColor = SystemColors.ControlText;
            this.label62.Location = new Point(403, 93);
            this.label62.Name = "label62";
            this.label62.Size = new Size(47, 12);
            this.label62.TabIndex = 32;
            this.label62.Text = "円/人日";
            //
            // textBoxUnitFeetCopperBoard
            //
            this.textBoxUnitFeetCopperBoard.ImeMode = ImeMode.Disable;
            this.textBoxUnitFeetCopperBoard.Location = new Point(327, 115);
            this.textBoxUnitFeetCopperBoard.MaxLength = 10;
            this.textBoxUnitFeetCopperBoard.Name = "textBoxUnitFeetCopperBoard";
            this.textBoxUnitFeetCopperBoard.Size = new Size(70, 19);
            this.textBoxUnitFeetCopperBoard.TabIndex = 34;
            this.textBoxUnitFeetCopperBoard.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitFeetCopperBoard.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitFeetCopperBoard.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // textBoxUnitHotel
            //
            this.textBoxUnitHotel.ImeMode = ImeMode.Disable;
            this.textBoxUnitHotel.Location = new Point(327, 140);
            this.textBoxUnitHotel.MaxLength = 10;
            this.textBoxUnitHotel.Name = "textBoxUnitHotel";
            this.textBoxUnitHotel.Size = new Size(70, 19);
            this.textBoxUnitHotel.TabIndex = 37;
            this.textBoxUnitHotel.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitHotel.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitHotel.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.ForeColor = SystemColors.ControlText;
            this.label61.Location = new Point(403, 68);
            this.label61.Name = "label61";
            this.label61.Size = new Size(47, 12);
            this.label61.TabIndex = 29;
            this.label61.Text = "円/人日";
            //
            // label59
            //
            this.label59.AutoSize = true;
            this.label59.ForeColor = SystemColors.ControlText;
            this.label59.Location = new Point(404, 143);
            this.label59.Name = "label59";
            this.label59.Size = new Size(35, 12);
            this.label59.TabIndex = 38;
            this.label59.Text = "円/泊";
            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.ForeColor = SystemColors.ControlText;
            this.label60.Location = new Point(403, 43);
            this.label60.Name = "label60";
            this.label60.Size = new Size(32, 12);
            this.label60.TabIndex = 26;
            this.label60.Text = "円/m";
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.ForeColor = SystemColors.ControlText;
            this.label17.Location = new Point(250, 118);
            this.label17.Name = "label17";
            this.label17.Size = new Size(53, 12);
            this.label17.TabIndex = 33;
            this.label17.Text = "足元銅板";
            //
            // label57
            //
            this.label57.AutoSize = true;
            this.label57.ForeColor = SystemColors.ControlText;
            this.label57.Location = new Point(403, 18);
            this.label57.Name = "label57";
            this.label57.Size = new Size(38, 12);
            this.label57.TabIndex = 23;
            this.label57.Text = "円/m3";
            //
            // label58
            //
            this.label58.AutoSize = true;
            this.label58.ForeColor = SystemColors.ControlText;
            this.label58.Location = new Point(403, 118);
            this.label58.Name = "label58";
            this.label58.Size = new Size(35, 12);
            this.label58.TabIndex = 35;
            this.label58.Text = "円/枚";
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.ForeColor = SystemColors.ControlText;
            this.label56.Location = new Point(171, 168);
            this.label56.Name = "label56";
            this.label56.Size = new Size(38, 12);
            this.label56.TabIndex = 20;
            this.label56.Text = "円/m2";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.ForeColor = SystemColors.ControlText;
            this.label18.Location = new Point(250, 143);
            this.label18.Name = "label18";
            this.label18.Size = new Size(17, 12);
            this.label18.TabIndex = 36;
            this.label18.Text = "宿";
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.ForeColor = SystemColors.ControlText;
            this.label55.Location = new Point(171, 143);
            this.label55.Name = "label55";
            this.label55.Size = new Size(38, 12);
            this.label55.TabIndex = 17;
            this.label55.Text = "円/m3";
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.ForeColor = SystemColors.ControlText;
            this.label54.Location = new Point(171, 118);
            this.label54.Name = "label54";
            this.label54.Size = new Size(38, 12);
            this.label54.TabIndex = 14;
            this.label54.Text = "円/m3";
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.ForeColor = SystemColors.ControlText;
            this.label53.Location = new Point(171, 93);
            this.label53.Name = "label53";
            this.label53.Size = new Size(38, 12);
            this.label53.TabIndex = 11;
            this.label53.Text = "円/m3";
            //
            // label52
            //
            this.label52.AutoSize = true;
            this.label52.ForeColor = SystemColors.ControlText;
            this.label52.Location = new Point(171, 68);
            this.label52.Name = "label52";
            this.label52.Size = new Size(38, 12);
            this.label52.TabIndex = 8;
            this.label52.Text = "円/m2";
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.ForeColor = SystemColors.ControlText;
            this.label51.Location = new Point(172, 43);
            this.label51.Name = "label51";
            this.label51.Size = new Size(38, 12);
            this.label51.TabIndex = 5;
            this.label51.Text = "円/m3";
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.ForeColor = SystemColors.ControlText;
            this.label50.Location = new Point(172, 18);
            this.label50.Name = "label50";
            this.label50.Size = new Size(47, 12);
            this.label50.TabIndex = 2;
            this.label50.Text = "円/人日";
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.ForeColor = SystemColors.ControlText;
            this.label16.Location = new Point(250, 18);
            this.label16.Name = "label16";
            this.label16.Size = new Size(29, 12);
            this.label16.TabIndex = 21;
            this.label16.Text = "運賃";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.ForeColor = SystemColors.ControlText;
            this.label15.Location = new Point(18, 168);
            this.label15.Name = "label15";
            this.label15.Size = new Size(41, 12);
            this.label15.TabIndex = 18;
            this.label15.Text = "塗装費";
            //
            // textBoxUnitFare
            //
            this.textBoxUnitFare.ImeMode = ImeMode.Disable;
            this.textBoxUnitFare.Location = new Point(327, 15);
            this.textBoxUnitFare.MaxLength = 10;
            this.textBoxUnitFare.Name = "textBoxUnitFare";
            this.textBoxUnitFare.Size = new Size(70, 19);
            this.textBoxUnitFare.TabIndex = 22;
            this.textBoxUnitFare.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitFare.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitFare.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // textBoxUnitPainting
            //
            this.textBoxUnitPainting.ImeMode = ImeMode.Disable;
            this.textBoxUnitPainting.Location = new Point(95, 165);
            this.textBoxUnitPainting.MaxLength = 10;
            this.textBoxUnitPainting.Name = "textBoxUnitPainting";
            this.textBoxUnitPainting.Size = new Size(70, 19);
            this.textBoxUnitPainting.TabIndex = 19;
            this.textBoxUnitPainting.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitPainting.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitPainting.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.ForeColor = SystemColors.ControlText;
            this.label14.Location = new Point(18, 143);
            this.label14.Name = "label14";
            this.label14.Size = new Size(41, 12);
            this.label14.TabIndex = 15;
            this.label14.Text = "乾燥費";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.ForeColor = SystemColors.ControlText;
            this.label13.Location = new Point(18, 118);
            this.label13.Name = "label13";
            this.label13.Size = new Size(56, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "CY注入費";
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.ForeColor = SystemColors.ControlText;
            this.label12.Location = new Point(18, 93);
            this.label12.Name = "label12";
            this.label12.Size = new Size(58, 12);
            this.label12.TabIndex = 9;
            this.label12.Text = "BM注入費";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.ForeColor = SystemColors.ControlText;
            this.label27.Location = new Point(18, 68);
            this.label27.Name = "label27";
            this.label27.Size = new Size(55, 12);
            this.label27.TabIndex = 6;
            this.label27.Text = "サンダー費";
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.ForeColor = SystemColors.ControlText;
            this.label28.Location = new Point(18, 43);
            this.label28.Name = "label28";
            this.label28.Size = new Size(65, 12);
            this.label28.TabIndex = 3;
            this.label28.Text = "プレーナー費";
            //
            // textBoxUnitDryness
            //
            this.textBoxUnitDryness.ImeMode = ImeMode.Disable;
            this.textBoxUnitDryness.Location = new Point(95, 140);
            this.textBoxUnitDryness.MaxLength = 10;
            this.textBoxUnitDryness.Name = "textBoxUnitDryness";
            this.textBoxUnitDryness.Size = new Size(70, 19);
            this.textBoxUnitDryness.TabIndex = 16;
            this.textBoxUnitDryness.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitDryness.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitDryness.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // textBoxUnitCYInjection
            //
            this.textBoxUnitCYInjection.ImeMode = ImeMode.Disable;
            this.textBoxUnitCYInjection.Location = new Point(95, 115);
            this.textBoxUnitCYInjection.MaxLength = 10;
            this.textBoxUnitCYInjection.Name = "textBoxUnitCYInjection";
            this.textBoxUnitCYInjection.Size = new Size(70, 19);
            this.textBoxUnitCYInjection.TabIndex = 13;
            this.textBoxUnitCYInjection.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitCYInjection.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitCYInjection.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // textBoxUnitBMInjection
            //
            this.textBoxUnitBMInjection.ImeMode = ImeMode.Disable;
            this.textBoxUnitBMInjection.Location = new Point(95, 90);
            this.textBoxUnitBMInjection.MaxLength = 10;
            this.textBoxUnitBMInjection.Name = "textBoxUnitBMInjection";
            this.textBoxUnitBMInjection.Size = new Size(70, 19);
            this.textBoxUnitBMInjection.TabIndex = 10;
            this.textBoxUnitBMInjection.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitBMInjection.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitBMInjection.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // textBoxUnitSander
            //
            this.textBoxUnitSander.ImeMode = ImeMode.Disable;
            this.textBoxUnitSander.Location = new Point(95, 65);
            this.textBoxUnitSander.MaxLength = 10;
            this.textBoxUnitSander.Name = "textBoxUnitSander";
            this.textBoxUnitSander.Size = new Size(70, 19);
            this.textBoxUnitSander.TabIndex = 7;
            this.textBoxUnitSander.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitSander.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitSander.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // textBoxUnitPlaner
            //
            this.textBoxUnitPlaner.ImeMode = ImeMode.Disable;
            this.textBoxUnitPlaner.Location = new Point(95, 40);
            this.textBoxUnitPlaner.MaxLength = 10;
            this.textBoxUnitPlaner.Name = "textBoxUnitPlaner";
            this.textBoxUnitPlaner.Size = new Size(70, 19);
            this.textBoxUnitPlaner.TabIndex = 4;
            this.textBoxUnitPlaner.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitPlaner.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitPlaner.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.ForeColor = SystemColors.ControlText;
            this.label29.Location = new Point(18, 18);
            this.label29.Name = "label29";
            this.label29.Size = new Size(65, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "大工加工費";
            //
            // textBoxUnitCarpenterProcess
            //
            this.textBoxUnitCarpenterProcess.ImeMode = ImeMode.Disable;
            this.textBoxUnitCarpenterProcess.Location = new Point(95, 15);
            this.textBoxUnitCarpenterProcess.MaxLength = 10;
            this.textBoxUnitCarpenterProcess.Name = "textBoxUnitCarpenterProcess";
            this.textBoxUnitCarpenterProcess.Size = new Size(70, 19);
            this.textBoxUnitCarpenterProcess.TabIndex = 1;
            this.textBoxUnitCarpenterProcess.TextAlign = HorizontalAlignment.Right;
            this.textBoxUnitCarpenterProcess.Validated += new EventHandler(this.textBoxUnitPrice_Validated);
            this.textBoxUnitCarpenterProcess.Validating += new CancelEventHandler(this.textBoxUnitPrice_Validating);
            //
            // PpgUnitPrices
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label21);
            this.Controls.Add(this.textBoxUnitAssemblyCost);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.textBoxUnitEnforcement);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.textBoxUnitWorkStand);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.textBoxUnitFeetCopperBoard);
            this.Controls.Add(this.textBoxUnitHotel);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBoxUnitFare);
            this.Controls.Add(this.textBoxUnitPainting);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.textBoxUnitDryness);
            this.Controls.Add(this.textBoxUnitCYInjection);
            this.Controls.Add(this.textBoxUnitBMInjection);
            this.Controls.Add(this.textBoxUnitSander);
            this.Controls.Add(this.textBoxUnitPlaner);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.textBoxUnitCarpenterProcess);
            this.ForeColor = SystemColors.ControlText;
            this.Name = "PpgUnitPrices";
            this.Size = new Size(501, 209);
            this.Load += new EventHandler(this.PpgUnitPrices_Load);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        /// <summary>
        /// データ項目
        /// </summary>
        class DataItem
        {
            /// <summary>
            /// Box that shows the price; matched against the sender in textBoxUnitPrice_Validated.
            /// </summary>
            public TextBox TextBox;
            /// <summary>
            /// Row name in MST_UNIT used by FindByName.
            /// </summary>
            public string Name;
            /// <summary>
            /// Starts as the default, then holds the stored or last valid entered price; SaveData
            /// writes this value.
            /// </summary>
            public decimal Value;

            public DataItem(TextBox _textBox, string _name, decimal _value)
            {
                this.TextBox = _textBox;
                this.Name = _name;
                this.Value = _value;
            }
            
        }
        
    }
}
