namespace VALVIREN {
    partial class FormExpYayoi {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExpYayoi));
            this.labelPrompt = new System.Windows.Forms.Label();
            this.labelCustomerCode = new System.Windows.Forms.Label();
            this.labelSlipType = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.radioButtonRetailSalesSlip = new System.Windows.Forms.RadioButton();
            this.radioButtonPurchaseSlip = new System.Windows.Forms.RadioButton();
            this.labelFileName = new System.Windows.Forms.Label();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.textBoxCustomerCode = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonMarketSalesSlip = new System.Windows.Forms.RadioButton();
            this.labelCodeComment = new System.Windows.Forms.Label();
            this.labelExtention = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPrompt
            // 
            this.labelPrompt.AutoSize = true;
            this.labelPrompt.Location = new System.Drawing.Point(22, 22);
            this.labelPrompt.Name = "labelPrompt";
            this.labelPrompt.Size = new System.Drawing.Size(175, 12);
            this.labelPrompt.TabIndex = 0;
            this.labelPrompt.Text = "弥生販売用の CSV を出力します。";
            // 
            // labelCustomerCode
            // 
            this.labelCustomerCode.AutoSize = true;
            this.labelCustomerCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCustomerCode.Location = new System.Drawing.Point(55, 129);
            this.labelCustomerCode.Name = "labelCustomerCode";
            this.labelCustomerCode.Size = new System.Drawing.Size(68, 12);
            this.labelCustomerCode.TabIndex = 3;
            this.labelCustomerCode.Text = "得意先コード";
            // 
            // labelSlipType
            // 
            this.labelSlipType.AutoSize = true;
            this.labelSlipType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSlipType.Location = new System.Drawing.Point(55, 52);
            this.labelSlipType.Name = "labelSlipType";
            this.labelSlipType.Size = new System.Drawing.Size(65, 12);
            this.labelSlipType.TabIndex = 1;
            this.labelSlipType.Text = "伝票のタイプ";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(276, 295);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(195, 295);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // radioButtonRetailSalesSlip
            // 
            this.radioButtonRetailSalesSlip.AutoSize = true;
            this.radioButtonRetailSalesSlip.Location = new System.Drawing.Point(3, 3);
            this.radioButtonRetailSalesSlip.Name = "radioButtonRetailSalesSlip";
            this.radioButtonRetailSalesSlip.Size = new System.Drawing.Size(107, 16);
            this.radioButtonRetailSalesSlip.TabIndex = 0;
            this.radioButtonRetailSalesSlip.TabStop = true;
            this.radioButtonRetailSalesSlip.Text = "売上伝票（上代）";
            this.radioButtonRetailSalesSlip.UseVisualStyleBackColor = true;
            this.radioButtonRetailSalesSlip.CheckedChanged += new System.EventHandler(this.radioButton_Click);
            // 
            // radioButtonPurchaseSlip
            // 
            this.radioButtonPurchaseSlip.AutoSize = true;
            this.radioButtonPurchaseSlip.Enabled = false;
            this.radioButtonPurchaseSlip.Location = new System.Drawing.Point(3, 47);
            this.radioButtonPurchaseSlip.Name = "radioButtonPurchaseSlip";
            this.radioButtonPurchaseSlip.Size = new System.Drawing.Size(71, 16);
            this.radioButtonPurchaseSlip.TabIndex = 2;
            this.radioButtonPurchaseSlip.Text = "仕入伝票";
            this.radioButtonPurchaseSlip.UseVisualStyleBackColor = true;
            this.radioButtonPurchaseSlip.CheckedChanged += new System.EventHandler(this.radioButton_Click);
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFileName.Location = new System.Drawing.Point(55, 154);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(78, 12);
            this.labelFileName.TabIndex = 5;
            this.labelFileName.Text = "CSV ファイル名";
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxFileName.Location = new System.Drawing.Point(164, 151);
            this.textBoxFileName.MaxLength = 36;
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(148, 19);
            this.textBoxFileName.TabIndex = 6;
            this.textBoxFileName.Validated += new System.EventHandler(this.textBoxFileName_Validated);
            this.textBoxFileName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFileName_Validating);
            // 
            // textBoxCustomerCode
            // 
            this.textBoxCustomerCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCustomerCode.Location = new System.Drawing.Point(164, 126);
            this.textBoxCustomerCode.MaxLength = 14;
            this.textBoxCustomerCode.Name = "textBoxCustomerCode";
            this.textBoxCustomerCode.Size = new System.Drawing.Size(74, 19);
            this.textBoxCustomerCode.TabIndex = 4;
            this.textBoxCustomerCode.TextChanged += new System.EventHandler(this.textBoxCustomerCode_TextChanged);
            this.textBoxCustomerCode.Validated += new System.EventHandler(this.textBoxCustomerCode_Validated);
            this.textBoxCustomerCode.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCustomerCode_Validating);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonMarketSalesSlip);
            this.panel1.Controls.Add(this.radioButtonRetailSalesSlip);
            this.panel1.Controls.Add(this.radioButtonPurchaseSlip);
            this.panel1.Location = new System.Drawing.Point(164, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(180, 73);
            this.panel1.TabIndex = 2;
            // 
            // radioButtonMarketSalesSlip
            // 
            this.radioButtonMarketSalesSlip.AutoSize = true;
            this.radioButtonMarketSalesSlip.Location = new System.Drawing.Point(3, 25);
            this.radioButtonMarketSalesSlip.Name = "radioButtonMarketSalesSlip";
            this.radioButtonMarketSalesSlip.Size = new System.Drawing.Size(107, 16);
            this.radioButtonMarketSalesSlip.TabIndex = 1;
            this.radioButtonMarketSalesSlip.TabStop = true;
            this.radioButtonMarketSalesSlip.Text = "売上伝票（仕切）";
            this.radioButtonMarketSalesSlip.UseVisualStyleBackColor = true;
            this.radioButtonMarketSalesSlip.CheckedChanged += new System.EventHandler(this.radioButton_Click);
            // 
            // labelCodeComment
            // 
            this.labelCodeComment.Location = new System.Drawing.Point(55, 192);
            this.labelCodeComment.Name = "labelCodeComment";
            this.labelCodeComment.Size = new System.Drawing.Size(289, 97);
            this.labelCodeComment.TabIndex = 8;
            this.labelCodeComment.Text = "・得意先コードは、見積番号の先頭4文字が得意先コードであると見なして、自動生成されています。\r\n\r\n・CSVファイル名は、以下の規則で自動生成されています。\r\n    [得意先コード]-[売上]-[年月日].TXT\r\n\r\n・両方とも、必要に応じて書き換えて下さい。";
            // 
            // labelExtention
            // 
            this.labelExtention.AutoSize = true;
            this.labelExtention.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtention.Location = new System.Drawing.Point(318, 154);
            this.labelExtention.Name = "labelExtention";
            this.labelExtention.Size = new System.Drawing.Size(28, 12);
            this.labelExtention.TabIndex = 7;
            this.labelExtention.Text = ".TXT";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // FormExpYayoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 330);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxFileName);
            this.Controls.Add(this.textBoxCustomerCode);
            this.Controls.Add(this.labelCustomerCode);
            this.Controls.Add(this.labelExtention);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelSlipType);
            this.Controls.Add(this.labelCodeComment);
            this.Controls.Add(this.labelPrompt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExpYayoi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "弥生販売用 CSV 出力";
            this.Load += new System.EventHandler(this.FormExpYayoi_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label labelPrompt;
        private System.Windows.Forms.Label labelCustomerCode;
        private System.Windows.Forms.Label labelSlipType;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.RadioButton radioButtonRetailSalesSlip;
        private System.Windows.Forms.RadioButton radioButtonPurchaseSlip;
        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.TextBox textBoxCustomerCode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelCodeComment;
        private System.Windows.Forms.Label labelExtention;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.RadioButton radioButtonMarketSalesSlip;
    }
}
