/*
 * Hosts the resale-material grid for one order: TRN_MATERIAL rows are loaded from the database or
 * copied from another order, edited in a data grid, and saved back. Each edit to a dimension,
 * count or unit price runs CalcRowData, which writes the derived unit-volume, volume and price
 * cells. Those writes raise CellValueChanged again, which runs CalcTotal to refresh the three
 * total boxes and, for price, the parent form's total. Before saving or checking for changes,
 * UpdateRowKeys stamps the order number, division and a gap-free material number on every live
 * row. SumUpEsitimateItems turns the grid rows into estimate rows for the parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using WeldaNex.DataGrid;
using WeldaNex.Error;
using ItemType = VALVIREN.Constants.ItemType;

namespace VALVIREN
{
    public partial class UserCtrlResale : UserControl
    {
        /// <summary>
        /// Order whose rows are shown; int.MinValue means the order has no number yet, which is
        /// what IsNewMode tests.
        /// </summary>
        private int m_orderNo;
        /// <summary>
        /// Order to copy rows from; stays int.MinValue unless a caller sets OrderNoOfCopySrc, and
        /// any other value switches Load and RejectChanges into copy mode.
        /// </summary>
        private int m_copySrcOrderNo = int.MinValue;
        /// <summary>
        /// Parent form; CalcTotal calls back into it whenever the price total changes.
        /// </summary>
        private FormEstimate m_parent;
        /// <summary>
        /// Maps the grid column names ColCount, ColVolume and ColPrice to the text box that shows
        /// that column's total; a column not in this map gets no total.
        /// </summary>
        private System.Collections.Hashtable m_totalTextBoxRelation;
        /// <summary>
        /// Maps the same three column names to the String.Format pattern for their total: whole
        /// numbers for count and price, four decimals for volume.
        /// </summary>
        private System.Collections.Hashtable m_totalTextBoxFormatRelation;
        public bool IsNewMode
        {
            get
            {
                // int.MinValue is the marker for "no order number assigned", so any other value,
                // including zero, counts as an existing order.
                if( int.MinValue == m_orderNo )
                    return true;
                else
                    return false;
            }
        }
        public bool IsCopyMode
        {
            get
            {
                // Copy mode depends only on whether a source order number was set, not on
                // IsNewMode.
                if( int.MinValue != m_copySrcOrderNo )
                    return true;
                else
                    return false;
            }
        }
        public int OrderNoOfCopySrc
        {
            get { return m_copySrcOrderNo; }
            set { m_copySrcOrderNo = value; }
        }
        public int OrderNo
        {
            get { return m_orderNo; }
            set { m_orderNo = value; }
        }
        public decimal? AmountTotal
        {
            get 
            { 
                // CalcTotalSub stores the unformatted decimal in the Tag, so this stays null until
                // the price total has been computed at least once.
                return (decimal?)textBoxPriceTotal.Tag; 
            }
        }

        // コンストラクタ
        public UserCtrlResale( int orderNo, FormEstimate parent )
        {
            // Must run first, because the total text boxes stored in the maps below are created
            // here.
            InitializeComponent();

            m_orderNo = orderNo;
            m_parent = parent;

            // Only these three keys have totals; CalcTotalSub returns early for any other column
            // name.
            m_totalTextBoxRelation = new System.Collections.Hashtable();
            m_totalTextBoxRelation.Add( "ColCount", textBoxTotalCount );
            m_totalTextBoxRelation.Add( "ColVolume", textBoxTotalVolume );
            m_totalTextBoxRelation.Add( "ColPrice", textBoxPriceTotal );

            m_totalTextBoxFormatRelation = new System.Collections.Hashtable();
            m_totalTextBoxFormatRelation.Add( "ColCount", "{0:N0}" );
            m_totalTextBoxFormatRelation.Add( "ColVolume", "{0:N4}" );
            m_totalTextBoxFormatRelation.Add( "ColPrice", "{0:N0}" );
        }

        /// <summary>
        /// Order matters: rows are loaded first, then the combo lists are built, because
        /// InitComboBoxColumnItems also adds any stored value that the lists lack, and the derived
        /// cells and totals are computed last from the loaded values. Any exception is shown to the
        /// user rather than stopping the control.
        /// </summary>
        private void Resale_Load( object sender, EventArgs e )
        {
            try
            {
                if( this.IsCopyMode )
                {
                    // In copy mode nothing is loaded for m_orderNo; the control starts with the
                    // copied rows only.
                    this.MakeCopyData();
                }
                else
                {
                    // TRN_MATERIAL の読込み
                    this.TRN_MATERIALTableAdapter.FillResaleByOrderNo( this.valvirenDS.TRN_MATERIAL, this.m_orderNo );
                }

                // ComboBoxカラムのコンボボックスを初期化
                this.InitComboBoxColumnItems();

                // Derived cells are not stored columns, so they must be computed after every load.
                this.InitialCalcOnLoad();
            }
            catch( Exception ex )
            {
                ErrorManager.ShowExceptionMessage( ex );
            }
        }

        /// <summary>
        /// Reads the source order's rows into a scratch table and imports each into the bound table
        /// as a new row, so saving inserts them under this control's order rather than updating the
        /// source rows.
        /// </summary>
        public void MakeCopyData()
        {
            valvirenDataSet.TRN_MATERIALDataTable table = new valvirenDataSet.TRN_MATERIALDataTable();
            this.TRN_MATERIALTableAdapter.FillResaleByOrderNo( table, this.m_copySrcOrderNo );
            foreach( valvirenDataSet.TRN_MATERIALRow itemRow in table.Rows )
            {
                // SetAdded runs before the field writes because it only accepts rows in the
                // Unchanged state, which freshly filled rows are; ImportRow then keeps the Added
                // state in the bound table.
                itemRow.SetAdded();
                // Placeholder key; UpdateRowKeys later overwrites it with m_orderNo and a new
                // material number.
                itemRow["OrderNo"] = int.MinValue;
                // Clearing the timestamps leaves SaveToDB to stamp InsertDatetime for these rows.
                itemRow["UpdateDatetime"] = System.DBNull.Value;
                itemRow["DeleteDatetime"] = System.DBNull.Value;
                this.valvirenDS.TRN_MATERIAL.ImportRow( itemRow );
            }
        }

        /// <summary>
        /// Restores the bound table to its last accepted state and redoes the combo lists, derived
        /// cells and totals, the same steps as Load.
        /// </summary>
        public void RejectChanges()
        {
            // キャンセルの場合は行いった編集操作を取り消して、変更前の状態にして
            // 登録キーと数量・金額集計表示をきちんと再調整しておく
            this.valvirenDS.TRN_MATERIAL.RejectChanges();
            // RejectChanges removes Added rows, which includes every copied row, so copy mode has
            // to import them again.
            if( this.IsCopyMode )
            {
                this.MakeCopyData();
            }
            this.InitComboBoxColumnItems();
            this.InitialCalcOnLoad();
        }

        /// <summary>
        /// ComboBoxカラムのComboBoxの初期化。既登の入力値はなんとしても表示できるようにする。
        /// </summary>
        private void InitComboBoxColumnItems()
        {
            // 名称
            DataGridViewComboBoxColumn comboBoxColumn = (DataGridViewComboBoxColumn)this.dataGridView.Columns["ColCmbName"];
            // Each combo column gets its choices from a fresh master-table query, and Items is
            // cleared first, so calling this again does not duplicate entries.
            valvirenDataSet.MST_ITEMDataTable itemTable = new valvirenDataSet.MST_ITEMDataTable();
            // Only item master rows of the resale item type are offered as names.
            new VALVIREN.valvirenDataSetTableAdapters.MST_ITEMTableAdapter().FillByItemType( itemTable, (int)ItemType.Resale );
            comboBoxColumn.Items.Clear();
            foreach( valvirenDataSet.MST_ITEMRow drow in itemTable )
            {
                comboBoxColumn.Items.Add( drow["ItemName"] );
            }

            comboBoxColumn = (DataGridViewComboBoxColumn)this.dataGridView.Columns["ColCmbMaterial"];
            valvirenDataSet.MST_MATERIALDataTable materialTable = new valvirenDataSet.MST_MATERIALDataTable();
            // Likewise only materials of the resale material type are offered.
            new VALVIREN.valvirenDataSetTableAdapters.MST_MATERIALTableAdapter().FillByMaterialType( materialTable, (int)MaterialType.Resale );
            comboBoxColumn.Items.Clear();
            foreach( valvirenDataSet.MST_MATERIALRow drow in materialTable )
            {
                comboBoxColumn.Items.Add( drow["MaterialName"] );
            }

            // 単位
            comboBoxColumn = (DataGridViewComboBoxColumn)this.dataGridView.Columns["ColCmbUnit"];
            valvirenDataSet.MST_UNITNAMEDataTable unitNameTable = new valvirenDataSet.MST_UNITNAMEDataTable();
            // Units are not filtered; every unit name is offered.
            new VALVIREN.valvirenDataSetTableAdapters.MST_UNITNAMETableAdapter().Fill( unitNameTable );
            comboBoxColumn.Items.Clear();
            foreach( valvirenDataSet.MST_UNITNAMERow drow in unitNameTable )
            {
                comboBoxColumn.Items.Add(drow["UnitName"]);
            }

            // 備考
            comboBoxColumn = (DataGridViewComboBoxColumn)this.dataGridView.Columns["ColCmbNote"];
            valvirenDataSet.MST_NOTEDataTable noteTable = new valvirenDataSet.MST_NOTEDataTable();
            // Note choices are limited to the member note kind.
            new VALVIREN.valvirenDataSetTableAdapters.MST_NOTETableAdapter().FillByNoteKind( noteTable, (int)NoteKind.Member );
            comboBoxColumn.Items.Clear();
            foreach( valvirenDataSet.MST_NOTERow drow in noteTable )
            {
                comboBoxColumn.Items.Add( drow["Note"] );
            }
            
            // ComboBoxカラムのすべてのセルを走査し、セルに現在設定されているアイテムが
            // ComboBoxの選択肢辞自体に登録されていない値なとき、ComboBoxの選択肢に加えておく。
            foreach( DataGridViewColumn column in this.dataGridView.Columns )
            {
                // Covers every combo column in the grid, including any whose master lists were
                // filled above.
                if( column is DataGridViewComboBoxColumn )
                {
                    DataGridViewComboBoxColumn comboBoxColumn1 = (DataGridViewComboBoxColumn)column;
                    foreach( DataRow drow in this.valvirenDS.TRN_MATERIAL.Rows )
                    {
                        // Reads from the bound data row through the column's DataPropertyName, not
                        // from the grid cell.
                        object objValue = drow[ comboBoxColumn1.DataPropertyName ];
                        // DBNull and other non-string values are skipped, so empty cells add
                        // nothing to the list.
                        if( objValue is string )
                        {
                            string strValue = (string)objValue;
                            // Contains prevents a stored value shared by several rows from being
                            // added more than once.
                            if( !comboBoxColumn1.Items.Contains( strValue ) )
                            {
                                comboBoxColumn1.Items.Add( strValue );
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loadイベント処理で挿入データを読み込んだあと、表示される計算列を掃除
        /// 値がなければ何もしない
        /// </summary>
        private void InitialCalcOnLoad()
        {
            // Recomputes the unit volume, volume and price cells of every data row, then all three
            // totals.
            SaDataGridView resaleGridView = this.dataGridView;

            // 単位材積
            // 数量小計
            // 体積
            // 金額小計
            for( int rowIndex = 0; rowIndex < resaleGridView.Rows.Count; rowIndex++ )
            {
                // The blank new-entry row has no values to compute and is excluded from the totals
                // too.
                if( rowIndex != resaleGridView.NewRowIndex )
                {
                    // Passing null makes CalcRowData read the half-split flag from the row's own
                    // checkbox.
                    this.CalcRowData( rowIndex, null );
                }
            }

            // Runs once per key of m_totalTextBoxRelation, so all three totals, including the
            // parent's price total, are refreshed.
            foreach( string strColName in this.m_totalTextBoxRelation.Keys )
            {
                this.CalcTotal( strColName );
            }
        }

        /// <summary>
        /// Records the half-split checkbox value as it was before the edit, in the cell's Tag, for
        /// CellContentClick to use.
        /// </summary>
        private void dataGridView_CellBeginEdit( object sender, DataGridViewCellCancelEventArgs e )
        {
            try
            {
                SaDataGridView gridView = (SaDataGridView)sender;
                if( "ColCalculateDivision" == gridView.Columns[e.ColumnIndex].Name &&
                    gridView.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn )
                {
                    // The cast expects a bool in the cell; any exception is caught below and shown
                    // as a message.
                    gridView["ColCalculateDivision", e.RowIndex].Tag = (bool)gridView["ColCalculateDivision", e.RowIndex].Value;
                }
            }
            catch( Exception ex )
            {
                ErrorManager.ShowExceptionMessage( ex );
            }
        }

        /// <summary>
        /// A click on the half-split checkbox fires before the new value is committed, so the new
        /// state is taken as the inverse of the value saved at CellBeginEdit.
        /// </summary>
        private void dataGridView_CellContentClick( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
                SaDataGridView grid = (SaDataGridView)sender;

                // 半割チェックボックスがクリック（変更）されたら、
                // * 連動して高さカラムの値を空にしたり、可否を Toggle
                // * 単位材積の再計算
                if( "ColCalculateDivision" == grid.Columns[e.ColumnIndex].Name &&
                    grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn )
                {
                    // Example: the Tag holds false when editing starts, so the click means true,
                    // and height is cleared and locked at once.
                    bool cal = !((bool)grid["ColCalculateDivision", e.RowIndex].Tag);
                    this.UpdateColHeightByCalculateDivision( cal, e.RowIndex );
                    // Storing the new state lets a second click within the same edit flip it back
                    // correctly.
                    grid["ColCalculateDivision", e.RowIndex].Tag = cal;
                    // The flag is passed explicitly because the cell's Value may still hold the
                    // old state.
                    this.CalcRowData( e.RowIndex, cal );
                }
            }
            catch( Exception ex )
            {
                ErrorManager.ShowExceptionMessage( ex );
            }
        }

        /// <summary>
        /// When half-split is on, height cannot be used, so the height cell is emptied, made
        /// read-only and shown in gray; turning it off makes it editable and black again.
        /// </summary>
        private void UpdateColHeightByCalculateDivision( bool check, int rowIndex )
        {
            SaDataGridView grid = this.dataGridView;
            if( check )
            {
                // Writing the height only when it is not already empty avoids an extra
                // CellValueChanged and recalculation.
                if( grid["ColHeight", rowIndex].Value != System.DBNull.Value )
                {
                    grid["ColHeight", rowIndex].Value = System.DBNull.Value;
                }
                grid["ColHeight", rowIndex].ReadOnly = true;
                grid["ColHeight", rowIndex].Style.ForeColor = System.Drawing.Color.DarkGray;
            }
            else
            {
                grid["ColHeight", rowIndex].ReadOnly = false;
                grid["ColHeight", rowIndex].Style.ForeColor = System.Drawing.Color.Black;
            }
        }

        // Validating イベントは現在のセルの値が変更されたときだけ発生する
        // この検証ルーチン、条件的には数値カラムしか適用できない
        private void dataGridView_CellValidating( object sender, DataGridViewCellValidatingEventArgs e )
        {
            // Checks the typed text of numeric columns. Each failing check overwrites ErrorText,
            // so the message of the last failing check is the one shown; other columns pass
            // unchecked.
            try
            {
                DataGridView dataGridViewLocal = (SaDataGridView)sender;
                DataGridViewRow row = dataGridViewLocal.Rows[e.RowIndex];
                // FormattedValue is the text as shown or typed, for example "1,500" for a
                // formatted price.
                string item = e.FormattedValue.ToString();

                // Cleared first so that a corrected value removes the row's earlier error.
                row.ErrorText = string.Empty;

                string colName = dataGridViewLocal.Columns[e.ColumnIndex].Name;
                switch( colName )
                {
                    case "ColCount":    // 数量
                        // An empty cell is allowed and skips every check.
                        if( string.Empty != item )
                        {
                            long a;
                            // If parsing fails, a stays 0, so the sign check further down cannot
                            // also fire.
                            if( !long.TryParse( item, out a ) )
                            {
                                row.ErrorText = "整数を入力してください。";
                                e.Cancel = true;
                            }

                            // Accepts only ASCII digits, so a sign, a decimal point or a thousands
                            // separator is rejected here even when the long parse succeeded.
                            Regex reg = new Regex( "^[0-9]+$" );
                            if( !reg.IsMatch( item ) )
                            {
                                row.ErrorText = "半角数字で入力してください。";
                                e.Cancel = true;
                            }

                            if( a < 0 )
                            {
                                row.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;
                    case "ColLength":
                    case "ColWidth":
                    case "ColHeight":
                        if( string.Empty != item )
                        {
                            // Lengths may be fractional; only non-numeric or negative input is
                            // refused.
                            double a;
                            if( !double.TryParse( item, out a ) )
                            {
                                row.ErrorText = "数値を入力してください。";
                                e.Cancel = true;
                            }
                            if( a < 0d )
                            {
                                row.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;
                    case "ColUnitPrice":
                        if( string.Empty != item )
                        {
                            decimal a;
                            if( !decimal.TryParse( item, out a ) )
                            {
                                row.ErrorText = "整数を入力してください。";
                                e.Cancel = true;
                            }

                            // Unlike the count, commas are allowed, so a value shown with
                            // thousands separators such as "1,500" still passes.
                            Regex reg = new Regex( "^[,0-9]+$" );
                            if( !reg.IsMatch( item ) )
                            {
                                row.ErrorText = "半角数字で入力してください。";
                                e.Cancel = true;
                            }

                            if( a < 0 )
                            {
                                row.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;
                }

                // 入力中の値でなければ (表示されている値)、エラー表示だけでセルに留めない
                if( !dataGridViewLocal.IsCurrentCellInEditMode )
                {
                    e.Cancel = false;
                }
            }
            catch( Exception ex )
            {
                ErrorManager.ShowExceptionMessage( ex );
            }
        }

        // Validating イベントは別のセルにフォーカスが移ったときでなく
        // 入力フォームを抜けるときに発生するもようだが、他のコントロールに
        // フォーカスが直接移動しない操作もあるためここでは保険として扱う
        private void dataGridView_Validating( object sender, CancelEventArgs e )
        {
            // Blocks focus from leaving the grid while the current row still shows an error text
            // set by CellValidating.
            try
            {
                SaDataGridView dataGridViewLocal = (SaDataGridView)sender;
                // Rows with errors elsewhere are not checked here; only the current row is.
                DataGridViewRow row = dataGridViewLocal.CurrentRow;   // 行は移動しないためカレント行で良いのである.
                if( row != null )
                {
                    if( string.Empty != row.ErrorText )
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch( Exception ex )
            {
                ErrorManager.ShowExceptionMessage( ex );
            }
        }

        private void dataGridView_CellValueChanged( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
                // Handles cascaded updates: user edits lead to CalcRowData, whose writes to the
                // volume and price cells come back through this handler and refresh the totals.
                SaDataGridView theGrid = (SaDataGridView)sender;
                int rowIndex = e.RowIndex;
                string colName = theGrid.Columns[e.ColumnIndex].Name;
                if( "ColHeight" == colName )
                {
                    decimal a = decimal.MinusOne;
                    // Value.ToString() of DBNull is an empty string, which fails the parse, so an
                    // empty height goes straight on to the recalculation below.
                    if( decimal.TryParse( theGrid["ColHeight", rowIndex].Value.ToString(), out a ) )
                    {
                        if( decimal.Zero == a )
                        {
                            // 0 で上書きすると、0 mm として保存される。 空っぽで上書きするようにする
                            theGrid["ColHeight", rowIndex].Value = System.DBNull.Value;
                            // Setting the cell to DBNull raises this event again, and that second
                            // call does the recalculation, so this call can stop here.
                            return;
                        }
                    }
                }

                if( "ColCalculateDivision" == colName &&
                    theGrid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn )
                {
                    Trace.WriteLine( "CellValueChanged : Value = " + theGrid["ColCalculateDivision", rowIndex].Value.ToString() );
                    object updatevalue = theGrid["ColCalculateDivision", rowIndex].Value;
                    // A null or DBNull checkbox value counts as unchecked.
                    bool check = ( updatevalue != null && updatevalue != DBNull.Value ) ? (bool)updatevalue : false;
                    // Covers changes made outside a click, such as pasting, keeping the height
                    // lock in step with the checkbox.
                    this.UpdateColHeightByCalculateDivision( check, rowIndex );
                }

                if( "ColLength" == colName || "ColWidth" == colName ||
                    "ColHeight" == colName || "ColCount" == colName ||
                    "ColUnitPrice" == colName )
                {
                    // Only user-entered inputs trigger a row recalculation; the computed columns
                    // are not in this list, which keeps the cascade from looping.
                    this.CalcRowData( rowIndex, null );
                }

                if( "ColCount" == colName || "ColPrice" == colName || "ColVolume" == colName )
                {
                    // ColPrice and ColVolume reach here through CalcRowData's own writes, so their
                    // totals follow every input edit; ColCount gets its total directly.
                    this.CalcTotal( colName );
                }
            }
            catch( Exception ex )
            {
                ErrorManager.ShowExceptionMessage( ex );
            }
        }

        private void dataGridView_Leave( object sender, EventArgs e )
        {
            try
            {
                // ValidateChildren runs the validating handlers, including the grid's Validating
                // check above, and returns false if any of them cancelled.
                if( !this.ValidateChildren() )
                {
                    MessageBox.Show( "入力内容にエラーがあります。", Application.ProductName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }
                else
                {
                    // もし最終行にフォーカスが合っていたら、それがバインディングソースに反映されず.Rowsの最後の行になってしまうので抑制する
                    // 通常このグリッドで最終行フォーカスが維持されることはないが、
                    // 保存ボタンがグリッドの下にあってグリッドと被ってしまうので、
                    // タブオーダーを利用して最後の行のセルにフォーカスが移動することはあったりする．
                    dataGridView.EndEdit();
                }
            }
            catch( Exception ex )
            {
                ErrorManager.ShowExceptionMessage( ex );
            }
        }

        /// <summary>
        /// Commits or drops the pending edit. When the current row is the grid's last row, the
        /// pending edit is cancelled instead of committed, so that row is not pushed into the bound
        /// table.
        /// </summary>
        public void EndEdit()
        {
            SaDataGridView gridView = dataGridView;
            // Rows.Count includes the new-entry row, so Index + 1 == Count holds when the cursor
            // sits on the last grid row.
            if( gridView.CurrentRow != null &&
                gridView.CurrentRow.Index + 1 == gridView.Rows.Count )
            {
                this.bindingSourceTRN_MATERIAL.CancelEdit();
                gridView.CancelEdit();
            }
            else
            {
                this.bindingSourceTRN_MATERIAL.EndEdit();
                gridView.EndEdit();
            }
        }

        /// <summary>
        /// Drops the pending edit in both the binding source and the grid.
        /// </summary>
        public void CancelEdit()
        {
            this.bindingSourceTRN_MATERIAL.CancelEdit();
            dataGridView.CancelEdit();
        }

        public void ClearErrorProvider()
        {
            errorProvider.Clear();
        }

        /// <summary>
        /// UpdateRowKeys runs first and can change material numbers, which marks those rows
        /// Modified, so the result includes renumbering.
        /// </summary>
        public bool IsModified()
        {
            this.UpdateRowKeys();

            return valvirenDS.HasChanges();
        }

        /// <summary>
        /// 登録
        /// </summary>
        public void SaveToDB()
        {
            // Saves only when the data set has changes: it stamps timestamps, writes through the
            // table adapter, reloads the order and redoes combo lists and derived cells.
            Trace.WriteLine( "Resale SaveToDB()" );

            // Keys must be set before saving, since new rows still hold the copy placeholder or no
            // order number at all.
            this.UpdateRowKeys();

            if( this.valvirenDS.HasChanges() )
            {
                Trace.WriteLine( "Resale SaveToDB() Saving ..." );
                // Deleted rows are only logged here; reading their fields would throw, which is
                // why the field trace is skipped for them.
                for( int ii = 0; ii < this.valvirenDS.TRN_MATERIAL.Rows.Count; ii++ )
                {
                    DataRow thisRow = this.valvirenDS.TRN_MATERIAL.Rows[ii];

                    Trace.Write( "Row # " + ii.ToString() + " state = " + thisRow.RowState.ToString() );
                    if( DataRowState.Deleted != thisRow.RowState )
                    {
                        Trace.Write( "  OrderNo = " + thisRow["OrderNo"].ToString() );
                        Trace.Write( "  Division = " + thisRow["Division"].ToString() );
                        Trace.Write( "  MaterialNo = " + thisRow["MaterialNo"].ToString() );
                        Trace.Write( "  Unit = " + thisRow["Unit"].ToString() );
                    }
                    Trace.Write( "\n" );

                    switch( thisRow.RowState )
                    {
                        case DataRowState.Added:
                            // Added rows get an insert time and Modified rows an update time;
                            // Unchanged and Deleted rows keep theirs.
                            thisRow["InsertDatetime"] = DateTime.Now;
                            break;
                        case DataRowState.Modified:
                            thisRow["UpdateDatetime"] = DateTime.Now;
                            break;
                    }
                }

                // The adapter sends inserts, updates and deletes according to each row's state.
                this.TRN_MATERIALTableAdapter.Update( this.valvirenDS.TRN_MATERIAL );

                // 真っ新なところから読み込み直すだけ（コミット後はTableが空にならないので）
                this.TRN_MATERIALTableAdapter.FillResaleByOrderNo( this.valvirenDS.TRN_MATERIAL, this.m_orderNo );

                // The reload replaces the table's rows because the adapter clears it before
                // filling, so the combo lists and derived cells must be rebuilt afterwards.
                this.InitComboBoxColumnItems();
                this.InitialCalcOnLoad();
            }
        }

        /// <summary>
        /// 登録データの登録キー項目の 注文No, 区分, 連番 の各データの更新
        /// </summary>
        private void UpdateRowKeys()
        {
            // Walks the rows in table order and gives each live row the next material number,
            // starting at 1. Example: Unchanged (no. 1), Deleted, Modified (no. 3), Added become
            // 1, skipped, 2, 3.
            Trace.WriteLine( "Resale UpdateRowKeys()" );

            int nextMaterialNo = 1;
            for( int ii = 0; ii < this.valvirenDS.TRN_MATERIAL.Rows.Count; ii++ )
            {
                DataRow thisRow = this.valvirenDS.TRN_MATERIAL.Rows[ii];

                Trace.Write( "Row # " + ii.ToString() + " state = " + thisRow.RowState.ToString() );
                if( DataRowState.Deleted != thisRow.RowState )
                {
                    Trace.Write( "  OrderNo = " + thisRow["OrderNo"].ToString() );
                    Trace.Write( "  Division = " + thisRow["Division"].ToString() );
                    Trace.Write( "  MaterialNo = " + thisRow["MaterialNo"].ToString() );
                    Trace.Write( "  Unit = " + thisRow["Unit"].ToString() );
                }
                Trace.Write( "\n" );

                switch( thisRow.RowState )
                {
                    case DataRowState.Deleted:
                        // Deleted rows are skipped without using a number, which closes the gap
                        // they leave.
                        continue;

                    case DataRowState.Added:
                        // New rows get this control's order number and the resale division,
                        // replacing the copy placeholder if there was one.
                        thisRow["OrderNo"] = m_orderNo;
                        thisRow["Division"] = (int)Division.Resale;
                        thisRow["MaterialNo"] = nextMaterialNo;
                        nextMaterialNo++;
                        // NOT NULLなのでユーザ入力から得る空文字で潰さぬよう補正してやる
                        if( thisRow["Unit"] == null || thisRow["Unit"] == DBNull.Value || (string)thisRow["Unit"] == string.Empty )
                        {
                            thisRow["Unit"] = "本";
                        }
                        break;
                    case DataRowState.Unchanged:
                    case DataRowState.Modified:
                        // Writing only when the number differs keeps rows that are already in
                        // order Unchanged.
                        if( (int)thisRow["MaterialNo"] != nextMaterialNo )
                        {
                            thisRow["MaterialNo"] = nextMaterialNo;
                        }
                        nextMaterialNo++;
                        break;
                }
            }
        }

        /// <summary>
        /// 行計算表示を集計します。
        /// CalculateDivision は、他のビューを参照しないのもだから、規格値用の半割フラグを、
        /// 実際に行ごとに編集したグリッド上のチェックボックスの値にかかわらず、引数で指定できるようにしている。
        /// 現状は半割チェックボックスのクリック時に単位材積値を計算するときに使われる。
        /// </summary>
        /// <param name="rowIndex"></param>
        private void CalcRowData( int rowIndex, bool? caluculationDivision )
        {
            // Reads the length, width, height, count and unit price cells, and on each call
            // rewrites the unit-volume, volume and price cells of the row. An input whose text
            // does not parse as a decimal, including an empty cell, is marked null and treated as
            // missing.
            SaDataGridView resaleGridView = this.dataGridView;

            decimal calcL, calcW, calcH;

            calcL = 0m;
            object LValue = resaleGridView["ColLength", rowIndex].Value;
            // DBNull.ToString() is an empty string, which fails the parse, so an empty length is
            // marked missing rather than taken as 0.
            if( !decimal.TryParse( LValue.ToString(), out calcL ) )
            {
                LValue = null;
            }

            calcW = 0m;
            object WValue = resaleGridView["ColWidth", rowIndex].Value;
            if( !decimal.TryParse( WValue.ToString(), out calcW ) )
            {
                WValue = null;
            }

            calcH = 0m;
            object HValue = resaleGridView["ColHeight", rowIndex].Value;
            if( !decimal.TryParse( HValue.ToString(), out calcH ) )
            {
                HValue = null;
            }

            // 半割フラグ
            bool hanwari = false;
            // An explicit flag from the checkbox click wins over the cell, whose Value may not yet
            // reflect the click.
            if( null != caluculationDivision )
            {
                hanwari = (bool)caluculationDivision;
            }
            else
            {
                // If the cell's text is not a bool, TryParse leaves hanwari false.
                bool.TryParse( resaleGridView["ColCalculateDivision", rowIndex].Value.ToString(), out hanwari );
            }

            // The cross-section uses width squared when height is missing, zero or half-split is
            // set; otherwise it uses width times height.
            bool is4SidedCalculation = HValue == null || decimal.Zero == calcH || hanwari;

            decimal calcBM;

            // 数量小計
            decimal calcAmountCount;
            calcAmountCount = 0m;
            object CountValue = resaleGridView["ColCount", rowIndex].Value;
            // An unparseable or empty count makes the volume and price below empty as well.
            if( !decimal.TryParse( CountValue.ToString(), out calcAmountCount ) )
            {
                CountValue = null;
            }


            // 単位材積
            decimal? calcUnitVolume = null;
            // Without both length and width, the unit volume is emptied, and with it the volume
            // below.
            if( LValue != null && WValue != null )
            {
                if( is4SidedCalculation )
                {
                    // Example: L 4000 and W 105 give 4000 × 105 × 105 / 1,000,000,000 = 0.0441,
                    // which rounds to 0.044 at three places.
                    calcBM = calcL * calcW * calcW / 1000000000m;
                    if( hanwari )
                    {
                        // Half-split halves the result and keeps four places: 0.0441 / 2 =
                        // 0.02205, which rounds away from zero to 0.0221.
                        calcUnitVolume = Math.Round( ( calcBM / 2m ), 4, MidpointRounding.AwayFromZero );
                    }
                    else
                    {
                        calcUnitVolume = Math.Round( calcBM, 3, MidpointRounding.AwayFromZero );
                    }
                }
                else
                {
                    // Example: L 4000, W 105 and H 120 give 50,400,000 / 1,000,000,000 = 0.0504.
                    calcBM = calcL * calcW * calcH / 1000000000m;
                    calcUnitVolume = Math.Round( ( calcBM ), 4, MidpointRounding.AwayFromZero );
                }
            }
            if( null != calcUnitVolume )
            {
                resaleGridView["ColUnitVolume", rowIndex].Value = calcUnitVolume;
            }
            else
            {
                resaleGridView["ColUnitVolume", rowIndex].Value = System.DBNull.Value;
            }


            // 体積
            decimal? calcAmountVolume = null;
            if( calcUnitVolume != null && CountValue != null )
            {
                // Not rounded again; a unit volume of 0.044 with a count of 10 gives 0.440.
                calcAmountVolume = (decimal)calcUnitVolume * calcAmountCount;
            }
            if( null != calcAmountVolume )
            {
                resaleGridView["ColVolume", rowIndex].Value = calcAmountVolume;
            }
            else
            {
                resaleGridView["ColVolume", rowIndex].Value = System.DBNull.Value;
            }


            // 金額小計
            decimal calcPrice;
            calcPrice = 0m;
            object UnitPriceValue = resaleGridView["ColUnitPrice", rowIndex].Value;
            if( !decimal.TryParse( UnitPriceValue.ToString(), out calcPrice ) )
            {
                UnitPriceValue = null;
            }

            // Both count and unit price are needed; for example a count of 3 at 1500 gives 4500.
            decimal? price = ( CountValue == null || UnitPriceValue == null ) ? null : (decimal?)( calcPrice * calcAmountCount );
            if( null != price )
            {
                // The price is stored as formatted text such as "4,500"; CalcTotalSub and
                // SumUpEsitimateItems parse it back with separators allowed.
                resaleGridView["ColPrice", rowIndex].Value = String.Format( "{0:N0}", price );
            }
            else
            {
                resaleGridView["ColPrice", rowIndex].Value = System.DBNull.Value;
            }
        }

        /// <summary>
        /// 表示する数量計・金額計のTextBoxコントロールオブジェクトを取得して集計
        /// </summary>
        private void CalcTotal( string col )
        {
            // Totals one column into its text box, then for price asks the parent form to
            // recompute its overall total, which can read AmountTotal.
            this.CalcTotalSub( col, this.m_totalTextBoxRelation, this.m_totalTextBoxFormatRelation );
            if( "ColPrice" == col )
            {
                this.m_parent.CalcTotal();
            }
        }

        /// <summary>
        /// Sums every data row of the given column into the mapped text box. An empty or
        /// unparseable cell adds nothing, so an empty grid shows 0 formatted by the column's
        /// pattern.
        /// </summary>
        private void CalcTotalSub( string col, System.Collections.Hashtable textBoxRelation, System.Collections.Hashtable textBoxFormatRelation )
        {
            TextBox textBox = (TextBox)textBoxRelation[col];
            // Columns without an entry in the map, such as length, return without touching any
            // text box.
            if( null == textBox )
                return;

            decimal totalValue = 0m;

            SaDataGridView gridView = this.dataGridView;

            for( int rowIndex = 0; rowIndex < gridView.Rows.Count; rowIndex++ )
            {
                if( rowIndex == gridView.NewRowIndex )
                    continue;

                decimal value = 0m;

                object objValue = gridView[col, rowIndex].Value;
                // decimal.TryParse accepts thousands separators, so a price cell holding "4,500"
                // adds 4500.
                if( System.DBNull.Value != objValue && objValue != null &&
                    decimal.TryParse( objValue.ToString(), out value ) )
                {
                    totalValue += value;
                }
            }

            textBox.Text = String.Format( (string)textBoxFormatRelation[col], totalValue );
            // The Tag keeps the exact decimal so readers such as AmountTotal do not have to parse
            // the formatted text.
            textBox.Tag = totalValue;       // Format後との値変換しないようTagが無難か...
        }

        /// <summary>
        /// 見積項目の集積
        /// </summary>
        /// <param name="table"></param>
        public bool SumUpEsitimateItems( valvirenDataSet.TRN_ESTIMDataTable table )
        {
            // Appends one estimate row per grid data row, then a footer row; returns false at the
            // first row that fails to convert, leaving the rows already added in the table.
            foreach( DataGridViewRow row in this.dataGridView.Rows )
            {
                if( row.IsNewRow )
                    continue;

                // Tracks the column being read so the error message can name the column that
                // failed.
                string colName = string.Empty;
                try
                {
                    // 見積拾い行への編集データ取り出し
                    valvirenDataSet.TRN_ESTIMRow estimRow = (valvirenDataSet.TRN_ESTIMRow)table.NewRow();
                    // Every row built here gets the resale division.
                    estimRow.Division = (int)Division.Resale;
                    // 名称
                    colName = "ColCmbName";
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        estimRow.Name = Convert.ToString( row.Cells[colName].Value );
                    }
                    // 材質
                    colName = "ColCmbMaterial";
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        estimRow.Material = Convert.ToString( row.Cells[colName].Value );
                    }
                    // 長さ
                    colName = "ColLength";
                    decimal calcL = 0m;
                    // An empty dimension leaves the estimate field unset and counts as 0 when the
                    // spec text is built below.
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        calcL = Convert.ToDecimal( row.Cells[colName].Value ); ;
                        estimRow.Length = calcL;
                    }
                    // 幅
                    colName = "ColWidth";
                    decimal calcW = 0m;
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        calcW = Convert.ToDecimal( row.Cells[colName].Value ); ;
                        estimRow.Width = calcW;
                    }
                    // 高さ
                    colName = "ColHeight";
                    decimal calcH = 0m;
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        calcH = Convert.ToDecimal( row.Cells[colName].Value ); ;
                        estimRow.Height = calcH;
                    }
                    // 半割
                    colName = "ColCalculateDivision";
                    bool hanwari = false;
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        hanwari = Convert.ToBoolean( row.Cells[colName].Value );
                        estimRow.CalculateDivision = hanwari;
                    }
                    // 規格
                    colName = "ColSpec";
                    string spec = string.Empty;
                    // 製品木管理では無条件に3桁区切りに !
                    if( calcH == decimal.Zero )
                    {
                        // 正方形だったり長方形だったり ...
                        if( calcL > decimal.Zero )
                        {
                            if( calcW > decimal.Zero )
                            {
                                spec = string.Format( "{0,6:N0} × {1,4:N0}", calcL, calcW );
                            }
                            else
                            {
                                spec = string.Format( "{0,6:N0}", calcL );
                            }
                        }
                        else
                        {
                            if( calcW > decimal.Zero )
                            {
                                // Only index 1, the width, appears in this pattern; the blank
                                // padding keeps the "×" in the same place when length is missing.
                                spec = string.Format( "       × {1,4:N0}", calcL, calcW );
                            }
                        }
                        // 半割 ...
                        if( hanwari )
                        {
                            // The half-split marker is added only in this two-dimension branch,
                            // which matches the calculation, since half-split clears the height.
                            spec = spec + "    半割";
                        }
                    }
                    else
                    {
                        // 直方体
                        if( calcL > decimal.Zero )
                        {
                            if( calcW > decimal.Zero )
                            {
                                spec = string.Format( "{0,6:N0} ×  {1,4:N0} × {2,4:N0}", calcL, calcW, calcH );
                            }
                            else
                            {
                                spec = string.Format( "{0,6:N0} ×       × {1,4:N0}", calcL, calcH );
                            }
                        }
                        else
                        {
                            if( calcW > decimal.Zero )
                            {
                                spec = string.Format( "       ×  {0,4:N0} × {1,4:N0}", calcW, calcH );
                            }
                            else
                            {
                                // When only the height is known, length and width are shown as
                                // blanks.
                                spec = string.Format( "       ×       × {0,4:N0}", calcH );
                            }
                        }
                    }
                    estimRow.Spec = spec;
                    // 数量
                    colName = "ColCount";
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        estimRow.Count = Convert.ToDecimal( row.Cells[colName].Value );
                    }
                    // 単位
                    colName = "ColCmbUnit";
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        estimRow.Unit = Convert.ToString( row.Cells[colName].Value );
                    }
                    // 単位材積
                    colName = "ColUnitVolume";
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        estimRow.Volume = Convert.ToDecimal( row.Cells[colName].Value );
                    }
                    // 材積
                    colName = "ColVolume";
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        estimRow.TotalVolume = Convert.ToDecimal( row.Cells[colName].Value );
                    }
                    // 金額
                    colName = "ColPrice";
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        // The price cell holds formatted text; the conversion accepts the
                        // thousands separators.
                        estimRow.TotalCost = Convert.ToDecimal( row.Cells[colName].Value );
                    }
                    // 備考
                    colName = "ColCmbNote";
                    if( row.Cells[colName].Value != System.DBNull.Value )
                    {
                        estimRow.Note = Convert.ToString( row.Cells[colName].Value );
                    }

                    table.Rows.Add( estimRow );
                }
                catch( Exception ex )
                {
                    // The spec is not a grid column, so its caption is supplied here instead of
                    // being looked up among the grid's columns.
                    string colCaption = ( colName == "ColSpec" ) ? "規格" : this.dataGridView.Columns[colName].HeaderText;
                    string strMessage =
                        "見積項目の集計に失敗しました。製品木拾いの " +
                            ( row.Index + 1 ).ToString() + "行目の \"" + colCaption + "\" でエラーが発生しました。";
                    ErrorManager.ShowExceptionMessage( ex, strMessage );
                    return false;
                }
            }

            // The footer is added only when the grid has more than one row; since the loop skips
            // the new-entry row, this means at least one data row when that row is present.
            if( this.dataGridView.Rows.Count > 1 )
            {
                // フッター行挿入
                valvirenDataSet.TRN_ESTIMRow estimRow = (valvirenDataSet.TRN_ESTIMRow)table.NewRow();
                estimRow.Division = (int)Division.Footer;
                table.Rows.Add( estimRow );
            }

            return true;
        }
    }

    partial class UserCtrlResale
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            // Releases the designer components, which include the binding source and the error
            // provider, only during an explicit dispose.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            // The base class still disposes the child controls.
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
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
            this.groupBoxTotal = new System.Windows.Forms.GroupBox();
            this.textBoxTotalVolume = new System.Windows.Forms.TextBox();
            this.labelVolume = new System.Windows.Forms.Label();
            this.textBoxTotalCount = new System.Windows.Forms.TextBox();
            this.labelYen = new System.Windows.Forms.Label();
            this.labelM3 = new System.Windows.Forms.Label();
            this.labelCount = new System.Windows.Forms.Label();
            this.textBoxPriceTotal = new System.Windows.Forms.TextBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.valvirenDS = new VALVIREN.valvirenDataSet();
            this.bindingSourceTRN_MATERIAL = new System.Windows.Forms.BindingSource( this.components );
            this.TRN_MATERIALTableAdapter = new VALVIREN.valvirenDataSetTableAdapters.TRN_MATERIALTableAdapter();
            this.dataGridView = new WeldaNex.DataGrid.SaDataGridView();
            this.errorProvider = new System.Windows.Forms.ErrorProvider( this.components );
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDivision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMaterialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCmbName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColCmbMaterial = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCalculateDivision = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCmbUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColUnitVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCmbNote = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.insertDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updateDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxTotal.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.valvirenDS ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bindingSourceTRN_MATERIAL ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTotal
            // 
            this.groupBoxTotal.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.groupBoxTotal.Controls.Add( this.textBoxTotalVolume );
            this.groupBoxTotal.Controls.Add( this.labelVolume );
            this.groupBoxTotal.Controls.Add( this.textBoxTotalCount );
            this.groupBoxTotal.Controls.Add( this.labelYen );
            this.groupBoxTotal.Controls.Add( this.labelM3 );
            this.groupBoxTotal.Controls.Add( this.labelCount );
            this.groupBoxTotal.Controls.Add( this.textBoxPriceTotal );
            this.groupBoxTotal.Controls.Add( this.labelAmount );
            this.groupBoxTotal.Location = new System.Drawing.Point( 3, 101 );
            this.groupBoxTotal.Name = "groupBoxTotal";
            this.groupBoxTotal.Size = new System.Drawing.Size( 520, 52 );
            this.groupBoxTotal.TabIndex = 1;
            this.groupBoxTotal.TabStop = false;
            this.groupBoxTotal.Text = "合計";
            // 
            // textBoxTotalVolume
            // 
            this.textBoxTotalVolume.Location = new System.Drawing.Point( 238, 18 );
            this.textBoxTotalVolume.Name = "textBoxTotalVolume";
            this.textBoxTotalVolume.ReadOnly = true;
            this.textBoxTotalVolume.Size = new System.Drawing.Size( 70, 19 );
            this.textBoxTotalVolume.TabIndex = 3;
            this.textBoxTotalVolume.TabStop = false;
            this.textBoxTotalVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVolume
            // 
            this.labelVolume.AutoSize = true;
            this.labelVolume.Location = new System.Drawing.Point( 203, 21 );
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size( 29, 12 );
            this.labelVolume.TabIndex = 2;
            this.labelVolume.Text = "材積";
            // 
            // textBoxTotalCount
            // 
            this.textBoxTotalCount.Location = new System.Drawing.Point( 73, 18 );
            this.textBoxTotalCount.Name = "textBoxTotalCount";
            this.textBoxTotalCount.ReadOnly = true;
            this.textBoxTotalCount.Size = new System.Drawing.Size( 70, 19 );
            this.textBoxTotalCount.TabIndex = 1;
            this.textBoxTotalCount.TabStop = false;
            this.textBoxTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelYen
            // 
            this.labelYen.AutoSize = true;
            this.labelYen.Location = new System.Drawing.Point( 480, 21 );
            this.labelYen.Name = "labelYen";
            this.labelYen.Size = new System.Drawing.Size( 17, 12 );
            this.labelYen.TabIndex = 7;
            this.labelYen.Text = "円";
            // 
            // labelM3
            // 
            this.labelM3.AutoSize = true;
            this.labelM3.Location = new System.Drawing.Point( 314, 21 );
            this.labelM3.Name = "labelM3";
            this.labelM3.Size = new System.Drawing.Size( 20, 12 );
            this.labelM3.TabIndex = 4;
            this.labelM3.Text = "m3";
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point( 38, 21 );
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size( 29, 12 );
            this.labelCount.TabIndex = 0;
            this.labelCount.Text = "数量";
            // 
            // textBoxPriceTotal
            // 
            this.textBoxPriceTotal.Location = new System.Drawing.Point( 404, 18 );
            this.textBoxPriceTotal.Name = "textBoxPriceTotal";
            this.textBoxPriceTotal.ReadOnly = true;
            this.textBoxPriceTotal.Size = new System.Drawing.Size( 70, 19 );
            this.textBoxPriceTotal.TabIndex = 6;
            this.textBoxPriceTotal.TabStop = false;
            this.textBoxPriceTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point( 369, 21 );
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size( 29, 12 );
            this.labelAmount.TabIndex = 5;
            this.labelAmount.Text = "金額";
            // 
            // valvirenDS
            // 
            this.valvirenDS.DataSetName = "valvirenDataSet";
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
            // dataGridView
            // 
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.ColumnHeadersHeight = 36;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.ColID,
            this.ColOrderNo,
            this.ColDivision,
            this.ColMaterialNo,
            this.ColCmbName,
            this.ColCmbMaterial,
            this.ColLength,
            this.ColWidth,
            this.ColHeight,
            this.ColCalculateDivision,
            this.ColCount,
            this.ColCmbUnit,
            this.ColUnitVolume,
            this.ColVolume,
            this.ColUnitPrice,
            this.ColPrice,
            this.ColCmbNote,
            this.insertDatetimeDataGridViewTextBoxColumn,
            this.updateDatetimeDataGridViewTextBoxColumn,
            this.deleteDatetimeDataGridViewTextBoxColumn} );
            this.dataGridView.DataSource = this.bindingSourceTRN_MATERIAL;
            this.dataGridView.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dataGridView.ImeOnColumns = new string[] {
        "ColCmbName",
        "ColCmbMaterial",
        "ColCmbUnit",
        "ColCmbNote"};
            this.dataGridView.Location = new System.Drawing.Point( 3, 3 );
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.Size = new System.Drawing.Size( 832, 92 );
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridView_CellValueChanged );
            this.dataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler( this.dataGridView_CellBeginEdit );
            this.dataGridView.Leave += new System.EventHandler( this.dataGridView_Leave );
            this.dataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler( this.dataGridView_CellValidating );
            this.dataGridView.Validating += new System.ComponentModel.CancelEventHandler( this.dataGridView_Validating );
            this.dataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridView_CellContentClick );
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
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
            // ColCmbMaterial
            // 
            this.ColCmbMaterial.DataPropertyName = "Material";
            this.ColCmbMaterial.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColCmbMaterial.DisplayStyleForCurrentCellOnly = true;
            this.ColCmbMaterial.HeaderText = "材質";
            this.ColCmbMaterial.Name = "ColCmbMaterial";
            this.ColCmbMaterial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCmbMaterial.Width = 60;
            // 
            // ColLength
            // 
            this.ColLength.DataPropertyName = "Length";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.ColLength.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColLength.HeaderText = "L";
            this.ColLength.MaxInputLength = 12;
            this.ColLength.Name = "ColLength";
            this.ColLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColLength.Width = 50;
            // 
            // ColWidth
            // 
            this.ColWidth.DataPropertyName = "Width";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.ColWidth.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColWidth.HeaderText = "W/Φ";
            this.ColWidth.MaxInputLength = 12;
            this.ColWidth.Name = "ColWidth";
            this.ColWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColWidth.Width = 40;
            // 
            // ColHeight
            // 
            this.ColHeight.DataPropertyName = "Height";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.ColHeight.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColHeight.HeaderText = "H";
            this.ColHeight.MaxInputLength = 12;
            this.ColHeight.Name = "ColHeight";
            this.ColHeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColHeight.Width = 40;
            // 
            // ColCalculateDivision
            // 
            this.ColCalculateDivision.DataPropertyName = "CalculateDivision";
            this.ColCalculateDivision.HeaderText = "半割";
            this.ColCalculateDivision.Name = "ColCalculateDivision";
            this.ColCalculateDivision.Width = 30;
            // 
            // ColCount
            // 
            this.ColCount.DataPropertyName = "Count";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.ColCount.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColCount.HeaderText = "数量";
            this.ColCount.MaxInputLength = 5;
            this.ColCount.Name = "ColCount";
            this.ColCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCount.Width = 40;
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
            // ColUnitVolume
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Format = "N4";
            dataGridViewCellStyle7.NullValue = null;
            this.ColUnitVolume.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColUnitVolume.HeaderText = "単材積";
            this.ColUnitVolume.Name = "ColUnitVolume";
            this.ColUnitVolume.ReadOnly = true;
            this.ColUnitVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnitVolume.Width = 50;
            // 
            // ColVolume
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Format = "N4";
            dataGridViewCellStyle8.NullValue = null;
            this.ColVolume.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColVolume.HeaderText = "材積";
            this.ColVolume.Name = "ColVolume";
            this.ColVolume.ReadOnly = true;
            this.ColVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColVolume.Width = 50;
            // 
            // ColUnitPrice
            // 
            this.ColUnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.ColUnitPrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColUnitPrice.HeaderText = "単価";
            this.ColUnitPrice.MaxInputLength = 10;
            this.ColUnitPrice.Name = "ColUnitPrice";
            this.ColUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnitPrice.Width = 50;
            // 
            // ColPrice
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.ColPrice.DefaultCellStyle = dataGridViewCellStyle10;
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
            // UserCtrlResale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.groupBoxTotal );
            this.Controls.Add( this.dataGridView );
            this.Name = "UserCtrlResale";
            this.Size = new System.Drawing.Size( 838, 156 );
            this.Load += new System.EventHandler( this.Resale_Load );
            this.groupBoxTotal.ResumeLayout( false );
            this.groupBoxTotal.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.valvirenDS ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bindingSourceTRN_MATERIAL ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).EndInit();
            this.ResumeLayout( false );

        }
        #endregion

        /// <summary>
        /// The editing grid, bound to bindingSourceTRN_MATERIAL, whose handlers drive validation,
        /// recalculation and totals.
        /// </summary>
        private WeldaNex.DataGrid.SaDataGridView dataGridView;
        private System.Windows.Forms.GroupBox groupBoxTotal;
        private System.Windows.Forms.TextBox textBoxTotalVolume;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.TextBox textBoxTotalCount;
        private System.Windows.Forms.Label labelYen;
        private System.Windows.Forms.Label labelM3;
        private System.Windows.Forms.Label labelCount;
        /// <summary>
        /// Shows the price total; its Tag holds the unformatted decimal read by AmountTotal.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxPriceTotal;
        private System.Windows.Forms.Label labelAmount;
        /// <summary>
        /// Binds the grid to the TRN_MATERIAL table of valvirenDS; EndEdit and CancelEdit work
        /// through it.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceTRN_MATERIAL;
        /// <summary>
        /// Holds the rows that SaveToDB writes back and that IsModified checks for changes.
        /// </summary>
        private valvirenDataSet valvirenDS;
        /// <summary>
        /// Loads rows by order number and writes them back in SaveToDB; it clears the table before
        /// every fill.
        /// </summary>
        private VALVIREN.valvirenDataSetTableAdapters.TRN_MATERIALTableAdapter TRN_MATERIALTableAdapter;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDivision;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMaterialNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbName;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHeight;
        /// <summary>
        /// Checkbox column for the half-split flag; its cells' Tag holds the value from before the
        /// current edit.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColCalculateDivision;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCount;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbUnit;
        /// <summary>
        /// Unbound computed column; CalcRowData writes the rounded unit volume here.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitVolume;
        /// <summary>
        /// Unbound computed column holding unit volume times count; its changes feed the volume
        /// total.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVolume;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitPrice;
        /// <summary>
        /// Unbound computed column holding the price as formatted text; its changes feed the price
        /// total and the parent form.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrice;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn insertDatetimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn updateDatetimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deleteDatetimeDataGridViewTextBoxColumn;
    }
}
