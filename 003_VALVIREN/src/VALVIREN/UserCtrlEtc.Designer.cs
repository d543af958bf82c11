namespace VALVIREN {
    public partial class UserCtrlEtc : System.Windows.Forms.UserControl {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード
        /// <summary> 
        /// 必須であるデザイナー サポートを行うメソッドです。コード エディターでこれらメソッドの内容を
        /// 変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.valvirenDS = new VALVIREN.valvirenDataSet();
            this.bindingSourceTRN_MATERIAL = new System.Windows.Forms.BindingSource(this.components);
            this.TRN_MATERIALTableAdapter = new VALVIREN.valvirenDataSetTableAdapters.TRN_MATERIALTableAdapter();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dataGridView = new WeldaNex.DataGrid.SaDataGridView();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDivision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMaterialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCmbName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCmbUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCmbNote = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.insertDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updateDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxTotal = new System.Windows.Forms.GroupBox();
            this.labelYen = new System.Windows.Forms.Label();
            this.textBoxPriceTotal = new System.Windows.Forms.TextBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.labelImport = new System.Windows.Forms.Label();
            this.buttonImport = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            this.buttonExport = new System.Windows.Forms.Button();
            this.groupBoxOperation = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_MATERIAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.groupBoxTotal.SuspendLayout();
            this.groupBoxOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // valvirenDS
            // 
            this.valvirenDS.DataSetName = "valvirenDataSet";
            this.valvirenDS.EnforceConstraints = false;
            this.valvirenDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSourceTRN_MATERIAL
            // 
            this.bindingSourceTRN_MATERIAL.DataMember = "TRN_MATERIAL";
            this.bindingSourceTRN_MATERIAL.DataSource = this.valvirenDS;
            // 
            // TRN_MATERIALTableAdapter
            // 
            this.TRN_MATERIALTableAdapter.ClearBeforeFill = true;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.ColumnHeadersHeight = 36;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColID,
            this.ColOrderNo,
            this.ColDivision,
            this.ColMaterialNo,
            this.ColCmbName,
            this.ColSpec,
            this.ColCount,
            this.ColCmbUnit,
            this.ColUnitPrice,
            this.ColPrice,
            this.ColCmbNote,
            this.insertDatetimeDataGridViewTextBoxColumn,
            this.updateDatetimeDataGridViewTextBoxColumn,
            this.deleteDatetimeDataGridViewTextBoxColumn});
            this.dataGridView.DataSource = this.bindingSourceTRN_MATERIAL;
            this.dataGridView.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dataGridView.ImeOnColumns = new string[] {
        "ColCmbName",
        "ColSpec",
        "ColCmbUnit",
        "ColCmbNote"};
            this.dataGridView.Location = new System.Drawing.Point(3, 3);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.Size = new System.Drawing.Size(767, 95);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellValueChanged);
            this.dataGridView.Leave += new System.EventHandler(this.dataGridView_Leave);
            this.dataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CellValidating);
            this.dataGridView.Validating += new System.ComponentModel.CancelEventHandler(this.dataGridView_Validating);
            // 
            // ColID
            // 
            this.ColID.DataPropertyName = "ID";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.ColID.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColID.HeaderText = "ID";
            this.ColID.Name = "ColID";
            this.ColID.ReadOnly = true;
            this.ColID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColID.Visible = false;
            // 
            // ColOrderNo
            // 
            this.ColOrderNo.DataPropertyName = "OrderNo";
            this.ColOrderNo.HeaderText = "キー";
            this.ColOrderNo.Name = "ColOrderNo";
            this.ColOrderNo.Visible = false;
            // 
            // ColDivision
            // 
            this.ColDivision.DataPropertyName = "Division";
            this.ColDivision.HeaderText = "区分";
            this.ColDivision.Name = "ColDivision";
            this.ColDivision.Visible = false;
            // 
            // ColMaterialNo
            // 
            this.ColMaterialNo.DataPropertyName = "MaterialNo";
            this.ColMaterialNo.HeaderText = "連番";
            this.ColMaterialNo.Name = "ColMaterialNo";
            this.ColMaterialNo.Visible = false;
            // 
            // ColCmbName
            // 
            this.ColCmbName.DataPropertyName = "Name";
            this.ColCmbName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColCmbName.DisplayStyleForCurrentCellOnly = true;
            this.ColCmbName.HeaderText = "名称";
            this.ColCmbName.Name = "ColCmbName";
            this.ColCmbName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColSpec
            // 
            this.ColSpec.DataPropertyName = "Spec";
            this.ColSpec.HeaderText = "規格";
            this.ColSpec.Name = "ColSpec";
            this.ColSpec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSpec.Width = 130;
            // 
            // ColCount
            // 
            this.ColCount.DataPropertyName = "Count";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "#.####";
            dataGridViewCellStyle3.NullValue = null;
            this.ColCount.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColCount.HeaderText = "数量";
            this.ColCount.MaxInputLength = 12;
            this.ColCount.Name = "ColCount";
            this.ColCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCount.Width = 60;
            // 
            // ColCmbUnit
            // 
            this.ColCmbUnit.DataPropertyName = "Unit";
            this.ColCmbUnit.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColCmbUnit.DisplayStyleForCurrentCellOnly = true;
            this.ColCmbUnit.HeaderText = "単位";
            this.ColCmbUnit.Name = "ColCmbUnit";
            this.ColCmbUnit.Width = 40;
            // 
            // ColUnitPrice
            // 
            this.ColUnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.ColUnitPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColUnitPrice.HeaderText = "単価";
            this.ColUnitPrice.MaxInputLength = 10;
            this.ColUnitPrice.Name = "ColUnitPrice";
            this.ColUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnitPrice.Width = 50;
            // 
            // ColPrice
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.ColPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColPrice.HeaderText = "金額";
            this.ColPrice.MaxInputLength = 10;
            this.ColPrice.Name = "ColPrice";
            this.ColPrice.ReadOnly = true;
            this.ColPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPrice.Width = 60;
            // 
            // ColCmbNote
            // 
            this.ColCmbNote.DataPropertyName = "Note";
            this.ColCmbNote.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColCmbNote.DisplayStyleForCurrentCellOnly = true;
            this.ColCmbNote.HeaderText = "備考";
            this.ColCmbNote.Name = "ColCmbNote";
            this.ColCmbNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCmbNote.Width = 160;
            // 
            // insertDatetimeDataGridViewTextBoxColumn
            // 
            this.insertDatetimeDataGridViewTextBoxColumn.DataPropertyName = "InsertDatetime";
            this.insertDatetimeDataGridViewTextBoxColumn.HeaderText = "InsertDatetime";
            this.insertDatetimeDataGridViewTextBoxColumn.Name = "insertDatetimeDataGridViewTextBoxColumn";
            this.insertDatetimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // updateDatetimeDataGridViewTextBoxColumn
            // 
            this.updateDatetimeDataGridViewTextBoxColumn.DataPropertyName = "UpdateDatetime";
            this.updateDatetimeDataGridViewTextBoxColumn.HeaderText = "UpdateDatetime";
            this.updateDatetimeDataGridViewTextBoxColumn.Name = "updateDatetimeDataGridViewTextBoxColumn";
            this.updateDatetimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // deleteDatetimeDataGridViewTextBoxColumn
            // 
            this.deleteDatetimeDataGridViewTextBoxColumn.DataPropertyName = "DeleteDatetime";
            this.deleteDatetimeDataGridViewTextBoxColumn.HeaderText = "DeleteDatetime";
            this.deleteDatetimeDataGridViewTextBoxColumn.Name = "deleteDatetimeDataGridViewTextBoxColumn";
            this.deleteDatetimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // groupBoxTotal
            // 
            this.groupBoxTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxTotal.Controls.Add(this.labelYen);
            this.groupBoxTotal.Controls.Add(this.textBoxPriceTotal);
            this.groupBoxTotal.Controls.Add(this.labelAmount);
            this.groupBoxTotal.Location = new System.Drawing.Point(3, 104);
            this.groupBoxTotal.Name = "groupBoxTotal";
            this.groupBoxTotal.Size = new System.Drawing.Size(191, 52);
            this.groupBoxTotal.TabIndex = 1;
            this.groupBoxTotal.TabStop = false;
            this.groupBoxTotal.Text = "合計";
            // 
            // labelYen
            // 
            this.labelYen.AutoSize = true;
            this.labelYen.Location = new System.Drawing.Point(149, 21);
            this.labelYen.Name = "labelYen";
            this.labelYen.Size = new System.Drawing.Size(17, 12);
            this.labelYen.TabIndex = 2;
            this.labelYen.Text = "円";
            // 
            // textBoxPriceTotal
            // 
            this.textBoxPriceTotal.Location = new System.Drawing.Point(73, 18);
            this.textBoxPriceTotal.Name = "textBoxPriceTotal";
            this.textBoxPriceTotal.ReadOnly = true;
            this.textBoxPriceTotal.Size = new System.Drawing.Size(70, 19);
            this.textBoxPriceTotal.TabIndex = 1;
            this.textBoxPriceTotal.TabStop = false;
            this.textBoxPriceTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(38, 21);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 0;
            this.labelAmount.Text = "金額";
            // 
            // labelImport
            // 
            this.labelImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelImport.AutoSize = true;
            this.labelImport.Location = new System.Drawing.Point(27, 21);
            this.labelImport.Name = "labelImport";
            this.labelImport.Size = new System.Drawing.Size(131, 12);
            this.labelImport.TabIndex = 0;
            this.labelImport.Text = "契約概要から経費をコピー";
            // 
            // buttonImport
            // 
            this.buttonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImport.Location = new System.Drawing.Point(164, 16);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 1;
            this.buttonImport.Text = "コピー";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelExport.AutoSize = true;
            this.labelExport.Location = new System.Drawing.Point(264, 21);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(180, 12);
            this.labelExport.TabIndex = 2;
            this.labelExport.Text = "契約概要の「その他費用」として合算";
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonExport.Location = new System.Drawing.Point(450, 16);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 3;
            this.buttonExport.Text = "合算";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // groupBoxOperation
            // 
            this.groupBoxOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxOperation.Controls.Add(this.labelImport);
            this.groupBoxOperation.Controls.Add(this.buttonExport);
            this.groupBoxOperation.Controls.Add(this.labelExport);
            this.groupBoxOperation.Controls.Add(this.buttonImport);
            this.groupBoxOperation.Location = new System.Drawing.Point(200, 104);
            this.groupBoxOperation.Name = "groupBoxOperation";
            this.groupBoxOperation.Size = new System.Drawing.Size(550, 52);
            this.groupBoxOperation.TabIndex = 2;
            this.groupBoxOperation.TabStop = false;
            this.groupBoxOperation.Text = "操作";
            // 
            // UserCtrlEtc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxOperation);
            this.Controls.Add(this.groupBoxTotal);
            this.Controls.Add(this.dataGridView);
            this.Name = "UserCtrlEtc";
            this.Size = new System.Drawing.Size(773, 159);
            this.Load += new System.EventHandler(this.Etc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_MATERIAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.groupBoxTotal.ResumeLayout(false);
            this.groupBoxTotal.PerformLayout();
            this.groupBoxOperation.ResumeLayout(false);
            this.groupBoxOperation.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceTRN_MATERIAL;
        private valvirenDataSet valvirenDS;
        private VALVIREN.valvirenDataSetTableAdapters.TRN_MATERIALTableAdapter TRN_MATERIALTableAdapter;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private WeldaNex.DataGrid.SaDataGridView dataGridView;
        private System.Windows.Forms.GroupBox groupBoxTotal;
        private System.Windows.Forms.Label labelYen;
        private System.Windows.Forms.TextBox textBoxPriceTotal;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Label labelImport;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Label labelExport;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDivision;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMaterialNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCount;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrice;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn insertDatetimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn updateDatetimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deleteDatetimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox groupBoxOperation;
    }
}
