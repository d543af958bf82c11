/*
 * Printer setup dialog in which the user picks a printer, paper size, paper source and orientation
 * for a SaPrtDocument. Every edit goes into printerSettings, a clone of the document's settings
 * made in the constructor, and only the OK handler copies it back, so Cancel leaves the document
 * unchanged. Load fills the printer list, printer details, paper lists and orientation in that
 * order. Choosing another printer rebuilds the settings from that printer's saved file, and the
 * Properties button passes the settings through the driver's own dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using WeldaNex.Properties;
using System.Diagnostics;

namespace WeldaNex.Printing
{
    using System.ComponentModel;
    public class SaPrtSetupDialog : Form
    {
        private SaPrtDocument printDoc;
        /// <summary>
        /// Working copy changed by every handler and replaced as a whole by SelectPrinter.
        /// </summary>
        private PrinterSettings printerSettings;

        /// <summary>
        /// Setting a new document does not re-clone its settings: the working copy stays the one
        /// made in the constructor, and OK writes it into whichever document is held at that time.
        /// </summary>
        public SaPrtDocument PrintDoc
        {
            get { return printDoc; }
            set { printDoc = value; }
        }

        public SaPrtSetupDialog()
            : this(null)
        {
        }

        /// <summary>
        /// A null document is replaced by a new SaPrtDocument, so printDoc is never null
        /// afterwards; the settings are cloned so changes reach the document only on OK.
        /// </summary>
        public SaPrtSetupDialog(SaPrtDocument _printDoc)
        {
            printDoc = _printDoc;
            if (printDoc == null)
                printDoc = new SaPrtDocument();

            printerSettings = (PrinterSettings)printDoc.PrinterSettings.Clone();

            InitializeComponent();
        }

        /// <summary>
        /// Order matters: each Update step selects entries that must already be in the list built
        /// by its Init step.
        /// </summary>
        private void SaPrtSetupDialog_Load(object sender, EventArgs e)
        {
            InitPrintersCombobox();

            UpdatePrinterInfoDisp();

            InitPaperSizesCombobox();
            UpdatePaperSizesCombobox();

            InitPaperSourcesCombobox();
            UpdatePaperSourcesCombobox();

            UpdateOrientRadioButtons();
        }

        /// <summary>
        /// Setting SelectedIndex here raises comboBoxPrinters_SelectedIndexChanged, which does
        /// nothing because the name equals the current printer; if that printer is not installed,
        /// no entry is selected.
        /// </summary>
        private void InitPrintersCombobox()
        {
            // コンボボックスを初期化する
            comboBoxPrinters.Items.Clear();

            // インストールされているプリンタの数だけ以下のループを実行する
            foreach (String pkInstalledPrinters
                in PrinterSettings.InstalledPrinters)
            {
                // インストールされているプリンタの名前を
                // ComboBoxのドロップダウンリストに追加する
                comboBoxPrinters.Items.Add(pkInstalledPrinters);
            }

            // インストールされているプリンタの数だけ以下のループを実行する
            for (int i = 0; i < comboBoxPrinters.Items.Count; ++i)
            {
                // コンボボックスのi番目の要素名とプリンタ名が等しいなら
                if ((String)comboBoxPrinters.Items[i] == printerSettings.PrinterName)
                {
                    // i番目の要素を選択状態にする
                    comboBoxPrinters.SelectedIndex = i;
                    return;
                }
            }
        }

        private void InitPaperSizesCombobox()
        {
            comboBoxPaperSizes.Items.Clear();
            // Items are the PaperSize objects themselves, displayed by PaperName, so the selection
            // handler can assign the selected item directly.
            comboBoxPaperSizes.DisplayMember = "PaperName";

            foreach (PaperSize paperSize in printerSettings.PaperSizes)
            {
                comboBoxPaperSizes.Items.Add(paperSize);
            }
        }

        private void InitPaperSourcesCombobox()
        {
            comboBoxPaperSources.Items.Clear();
            comboBoxPaperSources.DisplayMember = "SourceName";

            foreach (PaperSource paperSource in printerSettings.PaperSources)
            {
                comboBoxPaperSources.Items.Add(paperSource);
            }
        }

        private void UpdatePrinterInfoDisp()
        {
            SaPrtPrinterInfo prtInfo = SaPrtCommon.GetPrinterInfo(printerSettings.PrinterName);

            textStatus.Text = prtInfo.Status;
            textDriver.Text = prtInfo.DriverName;
            // When the port name is empty, the location is shown in its place.
            if (prtInfo.PortName != String.Empty)
                textPortLocation.Text = prtInfo.PortName;
            else
                textPortLocation.Text = prtInfo.Location;
            textComment.Text = prtInfo.Comment;
        }

        /// <summary>
        /// Matches by PaperName. If nothing matches, the default size is written to the trace log
        /// and the first entry is chosen; because setting SelectedIndex raises the selection
        /// handler, that fallback also makes the first entry the default paper size.
        /// </summary>
        private void UpdatePaperSizesCombobox()
        {
            bool found = false;
            for (int i = 0; i < comboBoxPaperSizes.Items.Count; ++i)
            {
                if (((PaperSize)comboBoxPaperSizes.Items[i]).PaperName
                    == printerSettings.DefaultPageSettings.PaperSize.PaperName)
                {
                    comboBoxPaperSizes.SelectedIndex = i;
                    found = true;
                    break;
                }
            }
            if (!found && comboBoxPaperSizes.Items.Count > 0)
            {
                Trace.WriteLine(printerSettings.DefaultPageSettings.PaperSize.ToString());
                comboBoxPaperSizes.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same matching as for paper sizes but by SourceName; the fallback likewise becomes the
        /// default source through the selection handler.
        /// </summary>
        private void UpdatePaperSourcesCombobox()
        {
            bool found = false;
            for (int i = 0; i < comboBoxPaperSources.Items.Count; ++i)
            {
                if (((PaperSource)comboBoxPaperSources.Items[i]).SourceName
                    == printerSettings.DefaultPageSettings.PaperSource.SourceName)
                {
                    comboBoxPaperSources.SelectedIndex = i;
                    found = true;
                    break;
                }
            }
            // 給紙方法のないプリンタ (CUPS の PDF プリンタなど) では選択しない
            if (!found && comboBoxPaperSources.Items.Count > 0)
            {
                Trace.WriteLine(printerSettings.DefaultPageSettings.PaperSource.ToString());
                comboBoxPaperSources.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Setting Checked raises both CheckedChanged handlers, but OrientChanged finds the value
        /// already stored and returns, so this does not recurse.
        /// </summary>
        private void UpdateOrientRadioButtons()
        {
            radioButtonPortrait.Checked = !printerSettings.DefaultPageSettings.Landscape;
            radioButtonLandscape.Checked = printerSettings.DefaultPageSettings.Landscape;
            if (printerSettings.DefaultPageSettings.Landscape)
                pictureBoxPortrait.Image = Resources.landscape;
            else
                pictureBoxPortrait.Image = Resources.portrait;
        }

        /// <summary>
        /// Ignores no selection (-1), an empty name and the printer already in use, so the
        /// programmatic selection in InitPrintersCombobox does not reload settings.
        /// </summary>
        private void comboBoxPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxPrinters.SelectedIndex >= 0)
            {
                String name = (string)comboBoxPrinters.SelectedItem;
                if (name != String.Empty && name != printerSettings.PrinterName)
                {
                    SelectPrinter(name);
                }
            }
        }

        /// <summary>
        /// Builds fresh settings for the named printer and loads its saved settings from the file
        /// printDoc names for it. The current paper is kept if the new printer has a size with
        /// equal width and height, otherwise the loaded default stays. Orientation is carried over,
        /// and the lists are rebuilt because sizes and sources belong to the new printer.
        /// </summary>
        private void SelectPrinter(string _printerName)
        {
            PrinterSettings prtSettings = new PrinterSettings();
            prtSettings.PrinterName = _printerName;

            string settingFileName = printDoc.PrinterSettingsDataFilename(_printerName);
            SaPrtCommon.LoadPrinterSettings(prtSettings, settingFileName);

            // 現在選ばれているPaperSizeと同じ大きさのを選んでおく
            foreach (PaperSize ps in prtSettings.PaperSizes)
            {
                if (ps.Width == printerSettings.DefaultPageSettings.PaperSize.Width
                    && ps.Height == printerSettings.DefaultPageSettings.PaperSize.Height)
                {
                    prtSettings.DefaultPageSettings.PaperSize = ps;
                    break;
                }
            }

            // 縦、横情報を保持し渡しておく
            prtSettings.DefaultPageSettings.Landscape = printerSettings.DefaultPageSettings.Landscape;

            printerSettings = prtSettings;

            UpdatePrinterInfoDisp();

            InitPaperSizesCombobox();
            UpdatePaperSizesCombobox();

            InitPaperSourcesCombobox();
            UpdatePaperSourcesCombobox();
        }

        /// <summary>
        /// Two DEVMODE copies of the default page settings are taken, one as the driver dialog's
        /// input and one to receive its edits; the edited copy is applied only when
        /// DocumentProperties returns 1.
        /// </summary>
        private void buttonProperties_Click(object sender, EventArgs e)
        {
            // プリンターハンドルを得る
            IntPtr printerHandle = IntPtr.Zero;
            // On failure the method returns before any DEVMODE handle is allocated, so there is
            // nothing to free.
            if (!SaPrtCommon.OpenPrinter(printerSettings.PrinterName, out printerHandle, System.IntPtr.Zero))
            {
                MessageBox.Show("プリンタをオープンできません。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IntPtr hdmSource = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings);
            IntPtr hdmSourceP = SaPrtCommon.GlobalLock(hdmSource);

            IntPtr hdmDest = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings);
            IntPtr hdmDestP = SaPrtCommon.GlobalLock(hdmDest);

            if (SaPrtCommon.DocumentProperties(
                Handle,
                printerHandle,
                printerSettings.PrinterName,
                hdmDestP, hdmSourceP,
                14) == 1)
            {
                // Applied to both the printer settings and its default page settings; the lists
                // are not rebuilt because the printer itself is unchanged.
                printerSettings.SetHdevmode(hdmDestP);
                printerSettings.DefaultPageSettings.SetHdevmode(hdmDestP);

                /// SetHdevmode 用紙／給紙方法も変更されているかも
                UpdatePaperSizesCombobox();
                UpdatePaperSourcesCombobox();

                UpdateOrientRadioButtons();
            }

            // Both GetHdevmode handles are unlocked and freed whatever the dialog returned, and
            // the printer handle is closed last.
            SaPrtCommon.GlobalUnlock(hdmSource);
            SaPrtCommon.GlobalFree(hdmSource);

            SaPrtCommon.GlobalUnlock(hdmDest);
            SaPrtCommon.GlobalFree(hdmDest);

            SaPrtCommon.ClosePrinter(printerHandle);
        }

        /// <summary>
        /// Stores the chosen PaperSize object in the working copy; an index of -1 means no item and
        /// is ignored.
        /// </summary>
        private void comboBoxPaperSizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxPaperSizes.SelectedIndex >= 0)
            {
                PaperSize psSelected = (PaperSize)comboBoxPaperSizes.SelectedItem;

                printerSettings.DefaultPageSettings.PaperSize = psSelected;
            }
        }

        private void comboBoxPaperSources_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxPaperSources.SelectedIndex >= 0)
            {
                PaperSource psSelected = (PaperSource)comboBoxPaperSources.SelectedItem;

                printerSettings.DefaultPageSettings.PaperSource = psSelected;
            }
        }

        /// <summary>
        /// Both buttons pass OrientChanged the landscape state they imply, so unchecking portrait
        /// counts as choosing landscape.
        /// </summary>
        private void radioButtonPortrait_CheckedChanged(object sender, EventArgs e)
        {
            OrientChanged(!this.radioButtonPortrait.Checked);
        }

        private void radioButtonLandscape_CheckedChanged(object sender, EventArgs e)
        {
            OrientChanged(this.radioButtonLandscape.Checked);
        }

        /// <summary>
        /// Only a real change is stored; the refresh then syncs the other button and the
        /// orientation picture.
        /// </summary>
        private void OrientChanged(bool _landscape)
        {
            if (_landscape != printerSettings.DefaultPageSettings.Landscape)
            {
                printerSettings.DefaultPageSettings.Landscape = _landscape;
                UpdateOrientRadioButtons();
            }
        }

        /// <summary>
        /// The button's DialogResult closes the form after this runs; Cancel has no handler, so the
        /// document keeps its previous settings.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            printDoc.PrinterSettings = printerSettings;
            printDoc.DefaultPageSettings = printerSettings.DefaultPageSettings;
        }



        /////////////// 画面設計
        // デザイナ

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The controls themselves are disposed by base.Dispose as children of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デザイナで生成されたコードです。
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonProperties = new Button();
            this.comboBoxPrinters = new ComboBox();
            this.labelPrinter = new Label();
            this.groupBoxPrinter = new GroupBox();
            this.labelComment = new Label();
            this.labelPortLocation = new Label();
            this.labelDriver = new Label();
            this.textComment = new Label();
            this.textPortLocation = new Label();
            this.textDriver = new Label();
            this.textStatus = new Label();
            this.labelStatus = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.groupBoxPaper = new GroupBox();
            this.labelPaperSource = new Label();
            this.labelPaperSize = new Label();
            this.comboBoxPaperSources = new ComboBox();
            this.comboBoxPaperSizes = new ComboBox();
            this.groupBoxOrient = new GroupBox();
            this.pictureBoxPortrait = new PictureBox();
            this.radioButtonLandscape = new RadioButton();
            this.radioButtonPortrait = new RadioButton();
            this.groupBoxPrinter.SuspendLayout();
            this.groupBoxPaper.SuspendLayout();
            this.groupBoxOrient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPortrait)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonProperties
            // 
            this.buttonProperties.Location = new System.Drawing.Point(377, 16);
            this.buttonProperties.Name = "buttonProperties";
            this.buttonProperties.Size = new System.Drawing.Size(90, 23);
            this.buttonProperties.TabIndex = 2;
            this.buttonProperties.Text = "プロパティ ...";
            this.buttonProperties.UseVisualStyleBackColor = true;
            this.buttonProperties.Click += new EventHandler(this.buttonProperties_Click);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPrinters.FormattingEnabled = true;
            this.comboBoxPrinters.Location = new System.Drawing.Point(87, 18);
            this.comboBoxPrinters.Name = "comboBoxPrinters";
            this.comboBoxPrinters.Size = new System.Drawing.Size(284, 20);
            this.comboBoxPrinters.TabIndex = 1;
            this.comboBoxPrinters.SelectedIndexChanged += new EventHandler(this.comboBoxPrinters_SelectedIndexChanged);
            // 
            // labelPrinter
            // 
            this.labelPrinter.Location = new System.Drawing.Point(18, 21);
            this.labelPrinter.Name = "labelPrinter";
            this.labelPrinter.Size = new System.Drawing.Size(56, 12);
            this.labelPrinter.TabIndex = 0;
            this.labelPrinter.Text = "プリンタ名 :";
            // 
            // groupBoxPrinter
            // 
            this.groupBoxPrinter.Controls.Add(this.labelComment);
            this.groupBoxPrinter.Controls.Add(this.labelPortLocation);
            this.groupBoxPrinter.Controls.Add(this.labelDriver);
            this.groupBoxPrinter.Controls.Add(this.textComment);
            this.groupBoxPrinter.Controls.Add(this.textPortLocation);
            this.groupBoxPrinter.Controls.Add(this.textDriver);
            this.groupBoxPrinter.Controls.Add(this.textStatus);
            this.groupBoxPrinter.Controls.Add(this.labelStatus);
            this.groupBoxPrinter.Controls.Add(this.labelPrinter);
            this.groupBoxPrinter.Controls.Add(this.buttonProperties);
            this.groupBoxPrinter.Controls.Add(this.comboBoxPrinters);
            this.groupBoxPrinter.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPrinter.Name = "groupBoxPrinter";
            this.groupBoxPrinter.Size = new System.Drawing.Size(478, 127);
            this.groupBoxPrinter.TabIndex = 0;
            this.groupBoxPrinter.TabStop = false;
            this.groupBoxPrinter.Text = "プリンタ";
            // 
            // labelComment
            // 
            this.labelComment.Location = new System.Drawing.Point(18, 103);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(56, 12);
            this.labelComment.TabIndex = 9;
            this.labelComment.Text = "コメント :";
            // 
            // labelPortLocation
            // 
            this.labelPortLocation.Location = new System.Drawing.Point(18, 85);
            this.labelPortLocation.Name = "labelPortLocation";
            this.labelPortLocation.Size = new System.Drawing.Size(56, 12);
            this.labelPortLocation.TabIndex = 7;
            this.labelPortLocation.Text = "場所 :";
            // 
            // labelDriver
            // 
            this.labelDriver.Location = new System.Drawing.Point(18, 67);
            this.labelDriver.Name = "labelDriver";
            this.labelDriver.Size = new System.Drawing.Size(56, 12);
            this.labelDriver.TabIndex = 5;
            this.labelDriver.Text = "種類 :";
            // 
            // textComment
            // 
            this.textComment.Location = new System.Drawing.Point(87, 103);
            this.textComment.Name = "textComment";
            this.textComment.Size = new System.Drawing.Size(284, 12);
            this.textComment.TabIndex = 10;
            // 
            // textPortLocation
            // 
            this.textPortLocation.Location = new System.Drawing.Point(87, 85);
            this.textPortLocation.Name = "textPortLocation";
            this.textPortLocation.Size = new System.Drawing.Size(284, 12);
            this.textPortLocation.TabIndex = 8;
            // 
            // textDriver
            // 
            this.textDriver.Location = new System.Drawing.Point(87, 67);
            this.textDriver.Name = "textDriver";
            this.textDriver.Size = new System.Drawing.Size(284, 12);
            this.textDriver.TabIndex = 6;
            // 
            // textStatus
            // 
            this.textStatus.Location = new System.Drawing.Point(87, 49);
            this.textStatus.Name = "textStatus";
            this.textStatus.Size = new System.Drawing.Size(284, 12);
            this.textStatus.TabIndex = 4;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(18, 49);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 12);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "状態 :";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(334, 236);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(415, 236);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxPaper
            // 
            this.groupBoxPaper.Controls.Add(this.labelPaperSource);
            this.groupBoxPaper.Controls.Add(this.labelPaperSize);
            this.groupBoxPaper.Controls.Add(this.comboBoxPaperSources);
            this.groupBoxPaper.Controls.Add(this.comboBoxPaperSizes);
            this.groupBoxPaper.Location = new System.Drawing.Point(12, 145);
            this.groupBoxPaper.Name = "groupBoxPaper";
            this.groupBoxPaper.Size = new System.Drawing.Size(353, 79);
            this.groupBoxPaper.TabIndex = 1;
            this.groupBoxPaper.TabStop = false;
            this.groupBoxPaper.Text = "用紙";
            // 
            // labelPaperSource
            // 
            this.labelPaperSource.Location = new System.Drawing.Point(18, 47);
            this.labelPaperSource.Name = "labelPaperSource";
            this.labelPaperSource.Size = new System.Drawing.Size(63, 12);
            this.labelPaperSource.TabIndex = 2;
            this.labelPaperSource.Text = "給紙方法 :";
            // 
            // labelPaperSize
            // 
            this.labelPaperSize.Location = new System.Drawing.Point(18, 21);
            this.labelPaperSize.Name = "labelPaperSize";
            this.labelPaperSize.Size = new System.Drawing.Size(56, 12);
            this.labelPaperSize.TabIndex = 0;
            this.labelPaperSize.Text = "サイズ :";
            // 
            // comboBoxPaperSources
            // 
            this.comboBoxPaperSources.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPaperSources.FormattingEnabled = true;
            this.comboBoxPaperSources.Location = new System.Drawing.Point(87, 44);
            this.comboBoxPaperSources.Name = "comboBoxPaperSources";
            this.comboBoxPaperSources.Size = new System.Drawing.Size(251, 20);
            this.comboBoxPaperSources.TabIndex = 3;
            this.comboBoxPaperSources.SelectedIndexChanged += new EventHandler(this.comboBoxPaperSources_SelectedIndexChanged);
            // 
            // comboBoxPaperSizes
            // 
            this.comboBoxPaperSizes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPaperSizes.FormattingEnabled = true;
            this.comboBoxPaperSizes.Location = new System.Drawing.Point(87, 18);
            this.comboBoxPaperSizes.Name = "comboBoxPaperSizes";
            this.comboBoxPaperSizes.Size = new System.Drawing.Size(251, 20);
            this.comboBoxPaperSizes.TabIndex = 1;
            this.comboBoxPaperSizes.SelectedIndexChanged += new EventHandler(this.comboBoxPaperSizes_SelectedIndexChanged);
            // 
            // groupBoxOrient
            // 
            this.groupBoxOrient.Controls.Add(this.pictureBoxPortrait);
            this.groupBoxOrient.Controls.Add(this.radioButtonLandscape);
            this.groupBoxOrient.Controls.Add(this.radioButtonPortrait);
            this.groupBoxOrient.Location = new System.Drawing.Point(371, 145);
            this.groupBoxOrient.Name = "groupBoxOrient";
            this.groupBoxOrient.Size = new System.Drawing.Size(119, 79);
            this.groupBoxOrient.TabIndex = 2;
            this.groupBoxOrient.TabStop = false;
            this.groupBoxOrient.Text = "印刷の向き";
            // 
            // pictureBoxPortrait
            // 
            this.pictureBoxPortrait.Image = global::WeldaNex.Properties.Resources.portrait;
            this.pictureBoxPortrait.Location = new System.Drawing.Point(15, 25);
            this.pictureBoxPortrait.Name = "pictureBoxPortrait";
            this.pictureBoxPortrait.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxPortrait.TabIndex = 2;
            this.pictureBoxPortrait.TabStop = false;
            // 
            // radioButtonLandscape
            // 
            this.radioButtonLandscape.AutoSize = true;
            this.radioButtonLandscape.Location = new System.Drawing.Point(67, 45);
            this.radioButtonLandscape.Name = "radioButtonLandscape";
            this.radioButtonLandscape.Size = new System.Drawing.Size(35, 16);
            this.radioButtonLandscape.TabIndex = 1;
            this.radioButtonLandscape.TabStop = true;
            this.radioButtonLandscape.Text = "横";
            this.radioButtonLandscape.UseVisualStyleBackColor = true;
            this.radioButtonLandscape.CheckedChanged += new EventHandler(this.radioButtonLandscape_CheckedChanged);
            // 
            // radioButtonPortrait
            // 
            this.radioButtonPortrait.AutoSize = true;
            this.radioButtonPortrait.Location = new System.Drawing.Point(67, 22);
            this.radioButtonPortrait.Name = "radioButtonPortrait";
            this.radioButtonPortrait.Size = new System.Drawing.Size(35, 16);
            this.radioButtonPortrait.TabIndex = 0;
            this.radioButtonPortrait.TabStop = true;
            this.radioButtonPortrait.Text = "縦";
            this.radioButtonPortrait.UseVisualStyleBackColor = true;
            this.radioButtonPortrait.CheckedChanged += new EventHandler(this.radioButtonPortrait_CheckedChanged);
            // 
            // SaPrtSetupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 271);
            this.Controls.Add(this.groupBoxOrient);
            this.Controls.Add(this.groupBoxPaper);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxPrinter);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SaPrtSetupDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "印刷設定";
            this.Load += new EventHandler(this.SaPrtSetupDialog_Load);
            this.groupBoxPrinter.ResumeLayout(false);
            this.groupBoxPaper.ResumeLayout(false);
            this.groupBoxOrient.ResumeLayout(false);
            this.groupBoxOrient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPortrait)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Controls created in InitializeComponent; the text labels are filled by
        /// UpdatePrinterInfoDisp, and pictureBoxPortrait shows the image UpdateOrientRadioButtons
        /// chooses.
        /// </summary>
        private Button buttonProperties;
        private ComboBox comboBoxPrinters;
        private Label labelPrinter;
        private GroupBox groupBoxPrinter;
        private Button buttonOK;
        private Button buttonCancel;
        private Label labelComment;
        private Label labelPortLocation;
        private Label labelDriver;
        private Label textPortLocation;
        private Label textDriver;
        private Label textStatus;
        private Label labelStatus;
        private Label textComment;
        private GroupBox groupBoxPaper;
        private Label labelPaperSource;
        private Label labelPaperSize;
        private ComboBox comboBoxPaperSources;
        private ComboBox comboBoxPaperSizes;
        private GroupBox groupBoxOrient;
        private RadioButton radioButtonLandscape;
        private RadioButton radioButtonPortrait;
        private PictureBox pictureBoxPortrait;
        #endregion
    }
}
