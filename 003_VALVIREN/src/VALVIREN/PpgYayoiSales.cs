/*
 * A property page for the Yayoi sales import settings: the exchange folder, a fixed or variable
 * customer code, the code width and the item code. On Load it copies these from Settings.Default
 * into the controls. Edits set HasUnsavedChange when a value differs from the stored setting. The
 * fixed/variable radio pair routes through SetCustomerCodeMode, which enables one group of inputs
 * and disables the other. SaveData writes every control value back to Settings.Default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VALVIREN.Properties;
using WeldaNex.Error;
using WeldaNex.Junks;
using WeldaNex.PropertyPage;

namespace VALVIREN {
	/// <summary>	<see cref="PpgYayoiSales"/> のためのプロパティ ページを定義します。 </summary>
	public class PpgYayoiSales : SaPropertyPage {

		/// <summary>
		/// Owns errorProvider, which InitializeComponent creates with this container, so Dispose
		/// releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelYayoiImportFolder;
		private System.Windows.Forms.TextBox textBoxYayoiImportFolder;
		private System.Windows.Forms.Button buttonYayoiImportFolder;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.TextBox textBoxVersion;
		private System.Windows.Forms.Label labelVariable1;
		/// <summary>
		/// The range is 1 to 14, set in InitializeComponent; SaveData casts the decimal Value to
		/// int.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numCustomerCodeLength;
		private System.Windows.Forms.Label labelItemCode;
		private System.Windows.Forms.TextBox textBoxItemCode;
		/// <summary>
		/// Shared by both text boxes; each Validated handler calls Clear, which removes the error
		/// icons from every control, not only the sender.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioButtonVariable;
		private System.Windows.Forms.RadioButton radioButtonFixed;
		private System.Windows.Forms.TextBox textBoxCustomerCode;
		private System.Windows.Forms.Label labelCustomerCode;
		private System.Windows.Forms.Label labelFixed1;
		private System.Windows.Forms.Label labelVariable2;
		private System.Windows.Forms.Label labelFixed2;

		/// <summary>	<see cref="PpgYayoiSales"/> クラスの新しいインスタンスを初期化します。 </summary>
		public PpgYayoiSales(IPropertyPageOwner _owner) : base(_owner) {
			this.InitializeComponent();
		}

		//==================================================================================================
		#region プロパティ設定

		//----------------------------------------------------------------------

		/// <summary>	ページ オブジェクトのロード時のイベント処理をおこないます。 </summary>
		private void PpgYayoiFolder_Load(object sender, EventArgs e) {
			//
			// 入力欄に反映する
			//
			this.textBoxVersion.Text = "04";
			// The folder box is read-only, so only BrowseForFolder changes it after this point.
			this.textBoxYayoiImportFolder.Text = Settings.Default.YayoiExchangeFolder;
			this.textBoxCustomerCode.Text = Settings.Default.YayoiCustomerCode;
			// NumericUpDown throws ArgumentOutOfRangeException for a value outside 1–14, so the
			// stored width must lie in that range.
			this.numCustomerCodeLength.Value = Settings.Default.YayoiCustomerCodeWidth;
			this.textBoxItemCode.Text = Settings.Default.YayoiItemCode;
			// The Checked assignments below raise CheckedChanged; because they match the stored
			// setting, no unsaved change is flagged. For example, a stored true checks
			// radioButtonFixed, its handler sees true equal to the setting and leaves the flag
			// alone.
			this.SetCustomerCodeMode(Settings.Default.YayoiCustomerCodeFixed);
		}

		//----------------------------------------------------------------------

		/// <summary>
		/// 得意先コードのモードを設定する
		/// </summary>
		/// <param name="customerCodeFixed">固定ならtrue、可変ならfalse</param>
		private void SetCustomerCodeMode(bool customerCodeFixed) {
			//
			// ラジオ ボタン、入力欄
			//
			this.radioButtonFixed.Checked = customerCodeFixed;
			// Each assignment can raise CheckedChanged, which calls back into this method with the
			// same value, so re-entry ends in the same state.
			this.radioButtonVariable.Checked = !customerCodeFixed;
			// Fixed mode enables the code box and its labels, and variable mode enables the width
			// and its labels; SaveData still stores both groups.
			this.textBoxCustomerCode.Enabled = customerCodeFixed;
			this.labelFixed1.Enabled = customerCodeFixed;
			this.labelFixed2.Enabled = customerCodeFixed;
			this.numCustomerCodeLength.Enabled = !customerCodeFixed;
			this.labelVariable1.Enabled = !customerCodeFixed;
			this.labelVariable2.Enabled = !customerCodeFixed;
		}

		#endregion

		//==================================================================================================
		#region コントロール イベント処理

		//----------------------------------------------------------------------

		/// <summary>	[参照] ボタンのクリック イベントを処理します。 </summary>
		private void buttonYayoiImportFolder_Click(object sender, EventArgs e) {
			this.BrowseForFolder(this.textBoxYayoiImportFolder);
		}

		//----------------------------------------------------------------------

		/// <summary>指定する textBox でフォルダを参照する</summary>
		private void BrowseForFolder(TextBox textBox) {
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			// SelectedPath is prefilled with the current text so the dialog opens there.
			dialog.RootFolder = Environment.SpecialFolder.MyComputer;
			dialog.SelectedPath = textBox.Text;
			dialog.ShowNewFolderButton = false;	//新しいフォルダ作成ボタンを表示しない
			// The flag is set only when the user confirms a different path; Cancel, or choosing
			// the same folder, leaves it unchanged.
			if (dialog.ShowDialog() == DialogResult.OK && textBox.Text != dialog.SelectedPath) {
				textBox.Text = dialog.SelectedPath;
				this.HasUnsavedChange = true;
			}
			dialog.Dispose();
		}

		#region 得意先コード

		/// <summary>得意先コードのモードが変更された際のイベントを処理する</summary>
		private void radioButtonFixed_CheckedChanged(object sender, EventArgs e) {
			// The check compares against the stored setting, not the previous control state;
			// switching back to the stored mode does not clear a flag that is already set.
			bool fixedModeChecked = this.radioButtonFixed.Checked;
			if (fixedModeChecked != Settings.Default.YayoiCustomerCodeFixed) {
				this.HasUnsavedChange = true;
			}
			this.SetCustomerCodeMode(fixedModeChecked);
		}

		/// <summary>得意先コードのモードが変更された際のイベントを処理する</summary>
		private void radioButtonVariable_CheckedChanged(object sender, EventArgs e) {
			// The Checked value is inverted so both handlers compute the same fixed flag; one
			// click raises both handlers, and they agree.
			bool fixedModeChecked = !this.radioButtonVariable.Checked;
			if (fixedModeChecked != Settings.Default.YayoiCustomerCodeFixed) {
				this.HasUnsavedChange = true;
			}
			this.SetCustomerCodeMode(fixedModeChecked);
		}

		/// <summary>得意先コードの入力値をチェックする</summary>
		private void textBoxCustomerCode_Validating(object sender, CancelEventArgs e) {
			// If the required-text check set e.Cancel, the code-format check is skipped.
			try {
				TextValidator.CheckRequiredText(sender, e, this.errorProvider);
				if (e.Cancel) { return; }
				TextValidator.CheckCodeText(sender, e, this.errorProvider);
			} catch (Exception ex) {
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary>得意先コードが変更された際のイベントを処理する</summary>
		private void textBoxCustomerCode_Validated(object sender, EventArgs e) {
			this.errorProvider.Clear();
			if (this.textBoxCustomerCode.Text != Settings.Default.YayoiCustomerCode) {
				this.HasUnsavedChange = true;
			}
		}

		/// <summary>得意先コードの文字数が変更された際のイベントを処理する</summary>
		private void numCustomerCodeLength_Validated(object sender, EventArgs e) {
			this.errorProvider.Clear();
			// The int setting converts implicitly to decimal for this comparison.
			if (this.numCustomerCodeLength.Value != Settings.Default.YayoiCustomerCodeWidth) {
				this.HasUnsavedChange = true;
			}
		}

		#endregion

		#region 商品コード

		/// <summary>商品コードの入力値をチェックする</summary>
		private void textBoxItemCode_Validating(object sender, CancelEventArgs e) {
			try {
				TextValidator.CheckRequiredText(sender, e, this.errorProvider);
				if (e.Cancel) { return; }
				TextValidator.CheckCodeText(sender, e, this.errorProvider);
			} catch (Exception ex) {
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary>商品コードが変更された際のイベントを処理する</summary>
		private void textBoxItemCode_Validated(object sender, EventArgs e) {
			this.errorProvider.Clear();
			if (this.textBoxItemCode.Text != Settings.Default.YayoiItemCode) {
				this.HasUnsavedChange = true;
			}
		}

		#endregion

		#endregion

		//==================================================================================================
		#region データ保存

		//----------------------------------------------------------------------

		/// <summary>データを設定に保存します。</summary>
		public override bool SaveData() {
			// All five values are assigned without conditions, including the input for the
			// inactive mode; Settings.Default.Save is not called here.
			Settings.Default.YayoiExchangeFolder = this.textBoxYayoiImportFolder.Text;
			Settings.Default.YayoiCustomerCodeFixed = this.radioButtonFixed.Checked;
			Settings.Default.YayoiCustomerCode = this.textBoxCustomerCode.Text;
			Settings.Default.YayoiCustomerCodeWidth = (int)this.numCustomerCodeLength.Value;
			Settings.Default.YayoiItemCode = this.textBoxItemCode.Text;

			// There is no validation here, so the result is always true.
			return true;
		}

		#endregion

		/// <summary>	使用中のリソースをすべてクリーンアップします。 </summary>
		/// <param name="disposing"> マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。 </param>
		protected override void Dispose(Boolean disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		//----------------------------------------------------------------------

		/// <summary>色々、オブジェクトを初期化してくれる最重要メソッド</summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.labelYayoiImportFolder = new System.Windows.Forms.Label();
            this.textBoxYayoiImportFolder = new System.Windows.Forms.TextBox();
            this.buttonYayoiImportFolder = new System.Windows.Forms.Button();
            this.labelVersion = new System.Windows.Forms.Label();
            this.textBoxVersion = new System.Windows.Forms.TextBox();
            this.labelVariable1 = new System.Windows.Forms.Label();
            this.numCustomerCodeLength = new System.Windows.Forms.NumericUpDown();
            this.labelItemCode = new System.Windows.Forms.Label();
            this.textBoxItemCode = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelCustomerCode = new System.Windows.Forms.Label();
            this.labelFixed1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonFixed = new System.Windows.Forms.RadioButton();
            this.radioButtonVariable = new System.Windows.Forms.RadioButton();
            this.labelVariable2 = new System.Windows.Forms.Label();
            this.textBoxCustomerCode = new System.Windows.Forms.TextBox();
            this.labelFixed2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomerCodeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelYayoiImportFolder
            // 
            this.labelYayoiImportFolder.AutoSize = true;
            this.labelYayoiImportFolder.Location = new System.Drawing.Point(18, 45);
            this.labelYayoiImportFolder.Name = "labelYayoiImportFolder";
            this.labelYayoiImportFolder.Size = new System.Drawing.Size(140, 12);
            this.labelYayoiImportFolder.TabIndex = 2;
            this.labelYayoiImportFolder.Text = "弥生販売インポート・フォルダ";
            // 
            // textBoxYayoiImportFolder
            // 
            this.textBoxYayoiImportFolder.Location = new System.Drawing.Point(20, 60);
            this.textBoxYayoiImportFolder.Name = "textBoxYayoiImportFolder";
            this.textBoxYayoiImportFolder.ReadOnly = true;
            this.textBoxYayoiImportFolder.Size = new System.Drawing.Size(302, 19);
            this.textBoxYayoiImportFolder.TabIndex = 3;
            this.textBoxYayoiImportFolder.TabStop = false;
            // 
            // buttonYayoiImportFolder
            // 
            this.buttonYayoiImportFolder.Location = new System.Drawing.Point(328, 58);
            this.buttonYayoiImportFolder.Name = "buttonYayoiImportFolder";
            this.buttonYayoiImportFolder.Size = new System.Drawing.Size(75, 23);
            this.buttonYayoiImportFolder.TabIndex = 4;
            this.buttonYayoiImportFolder.Text = "参照 ...";
            this.buttonYayoiImportFolder.UseVisualStyleBackColor = true;
            this.buttonYayoiImportFolder.Click += new System.EventHandler(this.buttonYayoiImportFolder_Click);
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelVersion.Location = new System.Drawing.Point(18, 18);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(98, 12);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.Text = "弥生販売バージョン";
            // 
            // textBoxVersion
            // 
            this.textBoxVersion.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxVersion.Location = new System.Drawing.Point(146, 15);
            this.textBoxVersion.MaxLength = 5;
            this.textBoxVersion.Name = "textBoxVersion";
            this.textBoxVersion.ReadOnly = true;
            this.textBoxVersion.Size = new System.Drawing.Size(74, 19);
            this.textBoxVersion.TabIndex = 1;
            this.textBoxVersion.TabStop = false;
            this.textBoxVersion.Text = "04";
            this.textBoxVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelVariable1
            // 
            this.labelVariable1.AutoSize = true;
            this.labelVariable1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelVariable1.Location = new System.Drawing.Point(111, 142);
            this.labelVariable1.Name = "labelVariable1";
            this.labelVariable1.Size = new System.Drawing.Size(87, 12);
            this.labelVariable1.TabIndex = 9;
            this.labelVariable1.Text = "見積番号の先頭";
            // 
            // numCustomerCodeLength
            // 
            this.numCustomerCodeLength.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numCustomerCodeLength.Location = new System.Drawing.Point(204, 140);
            this.numCustomerCodeLength.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.numCustomerCodeLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCustomerCodeLength.Name = "numCustomerCodeLength";
            this.numCustomerCodeLength.Size = new System.Drawing.Size(57, 19);
            this.numCustomerCodeLength.TabIndex = 10;
            this.numCustomerCodeLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCustomerCodeLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCustomerCodeLength.Validated += new System.EventHandler(this.numCustomerCodeLength_Validated);
            // 
            // labelItemCode
            // 
            this.labelItemCode.AutoSize = true;
            this.labelItemCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItemCode.Location = new System.Drawing.Point(18, 175);
            this.labelItemCode.Name = "labelItemCode";
            this.labelItemCode.Size = new System.Drawing.Size(114, 12);
            this.labelItemCode.TabIndex = 12;
            this.labelItemCode.Text = "インポート用商品コード";
            // 
            // textBoxItemCode
            // 
            this.textBoxItemCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxItemCode.Location = new System.Drawing.Point(146, 172);
            this.textBoxItemCode.MaxLength = 5;
            this.textBoxItemCode.Name = "textBoxItemCode";
            this.textBoxItemCode.Size = new System.Drawing.Size(74, 19);
            this.textBoxItemCode.TabIndex = 13;
            this.textBoxItemCode.Text = "9999";
            this.textBoxItemCode.Validated += new System.EventHandler(this.textBoxItemCode_Validated);
            this.textBoxItemCode.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxItemCode_Validating);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // labelCustomerCode
            // 
            this.labelCustomerCode.AutoSize = true;
            this.labelCustomerCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCustomerCode.Location = new System.Drawing.Point(18, 92);
            this.labelCustomerCode.Name = "labelCustomerCode";
            this.labelCustomerCode.Size = new System.Drawing.Size(126, 12);
            this.labelCustomerCode.TabIndex = 5;
            this.labelCustomerCode.Text = "インポート用得意先コード";
            // 
            // labelFixed1
            // 
            this.labelFixed1.AutoSize = true;
            this.labelFixed1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFixed1.Location = new System.Drawing.Point(111, 120);
            this.labelFixed1.Name = "labelFixed1";
            this.labelFixed1.Size = new System.Drawing.Size(110, 12);
            this.labelFixed1.TabIndex = 7;
            this.labelFixed1.Text = "常に同じ得意先コード";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonVariable);
            this.panel1.Controls.Add(this.radioButtonFixed);
            this.panel1.Location = new System.Drawing.Point(42, 115);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(63, 51);
            this.panel1.TabIndex = 6;
            // 
            // radioButtonFixed
            // 
            this.radioButtonFixed.AutoSize = true;
            this.radioButtonFixed.Location = new System.Drawing.Point(3, 3);
            this.radioButtonFixed.Name = "radioButtonFixed";
            this.radioButtonFixed.Size = new System.Drawing.Size(47, 16);
            this.radioButtonFixed.TabIndex = 0;
            this.radioButtonFixed.TabStop = true;
            this.radioButtonFixed.Text = "固定";
            this.radioButtonFixed.UseVisualStyleBackColor = true;
            this.radioButtonFixed.CheckedChanged += new System.EventHandler(this.radioButtonFixed_CheckedChanged);
            // 
            // radioButtonVariable
            // 
            this.radioButtonVariable.AutoSize = true;
            this.radioButtonVariable.Location = new System.Drawing.Point(3, 25);
            this.radioButtonVariable.Name = "radioButtonVariable";
            this.radioButtonVariable.Size = new System.Drawing.Size(47, 16);
            this.radioButtonVariable.TabIndex = 1;
            this.radioButtonVariable.TabStop = true;
            this.radioButtonVariable.Text = "可変";
            this.radioButtonVariable.UseVisualStyleBackColor = true;
            this.radioButtonVariable.CheckedChanged += new System.EventHandler(this.radioButtonVariable_CheckedChanged);
            // 
            // labelVariable2
            // 
            this.labelVariable2.AutoSize = true;
            this.labelVariable2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelVariable2.Location = new System.Drawing.Point(267, 142);
            this.labelVariable2.Name = "labelVariable2";
            this.labelVariable2.Size = new System.Drawing.Size(141, 12);
            this.labelVariable2.TabIndex = 11;
            this.labelVariable2.Text = "文字を得意先コードと見なす";
            // 
            // textBoxCustomerCode
            // 
            this.textBoxCustomerCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCustomerCode.Location = new System.Drawing.Point(227, 117);
            this.textBoxCustomerCode.MaxLength = 5;
            this.textBoxCustomerCode.Name = "textBoxCustomerCode";
            this.textBoxCustomerCode.Size = new System.Drawing.Size(74, 19);
            this.textBoxCustomerCode.TabIndex = 8;
            this.textBoxCustomerCode.Text = "9999";
            this.textBoxCustomerCode.Validated += new System.EventHandler(this.textBoxCustomerCode_Validated);
            this.textBoxCustomerCode.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCustomerCode_Validating);
            // 
            // labelFixed2
            // 
            this.labelFixed2.AutoSize = true;
            this.labelFixed2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFixed2.Location = new System.Drawing.Point(307, 120);
            this.labelFixed2.Name = "labelFixed2";
            this.labelFixed2.Size = new System.Drawing.Size(57, 12);
            this.labelFixed2.TabIndex = 7;
            this.labelFixed2.Text = "を使用する";
            // 
            // PpgYayoiSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.numCustomerCodeLength);
            this.Controls.Add(this.textBoxCustomerCode);
            this.Controls.Add(this.textBoxItemCode);
            this.Controls.Add(this.textBoxVersion);
            this.Controls.Add(this.labelItemCode);
            this.Controls.Add(this.labelCustomerCode);
            this.Controls.Add(this.labelFixed2);
            this.Controls.Add(this.labelFixed1);
            this.Controls.Add(this.labelVariable2);
            this.Controls.Add(this.labelVariable1);
            this.Controls.Add(this.labelYayoiImportFolder);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.textBoxYayoiImportFolder);
            this.Controls.Add(this.buttonYayoiImportFolder);
            this.Name = "PpgYayoiSales";
            this.Size = new System.Drawing.Size(430, 211);
            this.Load += new System.EventHandler(this.PpgYayoiFolder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numCustomerCodeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
