namespace VALVIREN
{
	partial class UserCtrlEstim
	{
		/// <summary> 
		/// 必要なデザイナー変数です。
		///  </summary>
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

		#region コンポーネント デザイナーで生成されたコード

		/// <summary> 
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dataGridView = new WeldaNex.DataGrid.SaDataGridView();
			this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColDivision = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColMaterialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColCalculateDivision = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ColSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColTotalVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColUnitCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColTotalCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColUnitRetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColRetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColUnitMarketPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColMarketPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.insertDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.updateDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.deleteDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingSourceTRN_ESTIM = new System.Windows.Forms.BindingSource(this.components);
			this.valvirenDS = new VALVIREN.valvirenDataSet();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.groupBoxEstim = new System.Windows.Forms.GroupBox();
			this.textBoxTotalVolume = new System.Windows.Forms.TextBox();
			this.labelTotalVolume = new System.Windows.Forms.Label();
			this.labelM3 = new System.Windows.Forms.Label();
			this.textBoxRealMarketPriceRate = new System.Windows.Forms.TextBox();
			this.labelPercent4 = new System.Windows.Forms.Label();
			this.textBoxMarketPriceRate = new System.Windows.Forms.TextBox();
			this.labelRealMarketPriceRate = new System.Windows.Forms.Label();
			this.labelPercent2 = new System.Windows.Forms.Label();
			this.textBoxRealCostRate = new System.Windows.Forms.TextBox();
			this.labelMarketPriceRate = new System.Windows.Forms.Label();
			this.labelRealCostRate = new System.Windows.Forms.Label();
			this.textBoxCostRate = new System.Windows.Forms.TextBox();
			this.labelPercent3 = new System.Windows.Forms.Label();
			this.labelCostRate = new System.Windows.Forms.Label();
			this.labelPercent = new System.Windows.Forms.Label();
			this.textBoxTotalCost = new System.Windows.Forms.TextBox();
			this.labelTotalCost = new System.Windows.Forms.Label();
			this.textBoxTotalRetailPrice = new System.Windows.Forms.TextBox();
			this.labelEstimTotalPrice = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.labelYen = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.textBoxTotalMarketPrice = new System.Windows.Forms.TextBox();
			this.labelMarketPrice = new System.Windows.Forms.Label();
			this.buttonSumUp = new System.Windows.Forms.Button();
			this.TRN_ESTIMTableAdapter = new VALVIREN.valvirenDataSetTableAdapters.TRN_ESTIMTableAdapter();
			this.groupBoxOperation = new System.Windows.Forms.GroupBox();
			this.buttonExportExcel = new System.Windows.Forms.Button();
			this.buttonResetUnitPrices = new System.Windows.Forms.Button();
			this.buttonYayoiCsv = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_ESTIM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBoxEstim.SuspendLayout();
			this.groupBoxOperation.SuspendLayout();
			this.SuspendLayout();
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
            this.ColName,
            this.ColMaterial,
            this.ColLength,
            this.ColWidth,
            this.ColHeight,
            this.ColCalculateDivision,
            this.ColSpec,
            this.ColCount,
            this.ColUnit,
            this.ColTotalVolume,
            this.ColUnitCost,
            this.ColTotalCost,
            this.ColUnitRetailPrice,
            this.ColRetailPrice,
            this.ColUnitMarketPrice,
            this.ColMarketPrice,
            this.ColNote,
            this.insertDatetimeDataGridViewTextBoxColumn,
            this.updateDatetimeDataGridViewTextBoxColumn,
            this.deleteDatetimeDataGridViewTextBoxColumn});
			this.dataGridView.DataSource = this.bindingSourceTRN_ESTIM;
			this.dataGridView.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.dataGridView.ImeOnColumns = new string[] {
        "ColNote"};
			this.dataGridView.Location = new System.Drawing.Point(3, 3);
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.RowTemplate.Height = 21;
			this.dataGridView.Size = new System.Drawing.Size(909, 159);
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
			this.ColID.Frozen = true;
			this.ColID.HeaderText = "ID";
			this.ColID.Name = "ColID";
			this.ColID.ReadOnly = true;
			this.ColID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColID.Visible = false;
			// 
			// ColOrderNo
			// 
			this.ColOrderNo.DataPropertyName = "OrderNo";
			this.ColOrderNo.Frozen = true;
			this.ColOrderNo.HeaderText = "キー";
			this.ColOrderNo.Name = "ColOrderNo";
			this.ColOrderNo.Visible = false;
			// 
			// ColDivision
			// 
			this.ColDivision.DataPropertyName = "Division";
			this.ColDivision.Frozen = true;
			this.ColDivision.HeaderText = "区分";
			this.ColDivision.Name = "ColDivision";
			this.ColDivision.Visible = false;
			// 
			// ColMaterialNo
			// 
			this.ColMaterialNo.DataPropertyName = "DispOrder";
			this.ColMaterialNo.Frozen = true;
			this.ColMaterialNo.HeaderText = "連番";
			this.ColMaterialNo.Name = "ColMaterialNo";
			this.ColMaterialNo.Visible = false;
			// 
			// ColName
			// 
			this.ColName.DataPropertyName = "Name";
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			this.ColName.DefaultCellStyle = dataGridViewCellStyle3;
			this.ColName.Frozen = true;
			this.ColName.HeaderText = "名称";
			this.ColName.Name = "ColName";
			this.ColName.ReadOnly = true;
			this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ColMaterial
			// 
			this.ColMaterial.DataPropertyName = "Material";
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			this.ColMaterial.DefaultCellStyle = dataGridViewCellStyle4;
			this.ColMaterial.Frozen = true;
			this.ColMaterial.HeaderText = "材質";
			this.ColMaterial.Name = "ColMaterial";
			this.ColMaterial.ReadOnly = true;
			this.ColMaterial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColMaterial.Width = 60;
			// 
			// ColLength
			// 
			this.ColLength.DataPropertyName = "Length";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Format = "N0";
			this.ColLength.DefaultCellStyle = dataGridViewCellStyle5;
			this.ColLength.Frozen = true;
			this.ColLength.HeaderText = "L";
			this.ColLength.MaxInputLength = 12;
			this.ColLength.Name = "ColLength";
			this.ColLength.ReadOnly = true;
			this.ColLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColLength.Visible = false;
			this.ColLength.Width = 50;
			// 
			// ColWidth
			// 
			this.ColWidth.DataPropertyName = "Width";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Format = "N0";
			this.ColWidth.DefaultCellStyle = dataGridViewCellStyle6;
			this.ColWidth.Frozen = true;
			this.ColWidth.HeaderText = "W/Φ";
			this.ColWidth.MaxInputLength = 12;
			this.ColWidth.Name = "ColWidth";
			this.ColWidth.ReadOnly = true;
			this.ColWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColWidth.Visible = false;
			this.ColWidth.Width = 40;
			// 
			// ColHeight
			// 
			this.ColHeight.DataPropertyName = "Height";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Format = "N0";
			this.ColHeight.DefaultCellStyle = dataGridViewCellStyle7;
			this.ColHeight.Frozen = true;
			this.ColHeight.HeaderText = "H";
			this.ColHeight.MaxInputLength = 12;
			this.ColHeight.Name = "ColHeight";
			this.ColHeight.ReadOnly = true;
			this.ColHeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColHeight.Visible = false;
			this.ColHeight.Width = 40;
			// 
			// ColCalculateDivision
			// 
			this.ColCalculateDivision.DataPropertyName = "CalculateDivision";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle8.NullValue = false;
			this.ColCalculateDivision.DefaultCellStyle = dataGridViewCellStyle8;
			this.ColCalculateDivision.Frozen = true;
			this.ColCalculateDivision.HeaderText = "半割";
			this.ColCalculateDivision.Name = "ColCalculateDivision";
			this.ColCalculateDivision.ReadOnly = true;
			this.ColCalculateDivision.Visible = false;
			this.ColCalculateDivision.Width = 30;
			// 
			// ColSpec
			// 
			this.ColSpec.DataPropertyName = "Spec";
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			this.ColSpec.DefaultCellStyle = dataGridViewCellStyle9;
			this.ColSpec.Frozen = true;
			this.ColSpec.HeaderText = "規格";
			this.ColSpec.Name = "ColSpec";
			this.ColSpec.ReadOnly = true;
			this.ColSpec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColSpec.Width = 130;
			// 
			// ColCount
			// 
			this.ColCount.DataPropertyName = "Count";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle10.Format = "#.####";
			dataGridViewCellStyle10.NullValue = null;
			this.ColCount.DefaultCellStyle = dataGridViewCellStyle10;
			this.ColCount.Frozen = true;
			this.ColCount.HeaderText = "数量";
			this.ColCount.MaxInputLength = 12;
			this.ColCount.Name = "ColCount";
			this.ColCount.ReadOnly = true;
			this.ColCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColCount.Width = 60;
			// 
			// ColUnit
			// 
			this.ColUnit.DataPropertyName = "Unit";
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
			this.ColUnit.DefaultCellStyle = dataGridViewCellStyle11;
			this.ColUnit.HeaderText = "単位";
			this.ColUnit.Name = "ColUnit";
			this.ColUnit.ReadOnly = true;
			this.ColUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColUnit.Width = 40;
			// 
			// ColTotalVolume
			// 
			this.ColTotalVolume.DataPropertyName = "TotalVolume";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle12.Format = "N4";
			this.ColTotalVolume.DefaultCellStyle = dataGridViewCellStyle12;
			this.ColTotalVolume.HeaderText = "材積";
			this.ColTotalVolume.Name = "ColTotalVolume";
			this.ColTotalVolume.ReadOnly = true;
			this.ColTotalVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColTotalVolume.Width = 50;
			// 
			// ColUnitCost
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle13.Format = "N0";
			dataGridViewCellStyle13.NullValue = null;
			this.ColUnitCost.DefaultCellStyle = dataGridViewCellStyle13;
			this.ColUnitCost.HeaderText = "単価";
			this.ColUnitCost.Name = "ColUnitCost";
			this.ColUnitCost.ReadOnly = true;
			this.ColUnitCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColUnitCost.Width = 50;
			// 
			// ColTotalCost
			// 
			this.ColTotalCost.DataPropertyName = "TotalCost";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle14.Format = "N0";
			dataGridViewCellStyle14.NullValue = null;
			this.ColTotalCost.DefaultCellStyle = dataGridViewCellStyle14;
			this.ColTotalCost.HeaderText = "原価";
			this.ColTotalCost.Name = "ColTotalCost";
			this.ColTotalCost.ReadOnly = true;
			this.ColTotalCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColTotalCost.Width = 50;
			// 
			// ColUnitRetailPrice
			// 
			this.ColUnitRetailPrice.DataPropertyName = "UnitRetailPrice";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Format = "N0";
			dataGridViewCellStyle15.NullValue = null;
			this.ColUnitRetailPrice.DefaultCellStyle = dataGridViewCellStyle15;
			this.ColUnitRetailPrice.HeaderText = "見積単価";
			this.ColUnitRetailPrice.MaxInputLength = 10;
			this.ColUnitRetailPrice.Name = "ColUnitRetailPrice";
			this.ColUnitRetailPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColUnitRetailPrice.Width = 60;
			// 
			// ColRetailPrice
			// 
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle16.Format = "N0";
			dataGridViewCellStyle16.NullValue = null;
			this.ColRetailPrice.DefaultCellStyle = dataGridViewCellStyle16;
			this.ColRetailPrice.HeaderText = "見積金額";
			this.ColRetailPrice.MaxInputLength = 10;
			this.ColRetailPrice.Name = "ColRetailPrice";
			this.ColRetailPrice.ReadOnly = true;
			this.ColRetailPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColRetailPrice.Width = 60;
			// 
			// ColUnitMarketPrice
			// 
			this.ColUnitMarketPrice.DataPropertyName = "UnitMarketPrice";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Format = "N0";
			this.ColUnitMarketPrice.DefaultCellStyle = dataGridViewCellStyle17;
			this.ColUnitMarketPrice.HeaderText = "仕切単価";
			this.ColUnitMarketPrice.MaxInputLength = 10;
			this.ColUnitMarketPrice.Name = "ColUnitMarketPrice";
			this.ColUnitMarketPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColUnitMarketPrice.Width = 60;
			// 
			// ColMarketPrice
			// 
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle18.Format = "N0";
			this.ColMarketPrice.DefaultCellStyle = dataGridViewCellStyle18;
			this.ColMarketPrice.HeaderText = "仕切価格";
			this.ColMarketPrice.MaxInputLength = 10;
			this.ColMarketPrice.Name = "ColMarketPrice";
			this.ColMarketPrice.ReadOnly = true;
			this.ColMarketPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColMarketPrice.Width = 60;
			// 
			// ColNote
			// 
			this.ColNote.DataPropertyName = "Note";
			this.ColNote.HeaderText = "備考";
			this.ColNote.Name = "ColNote";
			this.ColNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColNote.Width = 160;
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
			// bindingSourceTRN_ESTIM
			// 
			this.bindingSourceTRN_ESTIM.DataMember = "TRN_ESTIM";
			this.bindingSourceTRN_ESTIM.DataSource = this.valvirenDS;
			// 
			// valvirenDS
			// 
			this.valvirenDS.DataSetName = "valvirenDataSet";
			this.valvirenDS.EnforceConstraints = false;
			this.valvirenDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// groupBoxEstim
			// 
			this.groupBoxEstim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBoxEstim.Controls.Add(this.textBoxTotalVolume);
			this.groupBoxEstim.Controls.Add(this.labelTotalVolume);
			this.groupBoxEstim.Controls.Add(this.labelM3);
			this.groupBoxEstim.Controls.Add(this.textBoxRealMarketPriceRate);
			this.groupBoxEstim.Controls.Add(this.labelPercent4);
			this.groupBoxEstim.Controls.Add(this.textBoxMarketPriceRate);
			this.groupBoxEstim.Controls.Add(this.labelRealMarketPriceRate);
			this.groupBoxEstim.Controls.Add(this.labelPercent2);
			this.groupBoxEstim.Controls.Add(this.textBoxRealCostRate);
			this.groupBoxEstim.Controls.Add(this.labelMarketPriceRate);
			this.groupBoxEstim.Controls.Add(this.labelRealCostRate);
			this.groupBoxEstim.Controls.Add(this.textBoxCostRate);
			this.groupBoxEstim.Controls.Add(this.labelPercent3);
			this.groupBoxEstim.Controls.Add(this.labelCostRate);
			this.groupBoxEstim.Controls.Add(this.labelPercent);
			this.groupBoxEstim.Controls.Add(this.textBoxTotalCost);
			this.groupBoxEstim.Controls.Add(this.labelTotalCost);
			this.groupBoxEstim.Controls.Add(this.textBoxTotalRetailPrice);
			this.groupBoxEstim.Controls.Add(this.labelEstimTotalPrice);
			this.groupBoxEstim.Controls.Add(this.label15);
			this.groupBoxEstim.Controls.Add(this.labelYen);
			this.groupBoxEstim.Controls.Add(this.label13);
			this.groupBoxEstim.Controls.Add(this.textBoxTotalMarketPrice);
			this.groupBoxEstim.Controls.Add(this.labelMarketPrice);
			this.groupBoxEstim.Location = new System.Drawing.Point(6, 168);
			this.groupBoxEstim.Name = "groupBoxEstim";
			this.groupBoxEstim.Size = new System.Drawing.Size(673, 80);
			this.groupBoxEstim.TabIndex = 1;
			this.groupBoxEstim.TabStop = false;
			this.groupBoxEstim.Text = "合計";
			// 
			// textBoxTotalVolume
			// 
			this.textBoxTotalVolume.Location = new System.Drawing.Point(73, 18);
			this.textBoxTotalVolume.Name = "textBoxTotalVolume";
			this.textBoxTotalVolume.ReadOnly = true;
			this.textBoxTotalVolume.Size = new System.Drawing.Size(70, 19);
			this.textBoxTotalVolume.TabIndex = 1;
			this.textBoxTotalVolume.TabStop = false;
			this.textBoxTotalVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelTotalVolume
			// 
			this.labelTotalVolume.AutoSize = true;
			this.labelTotalVolume.Location = new System.Drawing.Point(38, 21);
			this.labelTotalVolume.Name = "labelTotalVolume";
			this.labelTotalVolume.Size = new System.Drawing.Size(29, 12);
			this.labelTotalVolume.TabIndex = 0;
			this.labelTotalVolume.Text = "材積";
			// 
			// labelM3
			// 
			this.labelM3.AutoSize = true;
			this.labelM3.Location = new System.Drawing.Point(149, 21);
			this.labelM3.Name = "labelM3";
			this.labelM3.Size = new System.Drawing.Size(20, 12);
			this.labelM3.TabIndex = 2;
			this.labelM3.Text = "m3";
			// 
			// textBoxRealMarketPriceRate
			// 
			this.textBoxRealMarketPriceRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxRealMarketPriceRate.Location = new System.Drawing.Point(568, 43);
			this.textBoxRealMarketPriceRate.MaxLength = 5;
			this.textBoxRealMarketPriceRate.Name = "textBoxRealMarketPriceRate";
			this.textBoxRealMarketPriceRate.ReadOnly = true;
			this.textBoxRealMarketPriceRate.Size = new System.Drawing.Size(70, 19);
			this.textBoxRealMarketPriceRate.TabIndex = 22;
			this.textBoxRealMarketPriceRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelPercent4
			// 
			this.labelPercent4.AutoSize = true;
			this.labelPercent4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelPercent4.Location = new System.Drawing.Point(644, 46);
			this.labelPercent4.Name = "labelPercent4";
			this.labelPercent4.Size = new System.Drawing.Size(11, 12);
			this.labelPercent4.TabIndex = 23;
			this.labelPercent4.Text = "%";
			// 
			// textBoxMarketPriceRate
			// 
			this.textBoxMarketPriceRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxMarketPriceRate.Location = new System.Drawing.Point(238, 43);
			this.textBoxMarketPriceRate.MaxLength = 5;
			this.textBoxMarketPriceRate.Name = "textBoxMarketPriceRate";
			this.textBoxMarketPriceRate.Size = new System.Drawing.Size(70, 19);
			this.textBoxMarketPriceRate.TabIndex = 16;
			this.textBoxMarketPriceRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxMarketPriceRate.Leave += new System.EventHandler(this.textBoxMarketPriceRate_Leave);
			this.textBoxMarketPriceRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMarketPriceRate_KeyDown);
			this.textBoxMarketPriceRate.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRate_Validating);
			// 
			// labelRealMarketPriceRate
			// 
			this.labelRealMarketPriceRate.AutoSize = true;
			this.labelRealMarketPriceRate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelRealMarketPriceRate.Location = new System.Drawing.Point(497, 46);
			this.labelRealMarketPriceRate.Name = "labelRealMarketPriceRate";
			this.labelRealMarketPriceRate.Size = new System.Drawing.Size(65, 12);
			this.labelRealMarketPriceRate.TabIndex = 21;
			this.labelRealMarketPriceRate.Text = "実仕切掛率";
			// 
			// labelPercent2
			// 
			this.labelPercent2.AutoSize = true;
			this.labelPercent2.ForeColor = System.Drawing.Color.Green;
			this.labelPercent2.Location = new System.Drawing.Point(314, 46);
			this.labelPercent2.Name = "labelPercent2";
			this.labelPercent2.Size = new System.Drawing.Size(11, 12);
			this.labelPercent2.TabIndex = 17;
			this.labelPercent2.Text = "%";
			// 
			// textBoxRealCostRate
			// 
			this.textBoxRealCostRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxRealCostRate.Location = new System.Drawing.Point(403, 43);
			this.textBoxRealCostRate.MaxLength = 5;
			this.textBoxRealCostRate.Name = "textBoxRealCostRate";
			this.textBoxRealCostRate.ReadOnly = true;
			this.textBoxRealCostRate.Size = new System.Drawing.Size(70, 19);
			this.textBoxRealCostRate.TabIndex = 19;
			this.textBoxRealCostRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelMarketPriceRate
			// 
			this.labelMarketPriceRate.AutoSize = true;
			this.labelMarketPriceRate.ForeColor = System.Drawing.Color.Green;
			this.labelMarketPriceRate.Location = new System.Drawing.Point(179, 46);
			this.labelMarketPriceRate.Name = "labelMarketPriceRate";
			this.labelMarketPriceRate.Size = new System.Drawing.Size(53, 12);
			this.labelMarketPriceRate.TabIndex = 15;
			this.labelMarketPriceRate.Text = "仕切掛率";
			// 
			// labelRealCostRate
			// 
			this.labelRealCostRate.AutoSize = true;
			this.labelRealCostRate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelRealCostRate.Location = new System.Drawing.Point(344, 46);
			this.labelRealCostRate.Name = "labelRealCostRate";
			this.labelRealCostRate.Size = new System.Drawing.Size(53, 12);
			this.labelRealCostRate.TabIndex = 18;
			this.labelRealCostRate.Text = "実原価率";
			// 
			// textBoxCostRate
			// 
			this.textBoxCostRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxCostRate.Location = new System.Drawing.Point(73, 43);
			this.textBoxCostRate.MaxLength = 5;
			this.textBoxCostRate.Name = "textBoxCostRate";
			this.textBoxCostRate.Size = new System.Drawing.Size(70, 19);
			this.textBoxCostRate.TabIndex = 13;
			this.textBoxCostRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCostRate.Leave += new System.EventHandler(this.textBoxCostRate_Leave);
			this.textBoxCostRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCostRate_KeyDown);
			this.textBoxCostRate.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRate_Validating);
			// 
			// labelPercent3
			// 
			this.labelPercent3.AutoSize = true;
			this.labelPercent3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelPercent3.Location = new System.Drawing.Point(479, 46);
			this.labelPercent3.Name = "labelPercent3";
			this.labelPercent3.Size = new System.Drawing.Size(11, 12);
			this.labelPercent3.TabIndex = 20;
			this.labelPercent3.Text = "%";
			// 
			// labelCostRate
			// 
			this.labelCostRate.AutoSize = true;
			this.labelCostRate.ForeColor = System.Drawing.Color.Green;
			this.labelCostRate.Location = new System.Drawing.Point(26, 46);
			this.labelCostRate.Name = "labelCostRate";
			this.labelCostRate.Size = new System.Drawing.Size(41, 12);
			this.labelCostRate.TabIndex = 12;
			this.labelCostRate.Text = "原価率";
			// 
			// labelPercent
			// 
			this.labelPercent.AutoSize = true;
			this.labelPercent.ForeColor = System.Drawing.Color.Green;
			this.labelPercent.Location = new System.Drawing.Point(149, 46);
			this.labelPercent.Name = "labelPercent";
			this.labelPercent.Size = new System.Drawing.Size(11, 12);
			this.labelPercent.TabIndex = 14;
			this.labelPercent.Text = "%";
			// 
			// textBoxTotalCost
			// 
			this.textBoxTotalCost.Location = new System.Drawing.Point(238, 18);
			this.textBoxTotalCost.Name = "textBoxTotalCost";
			this.textBoxTotalCost.ReadOnly = true;
			this.textBoxTotalCost.Size = new System.Drawing.Size(70, 19);
			this.textBoxTotalCost.TabIndex = 4;
			this.textBoxTotalCost.TabStop = false;
			this.textBoxTotalCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelTotalCost
			// 
			this.labelTotalCost.AutoSize = true;
			this.labelTotalCost.Location = new System.Drawing.Point(203, 21);
			this.labelTotalCost.Name = "labelTotalCost";
			this.labelTotalCost.Size = new System.Drawing.Size(29, 12);
			this.labelTotalCost.TabIndex = 3;
			this.labelTotalCost.Text = "原価";
			// 
			// textBoxTotalRetailPrice
			// 
			this.textBoxTotalRetailPrice.Location = new System.Drawing.Point(403, 18);
			this.textBoxTotalRetailPrice.Name = "textBoxTotalRetailPrice";
			this.textBoxTotalRetailPrice.ReadOnly = true;
			this.textBoxTotalRetailPrice.Size = new System.Drawing.Size(70, 19);
			this.textBoxTotalRetailPrice.TabIndex = 7;
			this.textBoxTotalRetailPrice.TabStop = false;
			this.textBoxTotalRetailPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelEstimTotalPrice
			// 
			this.labelEstimTotalPrice.AutoSize = true;
			this.labelEstimTotalPrice.Location = new System.Drawing.Point(344, 21);
			this.labelEstimTotalPrice.Name = "labelEstimTotalPrice";
			this.labelEstimTotalPrice.Size = new System.Drawing.Size(53, 12);
			this.labelEstimTotalPrice.TabIndex = 6;
			this.labelEstimTotalPrice.Text = "見積価格";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(314, 21);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(17, 12);
			this.label15.TabIndex = 5;
			this.label15.Text = "円";
			// 
			// labelYen
			// 
			this.labelYen.AutoSize = true;
			this.labelYen.Location = new System.Drawing.Point(644, 21);
			this.labelYen.Name = "labelYen";
			this.labelYen.Size = new System.Drawing.Size(17, 12);
			this.labelYen.TabIndex = 11;
			this.labelYen.Text = "円";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(479, 21);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(17, 12);
			this.label13.TabIndex = 8;
			this.label13.Text = "円";
			// 
			// textBoxTotalMarketPrice
			// 
			this.textBoxTotalMarketPrice.Location = new System.Drawing.Point(568, 18);
			this.textBoxTotalMarketPrice.Name = "textBoxTotalMarketPrice";
			this.textBoxTotalMarketPrice.ReadOnly = true;
			this.textBoxTotalMarketPrice.Size = new System.Drawing.Size(70, 19);
			this.textBoxTotalMarketPrice.TabIndex = 10;
			this.textBoxTotalMarketPrice.TabStop = false;
			this.textBoxTotalMarketPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelMarketPrice
			// 
			this.labelMarketPrice.AutoSize = true;
			this.labelMarketPrice.Location = new System.Drawing.Point(509, 21);
			this.labelMarketPrice.Name = "labelMarketPrice";
			this.labelMarketPrice.Size = new System.Drawing.Size(53, 12);
			this.labelMarketPrice.TabIndex = 9;
			this.labelMarketPrice.Text = "仕切価格";
			// 
			// buttonSumUp
			// 
			this.buttonSumUp.Location = new System.Drawing.Point(16, 16);
			this.buttonSumUp.Name = "buttonSumUp";
			this.buttonSumUp.Size = new System.Drawing.Size(94, 23);
			this.buttonSumUp.TabIndex = 0;
			this.buttonSumUp.Text = "見積項目集計";
			this.buttonSumUp.UseVisualStyleBackColor = true;
			this.buttonSumUp.Click += new System.EventHandler(this.buttonSumUp_Click);
			// 
			// TRN_ESTIMTableAdapter
			// 
			this.TRN_ESTIMTableAdapter.ClearBeforeFill = true;
			// 
			// groupBoxOperation
			// 
			this.groupBoxOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBoxOperation.Controls.Add(this.buttonYayoiCsv);
			this.groupBoxOperation.Controls.Add(this.buttonExportExcel);
			this.groupBoxOperation.Controls.Add(this.buttonResetUnitPrices);
			this.groupBoxOperation.Controls.Add(this.buttonSumUp);
			this.groupBoxOperation.Location = new System.Drawing.Point(685, 168);
			this.groupBoxOperation.Name = "groupBoxOperation";
			this.groupBoxOperation.Size = new System.Drawing.Size(227, 80);
			this.groupBoxOperation.TabIndex = 2;
			this.groupBoxOperation.TabStop = false;
			this.groupBoxOperation.Text = "操作";
			// 
			// buttonExportExcel
			// 
			this.buttonExportExcel.Location = new System.Drawing.Point(116, 16);
			this.buttonExportExcel.Name = "buttonExportExcel";
			this.buttonExportExcel.Size = new System.Drawing.Size(94, 23);
			this.buttonExportExcel.TabIndex = 2;
			this.buttonExportExcel.Text = "EXCEL 出力";
			this.buttonExportExcel.UseVisualStyleBackColor = true;
			this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
			// 
			// buttonResetUnitPrices
			// 
			this.buttonResetUnitPrices.Location = new System.Drawing.Point(16, 45);
			this.buttonResetUnitPrices.Name = "buttonResetUnitPrices";
			this.buttonResetUnitPrices.Size = new System.Drawing.Size(94, 23);
			this.buttonResetUnitPrices.TabIndex = 1;
			this.buttonResetUnitPrices.Text = "単価再計算";
			this.buttonResetUnitPrices.UseVisualStyleBackColor = true;
			this.buttonResetUnitPrices.Click += new System.EventHandler(this.buttonResetUnitPrices_Click);
			// 
			// buttonYayoiCsv
			// 
			this.buttonYayoiCsv.Location = new System.Drawing.Point(116, 45);
			this.buttonYayoiCsv.Name = "buttonYayoiCsv";
			this.buttonYayoiCsv.Size = new System.Drawing.Size(94, 23);
			this.buttonYayoiCsv.TabIndex = 2;
			this.buttonYayoiCsv.Text = "弥生CSV出力";
			this.buttonYayoiCsv.UseVisualStyleBackColor = true;
			this.buttonYayoiCsv.Click += new System.EventHandler(this.buttonYayoiCsv_Click);
			// 
			// UserCtrlEstim
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxOperation);
			this.Controls.Add(this.groupBoxEstim);
			this.Controls.Add(this.dataGridView);
			this.Name = "UserCtrlEstim";
			this.Size = new System.Drawing.Size(915, 251);
			this.Load += new System.EventHandler(this.Estim_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_ESTIM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBoxEstim.ResumeLayout(false);
			this.groupBoxEstim.PerformLayout();
			this.groupBoxOperation.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private WeldaNex.DataGrid.SaDataGridView dataGridView;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private valvirenDataSet valvirenDS;
		private System.Windows.Forms.BindingSource bindingSourceTRN_ESTIM;
		private VALVIREN.valvirenDataSetTableAdapters.TRN_ESTIMTableAdapter TRN_ESTIMTableAdapter;
		private System.Windows.Forms.GroupBox groupBoxEstim;
		private System.Windows.Forms.TextBox textBoxMarketPriceRate;
		private System.Windows.Forms.Label labelPercent2;
		private System.Windows.Forms.Label labelMarketPriceRate;
		private System.Windows.Forms.TextBox textBoxCostRate;
		private System.Windows.Forms.Label labelCostRate;
		private System.Windows.Forms.Label labelPercent;
		private System.Windows.Forms.TextBox textBoxTotalCost;
		private System.Windows.Forms.Label labelTotalCost;
		private System.Windows.Forms.TextBox textBoxTotalRetailPrice;
		private System.Windows.Forms.Label labelEstimTotalPrice;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label labelYen;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textBoxTotalMarketPrice;
		private System.Windows.Forms.Label labelMarketPrice;
		private System.Windows.Forms.TextBox textBoxTotalVolume;
		private System.Windows.Forms.Label labelTotalVolume;
		private System.Windows.Forms.Label labelM3;
		private System.Windows.Forms.Button buttonSumUp;
		private System.Windows.Forms.GroupBox groupBoxOperation;
		private System.Windows.Forms.Button buttonResetUnitPrices;
		private System.Windows.Forms.TextBox textBoxRealMarketPriceRate;
		private System.Windows.Forms.Label labelPercent4;
		private System.Windows.Forms.Label labelRealMarketPriceRate;
		private System.Windows.Forms.TextBox textBoxRealCostRate;
		private System.Windows.Forms.Label labelRealCostRate;
		private System.Windows.Forms.Label labelPercent3;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColOrderNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColDivision;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColMaterialNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColMaterial;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColLength;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColWidth;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColHeight;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ColCalculateDivision;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColSpec;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColCount;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColUnit;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColTotalVolume;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitCost;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColTotalCost;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitRetailPrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColRetailPrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitMarketPrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColMarketPrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColNote;
		private System.Windows.Forms.DataGridViewTextBoxColumn insertDatetimeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn updateDatetimeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deleteDatetimeDataGridViewTextBoxColumn;
		private System.Windows.Forms.Button buttonExportExcel;
		private System.Windows.Forms.Button buttonYayoiCsv;
	}
}
