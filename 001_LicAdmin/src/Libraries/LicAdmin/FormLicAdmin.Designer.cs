namespace LicAdmin
{
	partial class FormLicAdmin
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLicAdmin));
			this.labelMailAddress = new System.Windows.Forms.Label();
			this.labelUserName = new System.Windows.Forms.Label();
			this.dataGridViewLicInfos = new System.Windows.Forms.DataGridView();
			this.ColProgramName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColState = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColExpireDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.textBoxMailAddress = new System.Windows.Forms.TextBox();
			this.textBoxUserName = new System.Windows.Forms.TextBox();
			this.labelLicense = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonEdit = new System.Windows.Forms.Button();
			this.buttonRequest = new System.Windows.Forms.Button();
			this.labelVersionInfo = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewLicInfos)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMailAddress
			// 
			this.labelMailAddress.AutoSize = true;
			this.labelMailAddress.Location = new System.Drawing.Point(12, 31);
			this.labelMailAddress.Name = "labelMailAddress";
			this.labelMailAddress.Size = new System.Drawing.Size(75, 12);
			this.labelMailAddress.TabIndex = 2;
			this.labelMailAddress.Text = "メール・アドレス";
			// 
			// labelUserName
			// 
			this.labelUserName.AutoSize = true;
			this.labelUserName.Location = new System.Drawing.Point(12, 9);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Size = new System.Drawing.Size(57, 12);
			this.labelUserName.TabIndex = 0;
			this.labelUserName.Text = "ユーザー名";
			// 
			// dataGridViewLicInfos
			// 
			this.dataGridViewLicInfos.AllowUserToResizeRows = false;
			this.dataGridViewLicInfos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.dataGridViewLicInfos.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewLicInfos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewLicInfos.ColumnHeadersHeight = 30;
			this.dataGridViewLicInfos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewLicInfos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColProgramName,
            this.ColState,
            this.ColExpireDate});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewLicInfos.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewLicInfos.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.dataGridViewLicInfos.Location = new System.Drawing.Point(110, 56);
			this.dataGridViewLicInfos.MultiSelect = false;
			this.dataGridViewLicInfos.Name = "dataGridViewLicInfos";
			this.dataGridViewLicInfos.ReadOnly = true;
			this.dataGridViewLicInfos.RowTemplate.Height = 21;
			this.dataGridViewLicInfos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridViewLicInfos.Size = new System.Drawing.Size(362, 160);
			this.dataGridViewLicInfos.StandardTab = true;
			this.dataGridViewLicInfos.TabIndex = 5;
			this.dataGridViewLicInfos.TabStop = false;
			// 
			// ColProgramName
			// 
			this.ColProgramName.HeaderText = "プログラム";
			this.ColProgramName.Name = "ColProgramName";
			this.ColProgramName.ReadOnly = true;
			this.ColProgramName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ColState
			// 
			this.ColState.HeaderText = "状態";
			this.ColState.Name = "ColState";
			this.ColState.ReadOnly = true;
			this.ColState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColState.Width = 80;
			// 
			// ColExpireDate
			// 
			this.ColExpireDate.HeaderText = "有効期限";
			this.ColExpireDate.Name = "ColExpireDate";
			this.ColExpireDate.ReadOnly = true;
			this.ColExpireDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColExpireDate.Width = 120;
			// 
			// textBoxMailAddress
			// 
			this.textBoxMailAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxMailAddress.Location = new System.Drawing.Point(110, 31);
			this.textBoxMailAddress.MaxLength = 40;
			this.textBoxMailAddress.Name = "textBoxMailAddress";
			this.textBoxMailAddress.Size = new System.Drawing.Size(234, 19);
			this.textBoxMailAddress.TabIndex = 3;
			this.textBoxMailAddress.TextChanged += new System.EventHandler(this.textBoxUserName_TextChanged);
			// 
			// textBoxUserName
			// 
			this.textBoxUserName.Location = new System.Drawing.Point(110, 6);
			this.textBoxUserName.MaxLength = 20;
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.Size = new System.Drawing.Size(234, 19);
			this.textBoxUserName.TabIndex = 1;
			this.textBoxUserName.TextChanged += new System.EventHandler(this.textBoxUserName_TextChanged);
			// 
			// labelLicense
			// 
			this.labelLicense.AutoSize = true;
			this.labelLicense.Location = new System.Drawing.Point(12, 56);
			this.labelLicense.Name = "labelLicense";
			this.labelLicense.Size = new System.Drawing.Size(50, 12);
			this.labelLicense.TabIndex = 4;
			this.labelLicense.Text = "ライセンス";
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(397, 222);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 9;
			this.buttonClose.Text = "終了";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonSave.Location = new System.Drawing.Point(316, 222);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 8;
			this.buttonSave.Text = "保存";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonEdit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonEdit.Location = new System.Drawing.Point(191, 222);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new System.Drawing.Size(75, 23);
			this.buttonEdit.TabIndex = 7;
			this.buttonEdit.Text = "登録・修正";
			this.buttonEdit.UseVisualStyleBackColor = true;
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonRequest
			// 
			this.buttonRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonRequest.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonRequest.Location = new System.Drawing.Point(110, 222);
			this.buttonRequest.Name = "buttonRequest";
			this.buttonRequest.Size = new System.Drawing.Size(75, 23);
			this.buttonRequest.TabIndex = 6;
			this.buttonRequest.Text = "申請";
			this.buttonRequest.UseVisualStyleBackColor = true;
			this.buttonRequest.Click += new System.EventHandler(this.buttonRequest_Click);
			// 
			// labelVersionInfo
			// 
			this.labelVersionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelVersionInfo.AutoSize = true;
			this.labelVersionInfo.Location = new System.Drawing.Point(12, 256);
			this.labelVersionInfo.Name = "labelVersionInfo";
			this.labelVersionInfo.Size = new System.Drawing.Size(74, 12);
			this.labelVersionInfo.TabIndex = 4;
			this.labelVersionInfo.Text = "バージョン情報";
			// 
			// FormLicAdmin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 277);
			this.Controls.Add(this.buttonRequest);
			this.Controls.Add(this.buttonEdit);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.labelVersionInfo);
			this.Controls.Add(this.labelLicense);
			this.Controls.Add(this.labelMailAddress);
			this.Controls.Add(this.labelUserName);
			this.Controls.Add(this.dataGridViewLicInfos);
			this.Controls.Add(this.textBoxMailAddress);
			this.Controls.Add(this.textBoxUserName);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(500, 500);
			this.MinimumSize = new System.Drawing.Size(500, 314);
			this.Name = "FormLicAdmin";
			this.Text = "ライセンス管理ツール";
			this.Load += new System.EventHandler(this.FormLicAdmin_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewLicInfos)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelMailAddress;
		private System.Windows.Forms.Label labelUserName;
		private System.Windows.Forms.DataGridView dataGridViewLicInfos;
		private System.Windows.Forms.TextBox textBoxMailAddress;
		private System.Windows.Forms.TextBox textBoxUserName;
		private System.Windows.Forms.Label labelLicense;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonEdit;
		private System.Windows.Forms.Button buttonRequest;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColProgramName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColState;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColExpireDate;
		private System.Windows.Forms.Label labelVersionInfo;
	}
}
