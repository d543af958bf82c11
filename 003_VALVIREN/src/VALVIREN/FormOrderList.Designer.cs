namespace VALVIREN {
    partial class FormOrderList {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderList));
            this.valvirenDS = new VALVIREN.valvirenDataSet();
            this.bindingSourceTRN_ORDER = new System.Windows.Forms.BindingSource(this.components);
            this.TRN_ORDERTableAdapter = new VALVIREN.valvirenDataSetTableAdapters.TRN_ORDERTableAdapter();
            this.dataGridViewOrders = new System.Windows.Forms.DataGridView();
            this.ColOrderCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColConstructionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBrandName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColInsertDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUpdateDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_ORDER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // valvirenDS
            // 
            this.valvirenDS.DataSetName = "valvirenDataSet";
            this.valvirenDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSourceTRN_ORDER
            // 
            this.bindingSourceTRN_ORDER.DataMember = "TRN_ORDER";
            this.bindingSourceTRN_ORDER.DataSource = this.valvirenDS;
            // 
            // TRN_ORDERTableAdapter
            // 
            this.TRN_ORDERTableAdapter.ClearBeforeFill = true;
            // 
            // dataGridViewOrders
            // 
            this.dataGridViewOrders.AllowUserToAddRows = false;
            this.dataGridViewOrders.AllowUserToDeleteRows = false;
            this.dataGridViewOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewOrders.AutoGenerateColumns = false;
            this.dataGridViewOrders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColOrderCode,
            this.ColCustomerName,
            this.ColConstructionName,
            this.ColBrandName,
            this.ColInsertDatetime,
            this.ColUpdateDatetime});
            this.dataGridViewOrders.DataSource = this.bindingSourceTRN_ORDER;
            this.dataGridViewOrders.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewOrders.MultiSelect = false;
            this.dataGridViewOrders.Name = "dataGridViewOrders";
            this.dataGridViewOrders.ReadOnly = true;
            this.dataGridViewOrders.RowTemplate.Height = 21;
            this.dataGridViewOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewOrders.Size = new System.Drawing.Size(760, 400);
            this.dataGridViewOrders.TabIndex = 0;
            this.dataGridViewOrders.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.buttonOpen_Click);
            // 
            // ColOrderCode
            // 
            this.ColOrderCode.DataPropertyName = "OrderCode";
            this.ColOrderCode.HeaderText = "見積り番号";
            this.ColOrderCode.Name = "ColOrderCode";
            this.ColOrderCode.ReadOnly = true;
            // 
            // ColCustomerName
            // 
            this.ColCustomerName.DataPropertyName = "CustomerName";
            this.ColCustomerName.HeaderText = "受注先";
            this.ColCustomerName.Name = "ColCustomerName";
            this.ColCustomerName.ReadOnly = true;
            this.ColCustomerName.Width = 140;
            // 
            // ColConstructionName
            // 
            this.ColConstructionName.DataPropertyName = "ConstructionName";
            this.ColConstructionName.HeaderText = "工事名";
            this.ColConstructionName.Name = "ColConstructionName";
            this.ColConstructionName.ReadOnly = true;
            this.ColConstructionName.Width = 160;
            // 
            // ColBrandName
            // 
            this.ColBrandName.DataPropertyName = "BrandName";
            this.ColBrandName.HeaderText = "品名";
            this.ColBrandName.Name = "ColBrandName";
            this.ColBrandName.ReadOnly = true;
            this.ColBrandName.Width = 120;
            // 
            // ColInsertDatetime
            // 
            this.ColInsertDatetime.DataPropertyName = "InsertDatetime";
            this.ColInsertDatetime.DefaultCellStyle.Format = "yyyy/MM/dd";
            this.ColInsertDatetime.HeaderText = "作成日";
            this.ColInsertDatetime.Name = "ColInsertDatetime";
            this.ColInsertDatetime.ReadOnly = true;
            this.ColInsertDatetime.Width = 90;
            // 
            // ColUpdateDatetime
            // 
            this.ColUpdateDatetime.DataPropertyName = "UpdateDatetime";
            this.ColUpdateDatetime.DefaultCellStyle.Format = "yyyy/MM/dd";
            this.ColUpdateDatetime.HeaderText = "更新日";
            this.ColUpdateDatetime.Name = "ColUpdateDatetime";
            this.ColUpdateDatetime.ReadOnly = true;
            this.ColUpdateDatetime.Width = 90;
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNew.Location = new System.Drawing.Point(12, 424);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(120, 26);
            this.buttonNew.TabIndex = 1;
            this.buttonNew.Text = "新規作成";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOpen.Location = new System.Drawing.Point(138, 424);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(120, 26);
            this.buttonOpen.TabIndex = 2;
            this.buttonOpen.Text = "開く";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopy.Location = new System.Drawing.Point(264, 424);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(160, 26);
            this.buttonCopy.TabIndex = 3;
            this.buttonCopy.Text = "コピーして新規作成";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSettings.Location = new System.Drawing.Point(652, 424);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(120, 26);
            this.buttonSettings.TabIndex = 4;
            this.buttonSettings.Text = "設定...";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // FormOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.dataGridViewOrders);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.buttonSettings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormOrderList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VALVIREN 受注一覧";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOrderList_FormClosing);
            this.Load += new System.EventHandler(this.FormOrderList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_ORDER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOrders)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private VALVIREN.valvirenDataSet valvirenDS;
        private System.Windows.Forms.BindingSource bindingSourceTRN_ORDER;
        private VALVIREN.valvirenDataSetTableAdapters.TRN_ORDERTableAdapter TRN_ORDERTableAdapter;
        private System.Windows.Forms.DataGridView dataGridViewOrders;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOrderCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColConstructionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBrandName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColInsertDatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUpdateDatetime;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonSettings;
    }
}
