namespace VALVIRENLib
{
    partial class PpgDataFolders
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
          if (disposing && (components != null))
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
          this.labelDataFolderDB = new System.Windows.Forms.Label();
          this.textBoxDataFolderDB = new System.Windows.Forms.TextBox();
          this.labelDataFolderExcel = new System.Windows.Forms.Label();
          this.textBoxDataFolderExcel = new System.Windows.Forms.TextBox();
          this.labelDataFolderExcelTemplate = new System.Windows.Forms.Label();
          this.textBoxDataFolderExcelTemplate = new System.Windows.Forms.TextBox();
          this.buttonDataFolderDB = new System.Windows.Forms.Button();
          this.buttonDataFolderExcel = new System.Windows.Forms.Button();
          this.buttonDataFolderExcelTemplate = new System.Windows.Forms.Button();
          this.buttonRunVALVIRENConf = new System.Windows.Forms.Button();
          this.labelRunVALVIRENConfComment = new System.Windows.Forms.Label();
          this.labelDocFolder = new System.Windows.Forms.Label();
          this.textBoxDocFolder = new System.Windows.Forms.TextBox();
          this.buttonDocFolder = new System.Windows.Forms.Button();
          this.SuspendLayout();
          // 
          // labelDataFolderDB
          // 
          this.labelDataFolderDB.AutoSize = true;
          this.labelDataFolderDB.Location = new System.Drawing.Point(24, 22);
          this.labelDataFolderDB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
          this.labelDataFolderDB.Name = "labelDataFolderDB";
          this.labelDataFolderDB.Size = new System.Drawing.Size(116, 15);
          this.labelDataFolderDB.TabIndex = 0;
          this.labelDataFolderDB.Text = "MDB 格納フォルダ";
          // 
          // textBoxDataFolderDB
          // 
          this.textBoxDataFolderDB.Location = new System.Drawing.Point(27, 41);
          this.textBoxDataFolderDB.Margin = new System.Windows.Forms.Padding(4);
          this.textBoxDataFolderDB.Name = "textBoxDataFolderDB";
          this.textBoxDataFolderDB.ReadOnly = true;
          this.textBoxDataFolderDB.Size = new System.Drawing.Size(400, 22);
          this.textBoxDataFolderDB.TabIndex = 1;
          this.textBoxDataFolderDB.TabStop = false;
          this.textBoxDataFolderDB.Text = "C:\\VALVIREN\\MDB";
          // 
          // labelDataFolderExcel
          // 
          this.labelDataFolderExcel.AutoSize = true;
          this.labelDataFolderExcel.Location = new System.Drawing.Point(24, 79);
          this.labelDataFolderExcel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
          this.labelDataFolderExcel.Name = "labelDataFolderExcel";
          this.labelDataFolderExcel.Size = new System.Drawing.Size(162, 15);
          this.labelDataFolderExcel.TabIndex = 3;
          this.labelDataFolderExcel.Text = "EXCEL データ格納フォルダ";
          // 
          // textBoxDataFolderExcel
          // 
          this.textBoxDataFolderExcel.Location = new System.Drawing.Point(27, 98);
          this.textBoxDataFolderExcel.Margin = new System.Windows.Forms.Padding(4);
          this.textBoxDataFolderExcel.Name = "textBoxDataFolderExcel";
          this.textBoxDataFolderExcel.ReadOnly = true;
          this.textBoxDataFolderExcel.Size = new System.Drawing.Size(401, 22);
          this.textBoxDataFolderExcel.TabIndex = 4;
          this.textBoxDataFolderExcel.TabStop = false;
          this.textBoxDataFolderExcel.Text = "C:\\VALVIREN\\Excel";
          // 
          // labelDataFolderExcelTemplate
          // 
          this.labelDataFolderExcelTemplate.AutoSize = true;
          this.labelDataFolderExcelTemplate.Location = new System.Drawing.Point(24, 135);
          this.labelDataFolderExcelTemplate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
          this.labelDataFolderExcelTemplate.Name = "labelDataFolderExcelTemplate";
          this.labelDataFolderExcelTemplate.Size = new System.Drawing.Size(195, 15);
          this.labelDataFolderExcelTemplate.TabIndex = 6;
          this.labelDataFolderExcelTemplate.Text = "EXCEL テンプレート格納フォルダ";
          // 
          // textBoxDataFolderExcelTemplate
          // 
          this.textBoxDataFolderExcelTemplate.Location = new System.Drawing.Point(27, 154);
          this.textBoxDataFolderExcelTemplate.Margin = new System.Windows.Forms.Padding(4);
          this.textBoxDataFolderExcelTemplate.Name = "textBoxDataFolderExcelTemplate";
          this.textBoxDataFolderExcelTemplate.ReadOnly = true;
          this.textBoxDataFolderExcelTemplate.Size = new System.Drawing.Size(401, 22);
          this.textBoxDataFolderExcelTemplate.TabIndex = 7;
          this.textBoxDataFolderExcelTemplate.TabStop = false;
          this.textBoxDataFolderExcelTemplate.Text = "C:\\VALVIREN\\Template";
          // 
          // buttonDataFolderDB
          // 
          this.buttonDataFolderDB.Location = new System.Drawing.Point(436, 39);
          this.buttonDataFolderDB.Margin = new System.Windows.Forms.Padding(4);
          this.buttonDataFolderDB.Name = "buttonDataFolderDB";
          this.buttonDataFolderDB.Size = new System.Drawing.Size(100, 29);
          this.buttonDataFolderDB.TabIndex = 2;
          this.buttonDataFolderDB.Text = "参照 ...";
          this.buttonDataFolderDB.UseVisualStyleBackColor = true;
          this.buttonDataFolderDB.Click += new System.EventHandler(this.buttonDataFolderDB_Click);
          // 
          // buttonDataFolderExcel
          // 
          this.buttonDataFolderExcel.Location = new System.Drawing.Point(437, 95);
          this.buttonDataFolderExcel.Margin = new System.Windows.Forms.Padding(4);
          this.buttonDataFolderExcel.Name = "buttonDataFolderExcel";
          this.buttonDataFolderExcel.Size = new System.Drawing.Size(100, 29);
          this.buttonDataFolderExcel.TabIndex = 5;
          this.buttonDataFolderExcel.Text = "参照 ...";
          this.buttonDataFolderExcel.UseVisualStyleBackColor = true;
          this.buttonDataFolderExcel.Click += new System.EventHandler(this.buttonDataFolderExcel_Click);
          // 
          // buttonDataFolderExcelTemplate
          // 
          this.buttonDataFolderExcelTemplate.Location = new System.Drawing.Point(437, 151);
          this.buttonDataFolderExcelTemplate.Margin = new System.Windows.Forms.Padding(4);
          this.buttonDataFolderExcelTemplate.Name = "buttonDataFolderExcelTemplate";
          this.buttonDataFolderExcelTemplate.Size = new System.Drawing.Size(100, 29);
          this.buttonDataFolderExcelTemplate.TabIndex = 8;
          this.buttonDataFolderExcelTemplate.Text = "参照 ...";
          this.buttonDataFolderExcelTemplate.UseVisualStyleBackColor = true;
          this.buttonDataFolderExcelTemplate.Click += new System.EventHandler(this.buttonDataFolderTemplate_Click);
          // 
          // buttonRunVALVIRENConf
          // 
          this.buttonRunVALVIRENConf.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.buttonRunVALVIRENConf.Location = new System.Drawing.Point(27, 259);
          this.buttonRunVALVIRENConf.Margin = new System.Windows.Forms.Padding(4);
          this.buttonRunVALVIRENConf.Name = "buttonRunVALVIRENConf";
          this.buttonRunVALVIRENConf.Size = new System.Drawing.Size(100, 29);
          this.buttonRunVALVIRENConf.TabIndex = 12;
          this.buttonRunVALVIRENConf.Text = "設定";
          this.buttonRunVALVIRENConf.UseVisualStyleBackColor = true;
          this.buttonRunVALVIRENConf.Click += new System.EventHandler(this.buttonRunVALVIRENConf_Click);
          // 
          // labelRunVALVIRENConfComment
          // 
          this.labelRunVALVIRENConfComment.AutoSize = true;
          this.labelRunVALVIRENConfComment.Location = new System.Drawing.Point(135, 265);
          this.labelRunVALVIRENConfComment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
          this.labelRunVALVIRENConfComment.Name = "labelRunVALVIRENConfComment";
          this.labelRunVALVIRENConfComment.Size = new System.Drawing.Size(256, 15);
          this.labelRunVALVIRENConfComment.TabIndex = 13;
          this.labelRunVALVIRENConfComment.Text = "設定の実行には、管理者権限が必要です";
          // 
          // labelDocFolder
          // 
          this.labelDocFolder.AutoSize = true;
          this.labelDocFolder.Location = new System.Drawing.Point(24, 191);
          this.labelDocFolder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
          this.labelDocFolder.Name = "labelDocFolder";
          this.labelDocFolder.Size = new System.Drawing.Size(140, 15);
          this.labelDocFolder.TabIndex = 9;
          this.labelDocFolder.Text = "添付資料格納フォルダ";
          // 
          // textBoxDocFolder
          // 
          this.textBoxDocFolder.Location = new System.Drawing.Point(27, 210);
          this.textBoxDocFolder.Margin = new System.Windows.Forms.Padding(4);
          this.textBoxDocFolder.Name = "textBoxDocFolder";
          this.textBoxDocFolder.ReadOnly = true;
          this.textBoxDocFolder.Size = new System.Drawing.Size(401, 22);
          this.textBoxDocFolder.TabIndex = 10;
          this.textBoxDocFolder.TabStop = false;
          this.textBoxDocFolder.Text = "C:\\VALVIREN\\Doc";
          // 
          // buttonDocFolder
          // 
          this.buttonDocFolder.Location = new System.Drawing.Point(437, 208);
          this.buttonDocFolder.Margin = new System.Windows.Forms.Padding(4);
          this.buttonDocFolder.Name = "buttonDocFolder";
          this.buttonDocFolder.Size = new System.Drawing.Size(100, 29);
          this.buttonDocFolder.TabIndex = 11;
          this.buttonDocFolder.Text = "参照 ...";
          this.buttonDocFolder.UseVisualStyleBackColor = true;
          this.buttonDocFolder.Click += new System.EventHandler(this.buttonDocFolder_Click);
          // 
          // PpgDataFolders
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.buttonRunVALVIRENConf);
          this.Controls.Add(this.buttonDocFolder);
          this.Controls.Add(this.buttonDataFolderExcelTemplate);
          this.Controls.Add(this.labelDataFolderDB);
          this.Controls.Add(this.buttonDataFolderExcel);
          this.Controls.Add(this.textBoxDataFolderDB);
          this.Controls.Add(this.buttonDataFolderDB);
          this.Controls.Add(this.labelDataFolderExcel);
          this.Controls.Add(this.textBoxDocFolder);
          this.Controls.Add(this.textBoxDataFolderExcelTemplate);
          this.Controls.Add(this.textBoxDataFolderExcel);
          this.Controls.Add(this.labelRunVALVIRENConfComment);
          this.Controls.Add(this.labelDocFolder);
          this.Controls.Add(this.labelDataFolderExcelTemplate);
          this.Margin = new System.Windows.Forms.Padding(4);
          this.MinimumSize = new System.Drawing.Size(573, 286);
          this.Name = "PpgDataFolders";
          this.Size = new System.Drawing.Size(573, 311);
          this.Load += new System.EventHandler(this.PpgDataFolders_Load);
          this.ResumeLayout(false);
          this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDataFolderDB;
        private System.Windows.Forms.TextBox textBoxDataFolderDB;
        private System.Windows.Forms.Label labelDataFolderExcel;
        private System.Windows.Forms.TextBox textBoxDataFolderExcel;
        private System.Windows.Forms.Label labelDataFolderExcelTemplate;
        private System.Windows.Forms.TextBox textBoxDataFolderExcelTemplate;
        private System.Windows.Forms.Button buttonDataFolderDB;
        private System.Windows.Forms.Button buttonDataFolderExcel;
        private System.Windows.Forms.Button buttonDataFolderExcelTemplate;
        private System.Windows.Forms.Button buttonRunVALVIRENConf;
        private System.Windows.Forms.Label labelRunVALVIRENConfComment;
        private System.Windows.Forms.Label labelDocFolder;
        private System.Windows.Forms.TextBox textBoxDocFolder;
        private System.Windows.Forms.Button buttonDocFolder;
    }
}
