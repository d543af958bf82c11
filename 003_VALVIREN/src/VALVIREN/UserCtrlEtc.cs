/*
 * Hosts the grid of miscellaneous cost lines for one order, bound to the TRN_MATERIAL table of a
 * private dataset and filled either from the order's own saved rows or, in copy mode, from another
 * order's rows re-marked as new. On load and after each refill, the combo box item lists are
 * rebuilt from master tables plus whatever values the data already holds, and each row's amount
 * and the grand total are recomputed. Edits to quantity or unit price recompute that row's amount,
 * which in turn refreshes the total and asks the parent form to recompute its own. The parent
 * drives saving, change detection, edit commit or cancel, and collecting estimate rows, while the
 * two buttons exchange costs with the parent's contract summary.
 */
using ErrorManager = WeldaNex.Error.ErrorManager;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Collections;
using VALVIREN.valvirenDataSetTableAdapters;
namespace VALVIREN {
    public partial class UserCtrlEtc : UserControl {
        /// <summary>
        /// Int32.MinValue here means the order has no number yet, which IsNewMode reports;
        /// UpdateRowKeys stamps this value onto every added row, so it has to hold the real order
        /// number before SaveToDB runs.
        /// </summary>
        int                         m_orderNo;
        FormEstimate                m_parent;
        /// <summary>
        /// Only "ColPrice" is registered, so CalcTotal and InitialCalcOnLoad produce exactly one
        /// total, shown in textBoxPriceTotal.
        /// </summary>
        Hashtable                   m_totalTextBoxRelation;       // <String ColName, TextBox>
        /// <summary>
        /// The format for each total text box is keyed by the same column name as
        /// m_totalTextBoxRelation, and CalcTotal looks up both with one key.
        /// </summary>
        Hashtable                   m_totalTextBoxFormatRelation;       // <String ColName, String format>

        public bool IsNewMode {     // 新規入力：true  更新：false
            get   {return (m_orderNo == Int32.MinValue);}
        }

        public bool IsCopyMode {     // 複製入力：true  それ以外：false
            get   {return (m_copySrcOrderNo != Int32.MinValue);}
        }

        int m_copySrcOrderNo = Int32.MinValue;

        public int OrderNoOfCopySrc {     // 複写元のオーダ番号 複製入力以外：Int32.MinValue
            get {return m_copySrcOrderNo;}
            set {m_copySrcOrderNo = value;}
        }

        public int OrderNo {
            get {return m_orderNo;}
            set {m_orderNo = value;}
        }

        /// <summary>
        /// Holds the unformatted decimal that CalcTotal stores in the text box's Tag, so the parent
        /// gets a number rather than the "{0:N0}" text; it is null until CalcTotal has run once.
        /// </summary>
        public decimal? AmountTotal {
            get {return (Decimal?)textBoxPriceTotal.Tag;}
        }

        public UserCtrlEtc(int orderNo, FormEstimate parent) {
            InitializeComponent();
            m_orderNo = orderNo;
            m_parent = parent;

            m_totalTextBoxRelation = new Hashtable();
            m_totalTextBoxRelation.Add("ColPrice", textBoxPriceTotal);
            m_totalTextBoxFormatRelation = new Hashtable();
            m_totalTextBoxFormatRelation.Add("ColPrice", "{0:N0}");
        }

        // ローディング
        private void Etc_Load(object sender, EventArgs e) {
            // The order of steps matters: rows must be loaded before InitComboBoxColumnItems
            // copies their values into the combo lists, and before InitialCalcOnLoad reads
            // quantity and unit price from the grid cells.
            try {
                if (IsCopyMode) {    // 複製入力
                    MakeCopyData();
                } else {    // 新規入力または更新
                    TRN_MATERIALTableAdapter.FillEtcByOrderNo(valvirenDS.TRN_MATERIAL, m_orderNo);
                }
                InitComboBoxColumnItems();
                InitialCalcOnLoad();
            } catch (Exception ex) {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        // 複製データ作成
        public void MakeCopyData() {
            // A separate table is filled so that the copied rows can be re-marked as new before
            // they enter the bound table.
            valvirenDataSet.TRN_MATERIALDataTable tableTRN_MATERIAL = new valvirenDataSet.TRN_MATERIALDataTable();
            // 複写元の木材その他を取得
            TRN_MATERIALTableAdapter.FillEtcByOrderNo(tableTRN_MATERIAL, m_copySrcOrderNo);
            foreach (valvirenDataSet.TRN_MATERIALRow row in tableTRN_MATERIAL.Rows) {
                // Rows fresh from a fill are Unchanged, which SetAdded requires; as Added rows
                // they are inserted under the new order on save instead of updating the source
                // order's rows.
                row.SetAdded();
                // Int32.MinValue is a placeholder until UpdateRowKeys writes m_orderNo, Division
                // and MaterialNo into each added row.
                row["OrderNo"] = Int32.MinValue;
                row["UpdateDatetime"] = DBNull.Value;
                row["DeleteDatetime"] = DBNull.Value;
                // ImportRow keeps the Added state and the values just set.
                valvirenDS.TRN_MATERIAL.ImportRow(row);
            }
        }

        // 変更取消
        public void RejectChanges() {
            // In copy mode every row is Added, so rejecting removes them all, and the copy has to
            // be rebuilt from the source order.
            valvirenDS.TRN_MATERIAL.RejectChanges();
            if (IsCopyMode) {    // 複製入力
                MakeCopyData();
            }
            InitComboBoxColumnItems();
            InitialCalcOnLoad();
        }

        /// <summary>
        /// Each combo column's list is first cleared and rebuilt from its master table, so calling
        /// this again after a refill does not duplicate items.
        /// </summary>
        private void InitComboBoxColumnItems() {
            // 名称コンボボックスアイテム
            DataGridViewComboBoxColumn cmbCol = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbName"];
            valvirenDataSet.MST_ITEMDataTable tableMST_ITEM = new valvirenDataSet.MST_ITEMDataTable();
            new VALVIREN.valvirenDataSetTableAdapters.MST_ITEMTableAdapter().FillByItemType(tableMST_ITEM, (int)MST_ITEMTableAdapter.MST_ITEM_TYPE.ETC);
            cmbCol.Items.Clear();
            foreach (valvirenDataSet.MST_ITEMRow mst_itemRow in tableMST_ITEM) {
                cmbCol.Items.Add(mst_itemRow["ItemName"]);
            }

            // 単位コンボボックスアイテム
            cmbCol = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbUnit"];
            valvirenDataSet.MST_UNITNAMEDataTable tableMST_UNITNAME = new valvirenDataSet.MST_UNITNAMEDataTable();
            new VALVIREN.valvirenDataSetTableAdapters.MST_UNITNAMETableAdapter().Fill(tableMST_UNITNAME);
            cmbCol.Items.Clear();
            foreach (valvirenDataSet.MST_UNITNAMERow mst_unitnameRow in tableMST_UNITNAME) {
                cmbCol.Items.Add(mst_unitnameRow["UnitName"]);
            }

            // 備考コンボボックスアイテム
            cmbCol = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbNote"];
            valvirenDataSet.MST_NOTEDataTable tableMST_NOTE = new valvirenDataSet.MST_NOTEDataTable();
            new VALVIREN.valvirenDataSetTableAdapters.MST_NOTETableAdapter().FillByNoteKind(tableMST_NOTE, (int)MST_NOTETableAdapter.NOTE_KIND.ETC);
            cmbCol.Items.Clear();
            foreach (valvirenDataSet.MST_NOTERow mst_noteRow in tableMST_NOTE) {
                cmbCol.Items.Add(mst_noteRow["Note"]);
            }

            // その他木拾の各々のデータからコンボボックスアイテムを設定　（そのデータが、マスタに無い場合が有るため）
            WeldaNex.DataGrid.SaDataGridView grid = dataGridView;
            for (int colIdx = 0; colIdx < grid.Columns.Count; colIdx++) {
                if (grid.Columns[colIdx] is DataGridViewComboBoxColumn) {
                    DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)grid.Columns[colIdx];
                    foreach (object rowObj in valvirenDS.TRN_MATERIAL.Rows) {
                        Object obj = ((valvirenDataSet.TRN_MATERIALRow)rowObj)[col.DataPropertyName];
                        if (obj is string) {
                            string str =  (string)obj;
                            if (!col.Items.Contains(str)) {
                                col.Items.Add(str);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// ColPrice is not bound to a data column, so its cells start out empty after every fill
        /// and have to be recomputed row by row before the total is taken.
        /// </summary>
        private void InitialCalcOnLoad() {
            // 行ごとの計算
            WeldaNex.DataGrid.SaDataGridView grid = dataGridView;
            for (int rowIdx = 0; rowIdx < grid.Rows.Count; rowIdx++) {       // rowIndexは、計算対象行のインデックス
                // The placeholder row for new input has no data and is skipped here and in
                // CalcTotal.
                if (rowIdx != grid.NewRowIndex) {
                    CalcRowData(rowIdx);
                }
            }
            // 合計
            foreach (string col in m_totalTextBoxRelation.Keys) {
                CalcTotal(col);
            }
        }

        // 列検証
        private void dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            try {
                DataGridView dgv = (WeldaNex.DataGrid.SaDataGridView)sender;
                DataGridViewRow dgvr = dgv.Rows[e.RowIndex];
                // The formatted value is the text as typed or shown, so "1,000" arrives with its
                // comma.
                string val = e.FormattedValue.ToString();
                // The row's error text is cleared at the start of every cell validation, so a row
                // error lasts only until the next validation in that row passes.
                dgvr.ErrorText = string.Empty;

                string name = dgv.Columns[e.ColumnIndex].Name;
                switch (name) {
                    case "ColCount":   //数量
                        if (string.Empty != val) {
                            decimal d;
                            // When parsing fails, d stays 0, so the negative check below cannot
                            // overwrite the "number required" message.
                            if (!decimal.TryParse(val, out d)) {
                                dgvr.ErrorText = "数値を入力してください。";
                                e.Cancel = true;
                            }
                            if (0 > d) {
                                dgvr.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;
                    case "ColUnitPrice":   //単価
                        if (string.Empty != val) {
                            decimal d;
                            if (!decimal.TryParse(val, out d)) {
                                dgvr.ErrorText = "整数を入力してください。";
                                e.Cancel = true;
                            }
                            // This check runs after the parse check and writes to the same
                            // ErrorText, so for input that fails both, such as "1.5", the user
                            // sees the half-width digits message.
                            Regex regex = new Regex("^[,0-9]+$");
                            if (!regex.IsMatch(val)) {
                                dgvr.ErrorText = "半角数字で入力してください。";
                                e.Cancel = true;
                            }
                            if (0 > d) {
                                dgvr.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;
                }
                // Cancelling keeps the user inside the cell; when the value is only displayed and
                // not being edited, the error text stays on the row but focus is allowed to move.
                if (!dgv.IsCurrentCellInEditMode) {    // 入力中の値でなければ (表示されている値)、エラー表示だけでセルに留めない
                    e.Cancel = false;
                }
            } catch (Exception ex) {
                WeldaNex.Error.ErrorManager.ShowExceptionMessage(ex);
            }
        }

        // DataGridViewのデータ検証
        private void dataGridView_Validating(object sender, CancelEventArgs e) {
            try {
                DataGridViewRow row = ((DataGridView)sender).CurrentRow;
                // A row error text left by dataGridView_CellValidating blocks validation of the
                // whole grid, so ValidateChildren in dataGridView_Leave fails while the current
                // row still has an error.
                if (null != row && string.Empty != row.ErrorText) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                WeldaNex.Error.ErrorManager.ShowExceptionMessage(ex);
            }
        }

        // セル値変更
        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            try {
                DataGridView dataGridView = (DataGridView)sender;
                int rowIndex = e.RowIndex;
                string colName = dataGridView.Columns[e.ColumnIndex].Name;
                // Changing quantity or unit price makes CalcRowData write a new ColPrice value,
                // and that write raises this event again for ColPrice, which then recomputes the
                // total.
                if (colName == "ColCount" || colName == "ColUnitPrice") {     // 数量・単価
                    CalcRowData(rowIndex);
                }
                if (colName == "ColPrice") {     // 金額
                    CalcTotal(colName);
                }
            } catch (Exception ex) {
                WeldaNex.Error.ErrorManager.ShowExceptionMessage(ex);
            }
        }

        // コントロールからフォーカスが離れる直前
        private void dataGridView_Leave(object sender, EventArgs e) {
            try {
                // ValidateChildren raises Validating on the grid, which refuses while the current
                // row carries an error text; only when it passes are pending edits committed.
                if( !this.ValidateChildren() ) {
                    MessageBox.Show("入力内容にエラーがあります。",
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                } else {
                    dataGridView.EndEdit();
                }
            }  catch( Exception ex ) {
                WeldaNex.Error.ErrorManager.ShowExceptionMessage(ex);
            }
        }

        // 入力終了
        public void EndEdit() {
            WeldaNex.DataGrid.SaDataGridView grid = dataGridView;
            // When the current row is the grid's last row, which is the new-input row when one is
            // shown, its edit is cancelled so an empty row is not committed into the table.
            if ( null != grid.CurrentRow &&
                    (grid.CurrentRow.Index + 1) == grid.Rows.Count ) {
                // NewRowIndexは無視する（キャンセル）
                bindingSourceTRN_MATERIAL.CancelEdit();
                grid.CancelEdit();
            } else {
                bindingSourceTRN_MATERIAL.EndEdit();
                grid.EndEdit();
            }
        }

        // 入力キャンセル
        public void CancelEdit() {
            bindingSourceTRN_MATERIAL.CancelEdit();
            dataGridView.CancelEdit();
        }

        // ErrorProviderクリア
        public void ClearErrorProvider() {
            errorProvider.Clear();
        }

        // データベースへの保存
        public void SaveToDB() {
            Trace.WriteLine("Etc SaveToDB()");
            // Keys must be renumbered before checking for changes, because renumbering can itself
            // mark Unchanged rows as Modified.
            UpdateRowKeys();

            if (valvirenDS.HasChanges()) {      // 変更有り
                Trace.WriteLine("Etc SaveToDB() Saving ...");
                for (int idx = 0; idx < valvirenDS.TRN_MATERIAL.Rows.Count; idx++) {    // 処理しやすいようにForループ
                    System.Data.DataRow row = valvirenDS.TRN_MATERIAL.Rows[idx];
                    Trace.Write("Row # " + idx.ToString() + " state = " + row.RowState.ToString());
                    if (row.RowState != System.Data.DataRowState.Deleted) {
                        Trace.Write("  OrderNo = " + row["OrderNo"].ToString());
                        Trace.Write("  Division = " + row["Division"].ToString());
                        Trace.Write("  MaterialNo = " + row["MaterialNo"].ToString());
                        Trace.Write("  Unit = " + row["Unit"].ToString());
                    }
                    Trace.Write("\n");
                    switch (row.RowState) {
                        case System.Data.DataRowState.Added:        // 追加
                            // Only the timestamps are set here; the key columns were already
                            // filled by UpdateRowKeys.
                            row["InsertDatetime"] = DateTime.Now;
                            break;
                        case System.Data.DataRowState.Modified:     // 変更
                            row["UpdateDatetime"] = DateTime.Now;
                            break;
                    }
                }
                // The adapter writes inserts, updates and deletes in one call; the refill then
                // replaces the table contents, since the adapter clears the table before filling,
                // and the combo lists and ColPrice cells have to be rebuilt as on load.
                this.TRN_MATERIALTableAdapter.Update(valvirenDS.TRN_MATERIAL);     // Datasetの更新
                // 更新後のUpdateDatetimeを画面のDataGridViewに反映する為
                TRN_MATERIALTableAdapter.FillEtcByOrderNo(valvirenDS.TRN_MATERIAL, m_orderNo);
                InitComboBoxColumnItems();
                InitialCalcOnLoad();
            }

        }

        // データベースの変更を促す操作が行われているかどうか
        public bool IsModified() {
            // Renumbering runs before the check, so a deleted row that shifts later MaterialNo
            // values also marks those later rows as changed.
            UpdateRowKeys();
            return valvirenDS.HasChanges();
        }

        // 行キーの更新
        private void UpdateRowKeys() {
            Trace.WriteLine("Etc UpdateRowKeys()");
            // MaterialNo is renumbered from 1 over the rows that are not deleted, in table order;
            // for example Unchanged 1, Deleted, Unchanged 3, Added become 1, skipped, 2, 3.
            int cntMaterialNo = 1;
            for (int idx = 0; idx < valvirenDS.TRN_MATERIAL.Rows.Count; idx++) {    // 処理しやすいようにForループ
                System.Data.DataRow row = valvirenDS.TRN_MATERIAL.Rows[idx];
                Trace.Write("Row # " + idx.ToString() + " state = " + row.RowState.ToString());
                // Deleted rows are skipped here because reading their current values throws.
                if (row.RowState != System.Data.DataRowState.Deleted) {
                    Trace.Write("  OrderNo = " + row["OrderNo"].ToString());
                    Trace.Write("  Division = " + row["Division"].ToString());
                    Trace.Write("  MaterialNo = " + row["MaterialNo"].ToString());
                    Trace.Write("  Unit = " + row["Unit"].ToString());
                }
                Trace.Write("\n");
                switch (row.RowState) {
                    case System.Data.DataRowState.Deleted:        // 削除
                        // do nothing
                        break;
                    case System.Data.DataRowState.Added:        // 追加
                        row["OrderNo"] = m_orderNo;
                        row["Division"] = (int)TRN_MATERIALTableAdapter.MATERIAL_DIVISION.ETC;
                        row["MaterialNo"] = cntMaterialNo;
                        cntMaterialNo++;
                        break;
                    case System.Data.DataRowState.Unchanged:    // 未変更
                    case System.Data.DataRowState.Modified:     // 変更
                        // Writing only when the value differs keeps untouched rows Unchanged when
                        // numbering already matches.
                        if ((int)row["MaterialNo"] != cntMaterialNo) {
                            row["MaterialNo"] = cntMaterialNo;   // 変更されていない場合でも、行キーを正しい値にする
                        }
                        cntMaterialNo++;
                        break;
                }
            }
        }

        // 行ごとの計算式
        private void CalcRowData(int rowIndex) {
            WeldaNex.DataGrid.SaDataGridView grid = dataGridView;

            // 数量の値取得
            decimal count = 0;
            DataGridViewCell cellCount = grid["ColCount", rowIndex];
            // An empty cell holds DBNull, whose text does not parse, so a missing quantity or unit
            // price leaves the amount empty instead of treating it as zero.
            Object objCount = cellCount.Value;
            if (!Decimal.TryParse(objCount.ToString(), out count)) {
                objCount = null;
            }

            // 単価の値取得
            decimal price = 0;
            DataGridViewCell cellPrice = grid["ColUnitPrice", rowIndex];
            Object objPrice = cellPrice.Value;
            if (!Decimal.TryParse(objPrice.ToString(), out price)) {
                objPrice = null;
            }

            // 数量・単価から金額を求める
            decimal? amount = (null!=objCount && null!=objPrice)? (price * count):(Decimal?)null;
            // 計算結果をセルに出力
            DataGridViewCell cell = grid["ColPrice", rowIndex];
            if (amount.HasValue) {
                // The cell receives formatted text rather than a decimal; CalcTotal and
                // buttonExport_Click parse it back, and N0 rounds to a whole number.
                cell.Value = String.Format("{0:N0}", amount);
            } else {
                cell.Value = System.DBNull.Value; 
            }
        }

        // 合計
        private void CalcTotal(string col) {
            TextBox textBox = (TextBox)m_totalTextBoxRelation[col];
            decimal total = 0;
            WeldaNex.DataGrid.SaDataGridView grid = dataGridView;
            for (int rowIndex = 0; rowIndex < grid.Rows.Count; rowIndex++) { 
                if (rowIndex != grid.NewRowIndex) {
                    decimal value = 0;
                    object obj = grid[col, rowIndex].Value;
                    // Empty cells and cells whose text does not parse add nothing; the default
                    // decimal parse accepts group separators, so "2,500" counts as 2500.
                    if (DBNull.Value != obj && null != obj && Decimal.TryParse(obj.ToString(), out value)) {
                        total += value;
                    }
                }
            }
            textBox.Text = String.Format((string)m_totalTextBoxFormatRelation[col], total);
            // Tag keeps the raw sum for AmountTotal, since Text is formatted.
            textBox.Tag = total;

            // Only the amount total feeds the parent's overall total, so the parent recomputes
            // after this control's total changes.
            if ("ColPrice" == col) {
                m_parent.CalcTotal();
            }
        }

        // 見積項目の集計
        public bool SumUpEsitimateItems(valvirenDataSet.TRN_ESTIMDataTable table) {
            foreach (DataGridViewRow row in dataGridView.Rows) {
                if (!row.IsNewRow) {		// 新規入力行を除く
                    // Updated before each conversion, so on failure the message names the cell
                    // that could not be read.
                    string column = string.Empty;		// 例外発生時にカラム名を表示する為
                    try {
                        valvirenDataSet.TRN_ESTIMRow newRow = (valvirenDataSet.TRN_ESTIMRow)table.NewRow();
                        newRow.Division = (int)TRN_ESTIMTableAdapter.ESTIM_DIVISION.ETC;
                        column = "ColCmbName";
                        if (DBNull.Value != row.Cells[column].Value) {
                            newRow.Name = Convert.ToString(row.Cells[column].Value);
                        }
                        column = "ColSpec";
                        if (DBNull.Value != row.Cells[column].Value) {
                            newRow.Spec = Convert.ToString(row.Cells[column].Value);
                        }
                        column = "ColCount";
                        if (DBNull.Value != row.Cells[column].Value) {
                            newRow.Count = Convert.ToDecimal(row.Cells[column].Value);
                        }
                        column = "ColCmbUnit";
                        if (DBNull.Value != row.Cells[column].Value) {
                            newRow.Unit = Convert.ToString(row.Cells[column].Value);
                        }
                        column = "ColPrice";
                        if (DBNull.Value != row.Cells[column].Value) {
                            newRow.TotalCost = Convert.ToDecimal(row.Cells[column].Value);
                        }
                        column = "ColCmbNote";
                        if (DBNull.Value != row.Cells[column].Value) {
                            newRow.Note = Convert.ToString(row.Cells[column].Value);
                        }
                        // Rows already added for earlier grid rows stay in the table when a later
                        // row fails and false is returned.
                        table.Rows.Add(newRow);
                    } catch (Exception ex) {
                        // ColSpec is special-cased with its own fixed header text; the other
                        // columns use the header text defined in the grid.
                        string columnHeadText = (column == "ColSpec") ? "規格" : dataGridView.Columns[column].HeaderText;
                        string message = "見積項目の集計に失敗しました。その他木拾いの " + ((row.Index + 1)).ToString() + "行目の \"" + columnHeadText + "\" でエラーが発生しました。";
                        ErrorManager.ShowExceptionMessage(ex, message);
                        return false;
                    }
                }
            }
            // More than one grid row means at least one data row besides the new-input row, so a
            // separator row with only its division set is appended after this control's items.
            if( 1 < dataGridView.Rows.Count ) {
                valvirenDataSet.TRN_ESTIMRow newSeparatorRow = (valvirenDataSet.TRN_ESTIMRow)table.NewRow();
                newSeparatorRow.Division = (int)TRN_ESTIMTableAdapter.ESTIM_DIVISION.OPERATING_COST;		// 見積間の区切り
                table.Rows.Add(newSeparatorRow);
            }
            return true;
        }

        // 契約概要からコピーボタン押下
        private void buttonImport_Click(object sender, EventArgs e) {
            // Cancels any edit in progress before rows are appended under it.
            dataGridView.CancelEdit();
            string message = "契約概要から、木材の製造経費に計上されない経費をコピーします。" + "\n"
                + "（ただし、「その他費用」は除外します。）" + "\n" + "\n" + "コピーしてよろしいですか？";
            if ( DialogResult.Yes == MessageBox.Show(message,
                    Application.ProductName,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1) ) {
                List<CostItem> list = m_parent.GetEtcCostItems();
                if (list.Count == 0) {
                    message = "コピーする経費がありません。";
                    MessageBox.Show(message,
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                // Rows are added to the table behind the binding source, not to the grid directly.
                BindingSource bindingSource = (BindingSource)dataGridView.DataSource;
                if (null != bindingSource) {
                    DataSet dataSet = (DataSet)bindingSource.DataSource;
                    foreach (CostItem item in list) {
                        DataRow row = dataSet.Tables[bindingSource.DataMember].NewRow();
                        // The index is taken before the add, because the new data row appears
                        // where the new-input placeholder stood, and the item fields are then
                        // written into that row.
                        int newRowIndex = dataGridView.NewRowIndex;
                        dataSet.Tables[bindingSource.DataMember].Rows.Add(row);
                        dataGridView.SetValueToCell(newRowIndex, "ColCmbName", item.ItemName);
                        dataGridView.SetValueToCell(newRowIndex, "ColSpec", item.Spec);
                        dataGridView.SetValueToCell(newRowIndex, "ColCmbUnit", item.UnitName);
                        dataGridView.SetValueToCell(newRowIndex, "ColUnitPrice", item.UnitPrice);
                        dataGridView.SetValueToCell(newRowIndex, "ColCount", item.Amount);
                    }
                }
            }
        }

        // 契約概要へ転記ボタン押下
        private void buttonExport_Click(object sender, EventArgs e) {
            // SelectedRows lists only rows selected as whole rows, so selecting single cells
            // counts as selecting nothing here.
            DataGridViewSelectedRowCollection rows = dataGridView.SelectedRows;
            if( null == rows || 0 == rows.Count ) {
                string message = "契約概要の「その他費用」として合算する行を選択して下さい。" + "\n"
                    + "（複数の行を選択することが出来ます）";
                MessageBox.Show(message,
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            } else {
                string message = "選択された" + rows.Count.ToString() + "行の費用を合算して、契約概要の「その他費用」として設定します。" + "\n"
                    + "\n" + "よろしいですか？";
                if (DialogResult.Yes == MessageBox.Show(message,
                        Application.ProductName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1)) {
                    decimal price = 0;
                    foreach (DataGridViewRow row in rows) {
                        object obj = row.Cells["ColPrice"].Value;
                        // ColPrice holds text such as "2,500", which Convert.ToDecimal parses
                        // under the current culture; rows without an amount add nothing.
                        if (null != obj && DBNull.Value != obj) {
                            price += Convert.ToDecimal(obj);
                        }
                    }
                    // The parent receives the sum of the selected rows only, not the grand total.
                    m_parent.SetOtherEtcCost(price);
                }
            }
        }
    }
}
