namespace VALVIREN {
    partial class FormExpExcel {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExpExcel));
            this.labelPromptSheetTypes = new System.Windows.Forms.Label();
            this.checkBoxEstimate = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxEstimateDetail = new System.Windows.Forms.CheckBox();
            this.checkBoxNouhinsho = new System.Windows.Forms.CheckBox();
            this.checkBoxSeikyusho = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelPromptSheetTypes
            // 
            this.labelPromptSheetTypes.AutoSize = true;
            this.labelPromptSheetTypes.Location = new System.Drawing.Point(22, 22);
            this.labelPromptSheetTypes.Name = "labelPromptSheetTypes";
            this.labelPromptSheetTypes.Size = new System.Drawing.Size(208, 12);
            this.labelPromptSheetTypes.TabIndex = 0;
            this.labelPromptSheetTypes.Text = "出力する EXCEL シートを選択して下さい。";
            // 
            // checkBoxEstimate
            // 
            this.checkBoxEstimate.AutoSize = true;
            this.checkBoxEstimate.Location = new System.Drawing.Point(44, 45);
            this.checkBoxEstimate.Name = "checkBoxEstimate";
            this.checkBoxEstimate.Size = new System.Drawing.Size(60, 16);
            this.checkBoxEstimate.TabIndex = 1;
            this.checkBoxEstimate.Text = "見積書";
            this.checkBoxEstimate.UseVisualStyleBackColor = true;
            this.checkBoxEstimate.CheckedChanged += new System.EventHandler(this.checkBoxEstimate_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(137, 155);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(218, 155);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // checkBoxEstimateDetail
            // 
            this.checkBoxEstimateDetail.AutoSize = true;
            this.checkBoxEstimateDetail.Location = new System.Drawing.Point(44, 67);
            this.checkBoxEstimateDetail.Name = "checkBoxEstimateDetail";
            this.checkBoxEstimateDetail.Size = new System.Drawing.Size(84, 16);
            this.checkBoxEstimateDetail.TabIndex = 2;
            this.checkBoxEstimateDetail.Text = "見積内訳書";
            this.checkBoxEstimateDetail.UseVisualStyleBackColor = true;
            this.checkBoxEstimateDetail.CheckedChanged += new System.EventHandler(this.checkBoxEstimateDetail_CheckedChanged);
            // 
            // checkBoxNouhinsho
            // 
            this.checkBoxNouhinsho.AutoSize = true;
            this.checkBoxNouhinsho.Location = new System.Drawing.Point(44, 89);
            this.checkBoxNouhinsho.Name = "checkBoxNouhinsho";
            this.checkBoxNouhinsho.Size = new System.Drawing.Size(60, 16);
            this.checkBoxNouhinsho.TabIndex = 3;
            this.checkBoxNouhinsho.Text = "納品書";
            this.checkBoxNouhinsho.UseVisualStyleBackColor = true;
            this.checkBoxNouhinsho.CheckedChanged += new System.EventHandler(this.checkBoxNouhinsho_CheckedChanged);
            // 
            // checkBoxSeikyusho
            // 
            this.checkBoxSeikyusho.AutoSize = true;
            this.checkBoxSeikyusho.Location = new System.Drawing.Point(44, 111);
            this.checkBoxSeikyusho.Name = "checkBoxSeikyusho";
            this.checkBoxSeikyusho.Size = new System.Drawing.Size(60, 16);
            this.checkBoxSeikyusho.TabIndex = 4;
            this.checkBoxSeikyusho.Text = "請求書";
            this.checkBoxSeikyusho.UseVisualStyleBackColor = true;
            this.checkBoxSeikyusho.CheckedChanged += new System.EventHandler(this.checkBoxSeikyusho_CheckedChanged);
            // 
            // FormExpExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 190);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxSeikyusho);
            this.Controls.Add(this.checkBoxNouhinsho);
            this.Controls.Add(this.checkBoxEstimateDetail);
            this.Controls.Add(this.checkBoxEstimate);
            this.Controls.Add(this.labelPromptSheetTypes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExpExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EXCEL 出力";
            this.Load += new System.EventHandler(this.FormExpExcel_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormExpExcel_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label labelPromptSheetTypes;
        private System.Windows.Forms.CheckBox checkBoxEstimate;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkBoxEstimateDetail;
        private System.Windows.Forms.CheckBox checkBoxNouhinsho;
        private System.Windows.Forms.CheckBox checkBoxSeikyusho;
    }
}
