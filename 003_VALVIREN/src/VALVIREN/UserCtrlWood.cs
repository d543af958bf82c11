/*
 * Edits the wood material rows of one order in a grid. Rows are loaded from TRN_MATERIAL, or
 * cloned from another order in copy mode. Volumes, original sizes, finish area and price are
 * worked out per row, and column totals are kept in read-only text boxes. The derived columns are
 * not bound to the data table, so every load, rollback and save is followed by
 * InitComboBoxColumnItems and InitialCalcOnLoad. A user edit goes through CellValueChanged, which
 * runs CalcRowData, then CalcTotal, then CalcQtyRateAndTotalCost; the last reads totals stored in
 * text box Tags, so it must run last. The owning FormEstimate supplies the production cost and is
 * asked to recompute its own totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using WeldaNex.DataGrid;
using WeldaNex.Error;
using VALVIREN.valvirenDataSetTableAdapters;


namespace VALVIREN
{
    /// <summary>
    /// 木拾いダイアログコントロール
    /// </summary>
    public class UserCtrlWood : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Order whose rows are loaded and saved. int.MinValue means no order exists yet
        /// (IsNewMode). UpdateRowKeys copies this value into every Added row.
        /// </summary>
        private int m_orderNo;                                  ///< オーダー番号
        /// <summary>
        /// Source order for copy mode. The default int.MinValue means copy mode is off. Any other
        /// value makes Load and RejectChanges clone that order's rows as new rows.
        /// </summary>
        private int m_copySrcOrderNo = int.MinValue;            ///< コピー元オーダー番号
        /// <summary>
        /// Owning estimate form. ProductionCostTotal is read from it, and its CalcTotal is called
        /// when the original volume or finish area totals change.
        /// </summary>
        private FormEstimate m_parent;                          ///< 親ダイアログ
        /// <summary>
        /// Maps the grid column names ColCount, ColVolume, ColOriginalVolume, ColFinishArea and
        /// ColPrice to the text box that shows each column's sum. Its keys also drive the total
        /// loop in InitialCalcOnLoad.
        /// </summary>
        private Hashtable m_totalTextBoxRelation;               ///< 列－合計テキストボックスの関係
        /// <summary>
        /// Uses the same keys as m_totalTextBoxRelation, each mapped to the String.Format pattern
        /// for that total: N0 for counts and money, N4 for volumes and areas.
        /// </summary>
        private Hashtable m_totalTextBoxFormatRelation;         ///< 列－合計テキストボックスのフォーマットの関係

        /// <summary>
        /// 新規入力モードであるかどうかの判定
        /// </summary>
        public bool IsNewMode
        {
            // True only while m_orderNo still holds the int.MinValue sentinel, that is, when the
            // control was built without an existing order number.
            get
            {
                if (int.MinValue == m_orderNo)
                    return true;
                else
                    return false;
            }
        }

        ///<summary>
        /// コピーモードであるかどうかの判定
        ///</summary>
        public bool IsCopyMode
        {
            // True whenever OrderNoOfCopySrc holds anything other than int.MinValue.
            get
            {
                if (int.MinValue != m_copySrcOrderNo)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// コピーモード動作のとき、コピー元となるオーダー番号
        /// </summary>
        public int OrderNoOfCopySrc
        {
            // Must be set before the control loads for copy mode to affect the initial rows,
            // because Wood_Load checks IsCopyMode once.
            get { return m_copySrcOrderNo; }
            set { m_copySrcOrderNo = value; }
        }

        /// <summary>
        /// オーダー番号
        /// </summary>
        public int OrderNo
        {
            get { return m_orderNo; }
            // Changing this after load does not reload the grid. It only changes the OrderNo that
            // UpdateRowKeys writes and the order that SaveToDB refills from.
            set { m_orderNo = value; }
        }

        /// <summary>
        /// 原寸材積の合計
        /// </summary>
        public decimal? OrgCubicQtyTotal
        {
            // Returns the decimal that CalcTotalSub stored in the text box Tag. It is null until
            // the ColOriginalVolume total has been computed once.
            get { return (decimal?)textBoxOriginalVolumeTotal.Tag; }
        }

        /// <summary>
        /// 仕上面積の合計
        /// </summary>
        public decimal? FinSurfaceQtyTotal
        {
            // Uses the same Tag mechanism, filled by the ColFinishArea total.
            get { return (decimal?)textBoxFinishAreaTotal.Tag; }
        }

        /// <summary>
        /// 材料費の合計
        /// </summary>
        public decimal? AmountTotal
        {
            // Sum of the ColPrice cells as stored by CalcTotalSub. CalcQtyRateAndTotalCost adds it
            // to the production cost, so it must be computed before that method runs.
            get { return (decimal?)textBoxPriceTotal.Tag; }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="orderNo">オーダー番号</param>
        /// <param name="parent">親ダイアログ</param>
        public UserCtrlWood(int orderNo, FormEstimate parent)
        {
            // Runs first so the total text boxes exist before they are placed in the lookup table
            // below.
            InitializeComponent();

            // Only stores the keys; rows are not read until Wood_Load.
            m_orderNo = orderNo;
            m_parent = parent;
            m_totalTextBoxRelation = new Hashtable();
            m_totalTextBoxRelation.Add("ColCount", textBoxTotalCount);
            m_totalTextBoxRelation.Add("ColVolume", textBoxTotalVolume);
            m_totalTextBoxRelation.Add("ColOriginalVolume", textBoxOriginalVolumeTotal);
            m_totalTextBoxRelation.Add("ColFinishArea", textBoxFinishAreaTotal);
            m_totalTextBoxRelation.Add("ColPrice", textBoxPriceTotal);
            
            // Must carry every key of m_totalTextBoxRelation, because CalcTotalSub looks up the
            // text box and the format by the same column name.
            m_totalTextBoxFormatRelation = new Hashtable();
            // For example, a count total of 1234 shows as "1,234", and a volume total of 0.12347
            // shows as "0.1235" under N4.
            m_totalTextBoxFormatRelation.Add("ColCount", "{0:N0}");
            m_totalTextBoxFormatRelation.Add("ColVolume", "{0:N4}");
            m_totalTextBoxFormatRelation.Add("ColOriginalVolume", "{0:N4}");
            m_totalTextBoxFormatRelation.Add("ColFinishArea", "{0:N4}");
            m_totalTextBoxFormatRelation.Add("ColPrice", "{0:N0}");
        }


        /// <summary>
        /// コントロールのLoadイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Wood_Load(object sender, EventArgs e)
        {
            // Order matters. Rows come first, then the combo items, which must include values
            // found in the rows, then the derived values.
            try
            {
                // In copy mode the order's own rows are not read at all; the grid starts with only
                // the cloned rows.
                if (IsCopyMode)
                    MakeCopyData();
                else
                    TRN_MATERIALTableAdapter.FillWoodByOrderNo(valvirenDS.TRN_MATERIAL, m_orderNo);
                
                InitComboBoxColumnItems();
                InitialCalcOnLoad();
            }
            catch (Exception ex)
            {
                // Any failure during load is passed to ErrorManager, and the grid stays as far as
                // loading got.
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// コピーモード動作で画面表示を行う場合の、表示データ作成
        /// </summary>
        public void MakeCopyData()
        {
            // Fills a separate table so each source row can be marked Added on its own. Fill
            // leaves rows Unchanged, which is the state SetAdded requires.
            valvirenDataSet.TRN_MATERIALDataTable dt = new valvirenDataSet.TRN_MATERIALDataTable();
            TRN_MATERIALTableAdapter.FillWoodByOrderNo(dt, this.OrderNoOfCopySrc);
            foreach (valvirenDataSet.TRN_MATERIALRow row in dt.Rows)
            {
                // Marking the row Added makes TableAdapter.Update insert it as a new record
                // instead of updating the source order's record.
                row.SetAdded();
                // int.MinValue is the same sentinel IsNewMode tests. UpdateRowKeys overwrites
                // OrderNo with m_orderNo for Added rows before any save or change check. The
                // cleared timestamps leave the copy with no update or delete time, and
                // InsertDatetime is set on save.
                row["OrderNo"] = int.MinValue;
                row["UpdateDatetime"] = System.DBNull.Value;
                row["DeleteDatetime"] = System.DBNull.Value;
                // ImportRow brings the row into the bound table with its Added state. Calling this
                // twice would add the source rows twice, which is why RejectChanges rolls back
                // first.
                this.valvirenDS.TRN_MATERIAL.ImportRow(row);
            }
        }

        /// <summary>
        /// 変更取り消し
        /// </summary>
        public void RejectChanges()
        {
            // Rolls back all edits. Added rows, including cloned copy rows, are removed, and
            // Modified or Deleted rows return to their loaded values.
            valvirenDS.TRN_MATERIAL.RejectChanges();
            // Copy mode clones the source rows again, because the rollback just removed them.
            if (IsCopyMode)
                MakeCopyData();
            
            // The derived columns are unbound, so they are rebuilt after a rollback just as after
            // a load.
            InitComboBoxColumnItems();
            InitialCalcOnLoad();
        }

        /// <summary>
        /// ComboBoxのアイテムの初期化
        /// 独自の値も追加される。
        /// </summary>
        private void InitComboBoxColumnItems()
        {
            DataGridViewComboBoxColumn clmn;
            
            // Each of the four combo columns is refilled from its master table. Items are cleared
            // first, so repeated calls from load, rollback and save do not duplicate entries.
            clmn = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbName"];
            valvirenDataSet.MST_ITEMDataTable itemTable = new valvirenDataSet.MST_ITEMDataTable();
            // Only master items of the WOOD type are offered in the name column; the material and
            // note lists are filtered the same way.
            new valvirenDataSetTableAdapters.MST_ITEMTableAdapter().FillByItemType(itemTable, (int)MST_ITEMTableAdapter.MST_ITEM_TYPE.WOOD); 
            clmn.Items.Clear();
            foreach (valvirenDataSet.MST_ITEMRow row in itemTable)
            {
                clmn.Items.Add(row["ItemName"]);
            }

            clmn = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbMaterial"];
            valvirenDataSet.MST_MATERIALDataTable materialTable = new valvirenDataSet.MST_MATERIALDataTable();
            new valvirenDataSetTableAdapters.MST_MATERIALTableAdapter().FillByMaterialType(materialTable, (int)MST_MATERIALTableAdapter.MATERIAL_TYPE.WOOD);
            clmn.Items.Clear();
            foreach (valvirenDataSet.MST_MATERIALRow row in materialTable)
            {
                clmn.Items.Add(row["MaterialName"]);
            }

            clmn = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbUnit"];
            valvirenDataSet.MST_UNITNAMEDataTable unitNameTable = new valvirenDataSet.MST_UNITNAMEDataTable();
            // Unit names are loaded without a type filter, unlike the other three lists.
            new valvirenDataSetTableAdapters.MST_UNITNAMETableAdapter().Fill(unitNameTable);
            clmn.Items.Clear();
            foreach (valvirenDataSet.MST_UNITNAMERow row in unitNameTable)
            {
                clmn.Items.Add(row["UnitName"]);
            }

            clmn = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbNote"];
            valvirenDataSet.MST_NOTEDataTable noteTable = new valvirenDataSet.MST_NOTEDataTable();
            new valvirenDataSetTableAdapters.MST_NOTETableAdapter().FillByNoteKind(noteTable, (int)MST_NOTETableAdapter.NOTE_KIND.WOOD);
            clmn.Items.Clear();
            foreach (valvirenDataSet.MST_NOTERow row in noteTable)
            {
                clmn.Items.Add(row["Note"]);
            }

            // コンボボックス列には、マスタと連動しない値がデータ中に存在する可能性がある。
            // その値を各コンボボックス列のアイテムに追加する。

            SaDataGridView dgv = dataGridView;
            // A combo cell whose value is missing from its Items list makes the grid raise a data
            // error. So every string already stored in the rows is added, Contains prevents
            // duplicates, and non-string values such as DBNull are skipped.
            for (int i = 0; i < dgv.Columns.Count; ++i)
            {
                if (dgv.Columns[i] is DataGridViewComboBoxColumn)
                {
                    DataGridViewComboBoxColumn c = (DataGridViewComboBoxColumn)dgv.Columns[i];
                    foreach (valvirenDataSet.TRN_MATERIALRow row in this.valvirenDS.TRN_MATERIAL.Rows)
                    {
                        // Reads by DataPropertyName, so the data table column (Name, Material,
                        // Unit or Note) is used, not the grid column name.
                        object v = row[c.DataPropertyName];
                        if (v is string)
                        {
                            string s = (string)v;
                            if (!c.Items.Contains(s))
                            {
                                c.Items.Add(s);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 画面Loadイベント開始時に呼び出される計算処理
        /// </summary>
        private void InitialCalcOnLoad()
        {
            SaDataGridView dgv = dataGridView;
            // Visits every grid row, including the new-row placeholder. The half-split state is
            // applied to all rows, but values are not computed for the placeholder.
            for (int index = 0; index < dgv.Rows.Count; index++)
            {
                Object cellValue = dgv["ColCalculateDivision", index].Value;
                // Applying the half-split state clears the stored height first, so the row is
                // later computed as four-sided.
                if (cellValue != null && (bool)cellValue == true)
                {
                    UpdateColHeightByCalculateDivision(true, index);
                }
                if (index != dgv.NewRowIndex)
                {
                    CalcRowData(index, null);
                }
            }

            // Refreshes all five summed totals. This also notifies the parent for the original
            // volume and finish area totals.
            foreach (string col in m_totalTextBoxRelation.Keys)
            {
                CalcTotal(col);
            }

            // Must follow the totals, because it reads the original volume and price totals from
            // the text box Tags.
            CalcQtyRateAndTotalCost();
        }

        /// <summary>
        /// セル編集開始前イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void dataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                SaDataGridView dgv = (SaDataGridView)sender;

                // Saves the checkbox value from before the click in the cell Tag. CellContentClick
                // needs this old state to work out the new one, since the click is handled before
                // the new value is committed. The bool cast expects the cell to hold a boolean;
                // any other value throws and reaches the catch.
                if (dgv.Columns[e.ColumnIndex].Name == "ColCalculateDivision" &&
                    dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                {
                    dgv["ColCalculateDivision", e.RowIndex].Tag = (bool)dgv["ColCalculateDivision", e.RowIndex].Value;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// セルのBooleanタイプのセルのクリックされた時の処理 （半割のチェックボックス）
        /// アクティブでないセルは、直接クリックしだけでは、イベントが発生しない様子。
        /// 最後の2つのCase文を入れ替えると、アクティブで無い 半割 チェックボックス
        /// でのクリックイベントがなくなった。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SaDataGridView dgv = (SaDataGridView)sender;

                if (dgv.Columns[e.ColumnIndex].Name == "ColCalculateDivision" &&
                    dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                {
                    // The new state is the opposite of the Tag saved at BeginEdit; for example,
                    // Tag false gives newValue true. Writing the Tag back afterwards lets a second
                    // click in the same edit toggle it back again.
                    bool newValue = !(bool)dgv["ColCalculateDivision", e.RowIndex].Tag;
                    UpdateColHeightByCalculateDivision(newValue, e.RowIndex);
                    dgv["ColCalculateDivision", e.RowIndex].Tag = newValue;

                    // Passes the new state explicitly, so the calculation does not depend on
                    // whether the cell's Value has been committed yet.
                    CalcRowData(e.RowIndex, newValue);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// 半割フラグにあわせて、H列を入力可・不可の処理
        /// </summary>
        /// <param name="check">半割になっている？</param>
        /// <param name="rowIndex">DataGridViewの行</param>
        private void UpdateColHeightByCalculateDivision(bool check, int rowIndex)
        {
            SaDataGridView dgv = dataGridView;

            // When half-split is checked, the height is cleared and locked, so the row is computed
            // four-sided from length and width only. Grey text marks both the height and the
            // derived original height as unused.
            if (check == true)
            {
                // Writing only when the value is not already DBNull avoids raising
                // CellValueChanged for nothing, which would trigger a second recalculation.
                if (dgv["ColHeight", rowIndex].Value != System.DBNull.Value)
                {
                    dgv["ColHeight", rowIndex].Value = System.DBNull.Value;
                }
                dgv["ColHeight", rowIndex].ReadOnly = true;
                dgv["ColHeight", rowIndex].Style.ForeColor = Color.DarkGray;
                dgv["ColOriginalHeight", rowIndex].Style.ForeColor = Color.DarkGray;
            }
            else
            {
                // Unchecking allows editing again but does not restore the earlier height; it has
                // to be entered again.
                dgv["ColHeight", rowIndex].ReadOnly = false;
                dgv["ColHeight", rowIndex].Style.ForeColor = Color.Black;
                dgv["ColOriginalHeight", rowIndex].Style.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 値検証
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                DataGridView dgv = (SaDataGridView)sender;
                DataGridViewRow row = dgv.Rows[e.RowIndex];
                // FormattedValue is the text as typed or displayed. An empty string means the cell
                // is being cleared, and it passes every check below.
                string newValue = e.FormattedValue.ToString();
                // Clears any earlier row error first. Within one column, a later failing check
                // overwrites the message of an earlier one, so only the last message remains. For
                // example, "-3" in ColCount parses, fails the digit pattern, then fails the sign
                // check, and ends with the positive-value message.
                row.ErrorText = string.Empty;

                string trgColKey = dgv.Columns[e.ColumnIndex].Name;

                switch (trgColKey)
                {
                    // Count columns must hold whole, non-negative numbers in half-width digits. A
                    // failed parse leaves val at 0, so the sign check cannot fire on top of a
                    // parse error.
                    case "ColCount":
                    case "ColOriginalCount":
                        if (string.Empty != newValue)
                        {
                            long val = 0L;
                            if (!long.TryParse(newValue, out val))
                            {
                                row.ErrorText = "整数を入力してください。";
                                e.Cancel = true;
                            }

                            // The pattern accepts only ASCII digits, so signs, spaces and
                            // separators that long.TryParse would allow are rejected here.
                            Regex rgValidChar = new Regex(@"^[0-9]+$");
                            if (!rgValidChar.IsMatch(newValue))
                            {
                                row.ErrorText = "半角数字で入力してください。";
                                e.Cancel = true;
                            }
                            if (0L > val)
                            {
                                row.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;
                    // Sizes may have decimals. Only the numeric parse and the sign are checked, so
                    // a thousands separator that double.TryParse accepts also passes.
                    case "ColLength":
                    case "ColWidth":
                    case "ColHeight":
                        if (string.Empty != newValue)
                        {
                            double val = 0.0;
                            if (!double.TryParse(newValue, out val))
                            {
                                row.ErrorText = "数値を入力してください。";
                                e.Cancel = true;
                            }
                            if (0 > val)
                            {
                                row.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;
                    // The unit price may contain commas, such as "12,000", which both
                    // decimal.TryParse and the pattern accept. A decimal point passes the parse
                    // but fails the pattern.
                    case "ColUnitPricePerM3":
                        if (string.Empty != newValue)
                        {
                            decimal val = 0;
                            if (!decimal.TryParse(newValue, out val))
                            {
                                row.ErrorText = "整数を入力してください。";
                                e.Cancel = true;
                            }

                            Regex rgValidChar = new Regex(@"^[,0-9]+$");
                            if (!rgValidChar.IsMatch(newValue))
                            {
                                row.ErrorText = "半角数字で入力してください。";
                                e.Cancel = true;
                            }
                            if (0 > val)
                            {
                                row.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;
                    default:
                        break;
                }
                // 入力中の値でなければ (表示されている値)、エラー表示だけでセルに留めない
                if (!dgv.IsCurrentCellInEditMode)
                    e.Cancel = false;
            }
            catch (Exception ex)
            {
                // Any exception during validation is shown through ErrorManager, and e.Cancel
                // keeps whatever value it had at that point.
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// コントロールの値検証イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void dataGridView_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                SaDataGridView dgv = (SaDataGridView)sender;
                DataGridViewRow row = dgv.CurrentRow;

                // Keeps focus inside the grid while the current row still shows a validation
                // message. Only the current row is checked, so errors left on other rows do not
                // stop focus from leaving.
                if (null != row && string.Empty != row.ErrorText)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// セルの値変化イベント時の処理
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SaDataGridView dgv = (SaDataGridView)sender;
                int changedRowIndex = e.RowIndex;
                string trgColKey = dgv.Columns[e.ColumnIndex].Name;

                // A height of 0 is replaced by DBNull. Returning here skips the calculation,
                // because that assignment raises CellValueChanged again with the empty value, and
                // that second call does the recalculation.
                if (trgColKey == "ColHeight")
                {
                    decimal val = -1;
                    // Value.ToString expects a non-null cell value. DBNull gives an empty string,
                    // which fails the parse and falls through to the normal recalculation.
                    if (decimal.TryParse(dgv["ColHeight", changedRowIndex].Value.ToString(), out val) && 0 == val)
                    {
                        dgv["ColHeight", changedRowIndex].Value = System.DBNull.Value;
                        return;
                    }
                }
                if ( trgColKey == "ColCalculateDivision" && dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn )
                {
                    Trace.WriteLine("CellValueChanged : Value = " + dgv["ColCalculateDivision", changedRowIndex].Value.ToString());
                    // Both null and DBNull count as unchecked, so a row with no stored flag keeps
                    // its height editable.
                    bool val = ( dgv["ColCalculateDivision", changedRowIndex].Value != null) && (dgv["ColCalculateDivision", changedRowIndex].Value != System.DBNull.Value ) ? (bool)dgv["ColCalculateDivision", changedRowIndex].Value : false;
                    UpdateColHeightByCalculateDivision(val, changedRowIndex);
                }

                // Only columns the user edits trigger a row recalculation. The derived columns
                // written by CalcRowData are not in this list, so those writes do not loop back
                // into it.
                if (trgColKey == "ColLength" ||
                    trgColKey == "ColWidth" ||
                    trgColKey == "ColHeight" ||
                    trgColKey == "ColCount" ||
                    trgColKey == "ColOriginalLength" ||
                    trgColKey == "ColUnitPricePerM3")
                {
                    CalcRowData(changedRowIndex, null);
                }

                // Each summed column refreshes its own total. CalcRowData writes ColVolume,
                // ColOriginalVolume, ColFinishArea and ColPrice, and each write re-enters this
                // handler and reaches this block. ColCount is both an input and a summed column,
                // so it reaches both blocks.
                if (trgColKey == "ColCount" ||
                    trgColKey == "ColVolume" ||
                    trgColKey == "ColOriginalVolume" ||
                    trgColKey == "ColFinishArea" ||
                    trgColKey == "ColPrice")
                {
                    CalcTotal(trgColKey);
                }

                if (trgColKey == "ColLength" ||
                    trgColKey == "ColWidth" ||
                    trgColKey == "ColHeight" ||
                    trgColKey == "ColCount" ||
                    trgColKey == "ColOriginalLength" ||
                    trgColKey == "ColUnitPricePerM3")
                {
                    // The cost split runs after the row and its totals are refreshed. Its errors
                    // are shown directly in a message box, not through ErrorManager.
                    try
                    {
                        CalcQtyRateAndTotalCost();
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// データグリッドからフォーカスが離れた時の処理
        /// ロストフォーカス検証実施
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void dataGridView_Leave(object sender, EventArgs e)
        {
            try
            {
                // ValidateChildren raises Validating on the child controls, so a row that still
                // has error text makes it fail and the pending edit stays open. Otherwise the
                // current edit is committed.
                if (!this.ValidateChildren())
                {
                    MessageBox.Show("入力内容にエラーがあります。", Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    dataGridView.EndEdit();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// 編集終了
        /// </summary>
        public void EndEdit()
        {
            SaDataGridView dgv = dataGridView;
            // If the current row is the last grid row, which is the new-row placeholder when
            // adding rows is allowed, its edit is cancelled so a blank row is not committed;
            // anything typed there is lost. Otherwise the binding source and the grid both commit.
            if (dgv.CurrentRow != null && dgv.CurrentRow.Index + 1 == dgv.Rows.Count)
            {
                bindingSourceTRN_MATERIAL.CancelEdit();
                dgv.CancelEdit();
            }
            else
            {
                bindingSourceTRN_MATERIAL.EndEdit();
                dgv.EndEdit();
            }
        }

        /// <summary>
        /// 編集取消
        /// </summary>
        public void CancelEdit()
        {
            // Cancels the pending edit in both the binding source and the grid, which drops
            // uncommitted cell input of the current row.
            bindingSourceTRN_MATERIAL.CancelEdit();
            dataGridView.CancelEdit();
        }
        
        /// <summary>
        /// エラープロバイダの表示クリア
        /// </summary>
        public void ClearErrorProvider()
        {
            // Only clears the error provider; the row error texts set during validation are left
            // as they are.
            this.errorProvider.Clear();
        }

        /// <summary>
        /// データベースに保存されないデータが存在するかの判定
        /// </summary>
        /// <returns>データベースに保存されないデータが存在するかの判定</returns>
        public bool IsModified()
        {
            // UpdateRowKeys runs first, so this check itself writes keys and sequence numbers into
            // the rows. A MaterialNo that moved after a deletion leaves that row Modified, even if
            // nothing else was edited.
            UpdateRowKeys();
            return valvirenDS.HasChanges();
        }

        /// <summary>
        /// データベースに保存されていないデータをデータベースへ保存
        /// </summary>
        public void SaveToDB()
        {
            Trace.WriteLine("Wood SaveToDB()");
            // Keys must be final before Update, because Added rows hold int.MinValue or empty keys
            // until UpdateRowKeys runs.
            UpdateRowKeys();

            if (valvirenDS.HasChanges())
            {
                Trace.WriteLine("Wood SaveToDB() Saving ...");
                // Timestamps depend on the row state. Inserts get InsertDatetime and updates get
                // UpdateDatetime; Deleted rows are left alone, because their fields cannot be
                // written.
                for (int i = 0; i < valvirenDS.TRN_MATERIAL.Rows.Count; ++i)
                {
                    DataRow row = valvirenDS.TRN_MATERIAL.Rows[i];
                    Trace.Write("Row # " + i.ToString() + " state = " + row.RowState.ToString());
                    // The columns of a Deleted row cannot be read, so only its state is traced.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        Trace.Write("  OrderNo = " + row["OrderNo"].ToString());
                        Trace.Write("  Division = " + row["Division"].ToString());
                        Trace.Write("  MaterialNo = " + row["MaterialNo"].ToString());
                        Trace.Write("  Unit = " + row["Unit"].ToString());
                    }
                    Trace.Write("\n");
                    switch (row.RowState)
                    {
                        case DataRowState.Added:
                            row["InsertDatetime"] = DateTime.Now;
                            break;
                        case DataRowState.Modified:
                            row["UpdateDatetime"] = DateTime.Now;
                            break;
                    }
                }
                // Sends all inserts, updates and deletes of the table in one call.
                TRN_MATERIALTableAdapter.Update(this.valvirenDS.TRN_MATERIAL);
                //再描画
                TRN_MATERIALTableAdapter.FillWoodByOrderNo(valvirenDS.TRN_MATERIAL, m_orderNo);
                // The refill drops the unbound derived columns, so the combo lists and
                // calculations are rebuilt exactly as on load.
                InitComboBoxColumnItems();
                InitialCalcOnLoad();
            }
        }

        /// <summary>
        /// データベースに保存されていないデータのキー項目を更新する
        /// </summary>
        private void UpdateRowKeys()
        {
            Trace.WriteLine("Wood UpdateRowKeys()");
            // MaterialNo is a running number from 1 over every row that is not Deleted, in table
            // order. For example, rows in states Unchanged, Deleted, Added, Unchanged get 1,
            // nothing, 2 and 3.
            int materialNo = 1;
            for (int i = 0; i < valvirenDS.TRN_MATERIAL.Rows.Count; ++i)
            {
                DataRow row = valvirenDS.TRN_MATERIAL.Rows[i];
                Trace.Write("Row # " + i.ToString() + " state = " + row.RowState.ToString());
                if (row.RowState != DataRowState.Deleted)
                {
                    Trace.Write("  OrderNo = " + row["OrderNo"].ToString());
                    Trace.Write("  Division = " + row["Division"].ToString());
                    Trace.Write("  MaterialNo = " + row["MaterialNo"].ToString());
                    Trace.Write("  Unit = " + row["Unit"].ToString());
                }
                Trace.Write("\n");

                switch (row.RowState)
                {
                    case DataRowState.Deleted:
                        break;
                    case DataRowState.Added:
                        // A new row receives this control's order number, the WOOD division and
                        // the next sequence number. An empty or missing unit is set to "本".
                        row["OrderNo"] = m_orderNo;
                        row["Division"] = (int)TRN_MATERIALTableAdapter.MATERIAL_DIVISION.WOOD;
                        row["MaterialNo"] = materialNo;
                        ++materialNo;
                        if (row["Unit"] == null || row["Unit"] == System.DBNull.Value || (string)row["Unit"] == string.Empty)
                        {
                            row["Unit"] = "本";
                        }
                        break;
                    case DataRowState.Modified:
                    case DataRowState.Unchanged:
                        // An existing row is written only when its number actually differs, so
                        // untouched rows stay Unchanged. The int cast expects a stored MaterialNo.
                        if ((int)row["MaterialNo"] != materialNo)
                        {
                            row["MaterialNo"] = materialNo;
                        }
                        ++materialNo;
                        break;
                }
            } 
        }

        /// <summary>
        /// 行ごとに必要な計算を実施
        /// </summary>
        /// <param name="rowIndex">データグリッドビューの行番号</param>
        /// <param name="caluculationDivision">半割設定フラグ</param>
        private void CalcRowData(int rowIndex, bool? caluculationDivision)
        {
            // Recomputes every derived cell of one row from its input cells and writes DBNull
            // where an input is missing. A failed parse marks the input as missing instead of
            // throwing. Each ToString call below expects a non-null cell value; DBNull gives an
            // empty string.
            SaDataGridView dgv = dataGridView;

            //// 長さ
            decimal length = 0;
            object valLength = dgv["ColLength", rowIndex].Value;
            if (!decimal.TryParse(valLength.ToString(), out length))
            {
                valLength = null;
            }

            //// 幅
            decimal width = 0;
            object valWidth = dgv["ColWidth", rowIndex].Value;
            if (!decimal.TryParse(valWidth.ToString(), out width))
            {
                valWidth = null;
            }

            //// 高さ
            decimal height = 0;
            object valHeight = dgv["ColHeight", rowIndex].Value;
            if (!decimal.TryParse(valHeight.ToString(), out height))
            {
                valHeight = null;
            }

            //// 半割り
            bool dividedInTwo = false;
            // A null argument means the flag is read from the cell. If the cell text is neither
            // "True" nor "False", dividedInTwo stays false.
            if (caluculationDivision == null)
            {
                if (!bool.TryParse(dgv["ColCalculateDivision", rowIndex].Value.ToString(), out dividedInTwo))
                {
                    // そのまま
                }
            }
            else
            {
                dividedInTwo = (bool)caluculationDivision;
            }

            // 高さ未入力の場合、又は半割の場合
            bool is4SidedCalculation = (valHeight == null || 0 == height) || dividedInTwo;

            //// 数量
            decimal count = 0;
            object valCount = dgv["ColCount", rowIndex].Value;
            if (!decimal.TryParse(valCount.ToString(), out count))
            {
                valCount = null;
            }
            
            //// 単材積
            decimal? unitVolume = null;
            // Unit volume needs both length and width. Dividing by 10^9 turns the mm³ product into
            // m³.
            if (valLength != null && valWidth != null)
            {
                decimal mm3 = (decimal)Math.Pow(10, 9);

                // Four-sided uses the width squared. For example, length 3000 and width 105 give
                // 3000×105×105 = 33,075,000 mm³, which is 0.033075 m³. Rounded to 3 places that is
                // 0.033; halved it is 0.0165375, rounded to 4 places 0.0165.
                if (is4SidedCalculation)
                {
                    // 四方引きの場合は、単材積の小数点第4位を四捨五入する。（四方引きの規定の為)
                    // 4方引き計算 (仕様書の no 02)
                    decimal v2 = length * width * width;
                    decimal v = v2 / mm3;
                    if (dividedInTwo)
                    {
                        // 小数点第４位
                        unitVolume = Math.Round(v / 2, 4, MidpointRounding.AwayFromZero);
                    }
                    else
                    {   
                        unitVolume = Math.Round(v, 3, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // 6方引き計算　(仕様書の no 03)
                    decimal v2 = length * width * height;
                    decimal v = v2 / mm3;
                    // Six-sided uses all three sizes. For example, 3000×105×45 = 14,175,000 mm³
                    // gives 0.014175, rounded to 4 places 0.0142.
                    unitVolume = Math.Round(v, 4, MidpointRounding.AwayFromZero);
                }
            }
            if (unitVolume != null)
            {
                dgv["ColUnitVolume", rowIndex].Value = unitVolume;
            }
            else
            {
                dgv["ColUnitVolume", rowIndex].Value = System.DBNull.Value;
            }

            //// 材積
            decimal? volume = null;
            // Volume is unit volume times count, with no further rounding; for example, 0.033 × 10
            // = 0.33.
            if (unitVolume != null && valCount != null)
            {
                volume = (decimal)unitVolume * count;
            }
            if (volume != null)
            {
                dgv["ColVolume", rowIndex].Value = volume;
            }
            else
            {
                dgv["ColVolume", rowIndex].Value = System.DBNull.Value;
            }

            //// 原寸長さ
            decimal orgLength = 0;
            // Original length is the only original size the user enters; width and height are
            // derived below.
            object valOrgLength = dgv["ColOriginalLength", rowIndex].Value;
            if (!decimal.TryParse(valOrgLength.ToString(), out orgLength))
            {
                valOrgLength = null;
            }

            // 原寸寸法
            decimal? orgWidth = null;
            // Six-sided adds 5 to width and height, so W105 H45 becomes 110 × 50. Four-sided keeps
            // the width as it is.
            if (valWidth != null)
            {
                if (is4SidedCalculation)
                    orgWidth = width;   // 値変化なし
                else
                    orgWidth = width + 5;
            }
            if (orgWidth != null)
            {
                dgv["ColOriginalWidth", rowIndex].Value = orgWidth;
            }
            else
            {
                dgv["ColOriginalWidth", rowIndex].Value = System.DBNull.Value;
            }

            decimal? orgHeight = null;
            // The original height is computed only when a width exists. In the four-sided case it
            // copies the height only when one was entered, so a height entered as 0 stays 0.
            if (valWidth != null)
            {
                if (is4SidedCalculation)
                {
                    if (valHeight != null)
                    {
                        orgHeight = height;
                    }
                    // other value are not set.
                }
                else
                {
                    orgHeight = height + 5;
                }
            }
            if (orgHeight != null)
            {
                dgv["ColOriginalHeight", rowIndex].Value = orgHeight;
            }
            else
            {
                dgv["ColOriginalHeight", rowIndex].Value = System.DBNull.Value;
            }


            //// 原寸単材積
            decimal? orgUnitVolume = null;
            // Uses the same formulas as the unit volume, applied to the original length and the
            // widened sizes. For example, six-sided 4000×110×50 = 22,000,000 mm³ gives 0.022.
            if (valOrgLength != null && orgWidth != null)
            {
                decimal mm3 = (decimal)Math.Pow(10, 9);

                if (is4SidedCalculation)
                {
                    // 四方引きの場合は、単材積の小数点第4位を四捨五入する。（四方引きの規定の為)
                    // 4方引き計算（仕様書の no 02）
                    decimal v2 = orgLength * (decimal)orgWidth * (decimal)orgWidth;
                    decimal v = v2 / mm3;
                    if (dividedInTwo)
                    {
                        // 小数点第４位
                        orgUnitVolume = Math.Round(v / 2, 4, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        orgUnitVolume = Math.Round(v, 3, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // 6方引き計算 (仕様書の no 03)
                    decimal v2 = orgLength * (decimal)orgWidth * (decimal)orgHeight;
                    decimal v = v2 / mm3;
                    orgUnitVolume = Math.Round(v, 4, MidpointRounding.AwayFromZero);
                }
            }
            if (orgUnitVolume != null)
            {
                dgv["ColOriginalUnitVolume", rowIndex].Value = orgUnitVolume;
            }
            else
            {
                dgv["ColOriginalUnitVolume", rowIndex].Value = System.DBNull.Value;
            }

            //// 原寸本数
            decimal? orgCount = null;
            try
            {
                // 丸太１－３以上５００角まで　原寸本数の算出方式
                // 納寸サイズ／原寸サイズ＝数量／前項　切り捨て整数 ＝ A
                // 数量／前項を切り上げた数値　＝　原寸数量
                // A　＜　原寸数量　の場合　A = 原寸数量　にして　造作する。
                // （例）納寸サイズ　３６０　＝　１　：　造作サイズ　３６０＋５　＝　３６５
                //       納寸サイズ　４２０　＜　２　以下　：　造作サイズ　４２０＋５　＝　４２５
                if (0 != length && orgLength >= length)
                {
                    decimal a = Math.Floor(orgLength / length);
                    decimal b = count / a;
                    orgCount = Math.Ceiling(b);
                }

                if (orgCount != null)
                {
                    dgv["ColOriginalCount", rowIndex].Value = orgCount;
                }
                else
                {
                    dgv["ColOriginalCount", rowIndex].Value = System.DBNull.Value;
                }
            }
            catch (DivideByZeroException ex)
            {
                // A division by zero writes the exception's message text into the count cell
                // instead of a number.
                dgv["ColOriginalCount", rowIndex].Value = ex.Message;
            }
            catch
            {
                throw;
            }

            //// OriginalVolume
            decimal? originalVolume = null;
            // Original volume is the original unit volume times the original count; for example,
            // 0.022 × 3 = 0.066.
            if (orgUnitVolume != null && orgCount != null)
            {
                originalVolume = (decimal)orgUnitVolume * (decimal)orgCount;
            }
            if (originalVolume != null)
            {
                dgv["ColOriginalVolume", rowIndex].Value = originalVolume;
            }
            else
            {
                dgv["ColOriginalVolume", rowIndex].Value = System.DBNull.Value;
            }

            //// ColFinishArea
            decimal? finishArea = null;
            if (valLength != null && valWidth != null && valCount != null)
            {
                // Four-sided treats the width as a diameter: side surface π·W·L plus end circles
                // π·(W/2)², then dividing by 1,000,000 turns mm² into m². For example, W100 L1000
                // count 1 gives 314,159.27 + 2 × 7,853.98 = 329,867.23 mm², about 0.3299 m².
                // Half-split uses half the side, one circle and the flat face L×W: 157,079.63 +
                // 7,853.98 + 100,000, about 0.2649 m².
                if (is4SidedCalculation)
                {
                    decimal a = width * 3.14159265359979m * length;
                    decimal b = width / 2m;
                    decimal c = b * b * 3.14159265359979m;
                    decimal d;
                    if (dividedInTwo)
                    {
                        d = a / 2m + c + length * width;
                    }
                    else
                    {
                        d = a + c * 2m;
                    }
                    decimal e = d * count;
                    finishArea = e / 1000000m;
                }
                else
                {
                    // Six-sided takes the whole surface of the box, 2(LW + LH + WH), times the
                    // count. For example, 1000×100×50 gives 2 × (100,000 + 50,000 + 5,000) =
                    // 310,000 mm², which is 0.31 m².
                    decimal a = length * width * 2m;
                    decimal b = length * height * 2m;
                    decimal c = width * height * 2m;
                    decimal d = a + b + c;
                    decimal e = d * count;
                    finishArea = e / 1000000m;
                }
            }
            if (finishArea != null)
            {
                dgv["ColFinishArea", rowIndex].Value = finishArea;
            }
            else
            {
                dgv["ColFinishArea", rowIndex].Value = System.DBNull.Value;
            }


            //// 単価
            decimal unitPricePerM3 = 0;
            object valUnitPricePerM3 = dgv["ColUnitPricePerM3", rowIndex].Value;
            if (!decimal.TryParse(valUnitPricePerM3.ToString(), out unitPricePerM3))
            {
                valUnitPricePerM3 = null;
            }

            //// 金額
            decimal?  price = null;
            // Price is based on the original volume, not the finished one. For example, 50,000 per
            // m³ × 0.066 = 3,300.
            if (valUnitPricePerM3 != null && originalVolume != null)
            {
                price = unitPricePerM3 * (decimal)originalVolume;
            }
            if (price != null)
            {
                // The price is stored as N0 text such as "3,300". Readers parse it back with
                // decimal.TryParse or Convert.ToDecimal, which accept the thousands separator, so
                // fractions survive only as rounded text.
                dgv["ColPrice", rowIndex].Value = string.Format("{0:N0}", price);
            }
            else
            {
                dgv["ColPrice", rowIndex].Value = System.DBNull.Value;
            }
        }

        /// <summary>
        /// 材積比率、製造経費、原価を計算
        /// 原寸材積の合計が計算された後、呼び出される必要がある
        /// </summary>
        public void CalcQtyRateAndTotalCost()
        {
            // Shares the parent's production cost among the rows in proportion to each row's
            // original volume. It also fills the production cost and overall cost boxes.
            SaDataGridView dgv = dataGridView;

            decimal? productionCostTotal = m_parent.ProductionCostTotal;
            textBoxProductionCost.Text = string.Format("{0:N0}", productionCostTotal);

            decimal? costTotal = null;
            // The overall cost stays empty unless both the production cost and the material price
            // total are known; formatting a null value gives an empty text.
            if (null != productionCostTotal && null != AmountTotal)
            {
                costTotal = productionCostTotal + AmountTotal;
            }
            textBoxCostTotal.Text = string.Format("{0:N0}", costTotal);


            // The original volume total comes from the Tag written by CalcTotalSub. If that total
            // has not been computed, this stays 0.
            decimal originalVolumeTotal = 0;
            object valOriginalVolumeTotal = textBoxOriginalVolumeTotal.Tag;
            if (null == valOriginalVolumeTotal || !decimal.TryParse(valOriginalVolumeTotal.ToString(), out originalVolumeTotal))
            {
                valOriginalVolumeTotal = null;
            }


            for (int index = 0; index < dgv.Rows.Count; index++)
            {
                // The new-row placeholder gets no rate or cost.
                if (index != dgv.NewRowIndex)
                {
                    decimal orgVolume = 0;
                    object valOrgVolume = dgv["ColOriginalVolume", index].Value;
                    if (System.DBNull.Value == valOrgVolume || null == valOrgVolume || !decimal.TryParse(valOrgVolume.ToString(), out orgVolume))
                    {
                        valOrgVolume = null;
                    }

                    decimal price = 0;
                    object valprice = dgv["ColPrice", index].Value;
                    if (System.DBNull.Value == valprice || null == valprice || !decimal.TryParse(valprice.ToString(), out price))
                    {
                        valprice = null;
                    }

                    decimal? rate = null;
                    try
                    {
                        if (null != valOrgVolume)
                        {
                            // Rate is the row's original volume divided by the total; for example,
                            // 0.066 / 0.2 = 0.33. If the total is 0, decimal division throws, the
                            // exception message goes into the rate cell, and rate stays null, so
                            // the subtotal and total stay empty.
                            rate = orgVolume / originalVolumeTotal;
                        }
                        if (rate != null)
                        {
                            dgv["ColRate", index].Value = string.Format("{0:N4}", rate);
                        }
                        else
                        {
                            dgv["ColRate", index].Value = System.DBNull.Value;
                        }
                    }
                    catch (DivideByZeroException ex)
                    {
                        dgv["ColRate", index].Value = ex.Message;
                    }
                    catch
                    {
                        throw;
                    }



                    // Subtotal is rate times production cost, using the unrounded rate rather than
                    // its N4 text. For example, 0.33 × 10,000 = 3,300.
                    decimal? subtotal = (null == rate || null == productionCostTotal) ? null : rate * productionCostTotal;
                    if (subtotal != null)
                    {
                        dgv["ColSubtotal", index].Value = string.Format("{0:N0}", subtotal);
                    }
                    else
                    {
                        dgv["ColSubtotal", index].Value = System.DBNull.Value;
                    }

                    // Row cost is the material price plus its share; for example, 3,300 + 3,300 =
                    // 6,600. The price is parsed back from the formatted ColPrice text.
                    decimal? total = (null == valprice || null == subtotal) ? null : (price + subtotal);
                    if (total != null)
                    {
                        dgv["ColTotal", index].Value = string.Format("{0:N0}", total);
                    }
                    else
                    {
                        dgv["ColTotal", index].Value = System.DBNull.Value;
                    }
                }
            }
        }




        /// <summary>
        /// 指定した列に関する合計を計算
        /// 原寸材積・仕上面積の場合は、親ダイアログの合計も再計算する。
        /// </summary>
        /// <param name="col">合計計算を行うカラム名</param>
        private void CalcTotal(string col)
        {
            CalcTotalSub(col, m_totalTextBoxRelation, m_totalTextBoxFormatRelation);
            // Only the original volume and finish area totals are passed on to the parent. By then
            // the Tag is already updated, so OrgCubicQtyTotal and FinSurfaceQtyTotal return the
            // new values when the parent recalculates.
            switch (col)
            {
                case "ColOriginalVolume":
                    m_parent.CalcTotal();
                    break;
                case "ColFinishArea":
                    m_parent.CalcTotal();
                    break;
            }
        }

        /// <summary>
        /// データグリッドビューにおいて、指定列の合計を計算
        /// 合計値を連動するテキストボックスに表示する。
        /// </summary>
        /// <param name="col">対象となるデータグリッドビューの列名</param>
        /// <param name="textBoxRelation">連動して合計を表示するテキストボックス群との Hashtable</param>
        /// <param name="textBoxFormatRelation">合計値表示フォーマット群との Hashtable</param>
        private void CalcTotalSub(string col, Hashtable textBoxRelation, Hashtable textBoxFormatRelation)
        {
            // Column names with no mapped text box are ignored, so calls for other columns do
            // nothing.
            TextBox tbTotal = (TextBox)textBoxRelation[col];
            if (tbTotal == null)
            {
                return;
            }

            decimal total = 0;
            SaDataGridView dgv = dataGridView;
            // Cells that are null, DBNull or not numeric count as zero, and the new-row
            // placeholder is skipped. For example, "3,300" and "1,200" sum to 4,500.
            for (int i = 0; i < dgv.Rows.Count; ++i)
            {
                if (i != dgv.NewRowIndex)
                {
                    decimal val = 0;
                    object v = dgv[col, i].Value;
                    if (System.DBNull.Value != v && null != v && decimal.TryParse(v.ToString(), out val))
                    {
                        total += val;
                    }
                }
            }
            // Text shows the formatted sum, and Tag keeps the exact decimal for the total
            // properties and the cost share. A grid with no rows gives 0, not null.
            tbTotal.Text = String.Format((string)textBoxFormatRelation[col], total);
            tbTotal.Tag = total;
        }

        /// <summary>
        /// 見積項目を木拾いから得られた情報から集計して
        /// 引数で与えられるデータテーブルに1行単位で集計した値をセットする。
        /// </summary>
        /// <param name="table">集計した結果を返すデータテーブル</param>
        /// <returns>集計に成功したかの真偽値</returns>
        public bool SumUpEsitimateItems(valvirenDataSet.TRN_ESTIMDataTable table)
        {
            // Turns each grid row into an estimate row of the WOOD division. At the first row that
            // fails, it shows a message naming the row number and column, then returns false; rows
            // added before that stay in the table.
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                if (!row.IsNewRow)
                {
                    // errorCol is set before each read, so the catch block can name the column
                    // that was being converted.
                    string errorCol = string.Empty;
                    try
                    {
                        valvirenDataSet.TRN_ESTIMRow newRow = (valvirenDataSet.TRN_ESTIMRow)table.NewRow();
                        newRow.Division = (int)TRN_ESTIMTableAdapter.ESTIM_DIVISION.WOOD;

                        errorCol = "ColCmbName";
                        // A DBNull cell leaves the estimate field unset; any other value is
                        // converted with Convert.
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            newRow.Name = Convert.ToString(row.Cells[errorCol].Value);
                        }

                        errorCol = "ColCmbMaterial";
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            newRow.Material = Convert.ToString(row.Cells[errorCol].Value);
                        }

                        errorCol = "ColLength";
                        decimal length = 0;
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            length = Convert.ToDecimal(row.Cells[errorCol].Value);
                            newRow.Length = length;
                        }

                        errorCol = "ColWidth";
                        decimal width = 0;
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            width = Convert.ToDecimal(row.Cells[errorCol].Value);
                            newRow.Width = width;
                        }

                        errorCol = "ColHeight";
                        decimal height = 0;
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            height = Convert.ToDecimal(row.Cells[errorCol].Value);
                            newRow.Height = height;
                        }
 
                        errorCol = "ColCalculateDivision";
                        bool calculateDivision = false;
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            calculateDivision = Convert.ToBoolean(row.Cells[errorCol].Value);
                            newRow.CalculateDivision = calculateDivision;
                        }

                        errorCol = "ColSpec";
                        // 半割の場合、末尾に"　半割"追加
                        string spec = string.Empty;
                        // A height of 0 (also when the cell is DBNull) gives the "L × W" layout. A
                        // length or width that is not positive is left blank, and the padding
                        // keeps the columns lined up. For example, 3000 and 105 give " 3,000 ×
                        // 105"; with half-split, "    半割" is appended. The suffix is added only in
                        // this branch.
                        if (decimal.Zero == height)
                        {
                            if (decimal.Zero < length)
                            {
                                if (decimal.Zero < width)
                                {
                                    spec = string.Format("{0,6:N0} × {1,4:N0}", length, width);
                                }
                                else
                                {
                                    spec = string.Format("{0,6:N0}", length);
                                }
                            }
                            else
                            {
                                if (decimal.Zero < width)
                                {
                                    spec = string.Format("       × {0,4:N0}", width);
                                }
                            }
                            if (calculateDivision)
                            {
                                spec += "    半割";
                            }
                        }
                        else
                        {
                            // With a height the layout is L × W × H. For example, 3000, 105 and 45
                            // give " 3,000 ×   105 ×   45", and a missing length or width leaves
                            // its slot as spaces.
                            if (decimal.Zero < length)
                            {
                                if (decimal.Zero < width)
                                {
                                    spec = string.Format("{0,6:N0} ×  {1,4:N0} × {2,4:N0}", length, width, height);
                                }
                                else
                                {
                                    spec = string.Format("{0,6:N0} ×       × {1,4:N0}", length, height);
                                }
                            }
                            else
                            {
                                if (decimal.Zero < width)
                                {
                                    spec = string.Format("       ×  {0,4:N0} × {1,4:N0}", width, height);
                                }
                                else
                                {
                                    spec = string.Format("       ×       × {0,4:N0}", height);
                                }
                            }
                        }
                        newRow.Spec = spec;

                        errorCol = "ColCount";
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            newRow.Count = Convert.ToDecimal(row.Cells[errorCol].Value);
                        }

                        errorCol = "ColCmbUnit";
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            newRow.Unit = Convert.ToString(row.Cells[errorCol].Value);
                        }

                        errorCol = "ColUnitVolume";
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            newRow.Volume = Convert.ToDecimal(row.Cells[errorCol].Value);
                        }

                        errorCol = "ColVolume";
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            newRow.TotalVolume = Convert.ToDecimal(row.Cells[errorCol].Value);
                        }

                        // The row cost is parsed from the N0 text that CalcQtyRateAndTotalCost
                        // wrote into ColTotal.
                        errorCol = "ColTotal";
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            newRow.TotalCost = Convert.ToDecimal(row.Cells[errorCol].Value);
                        }

                        errorCol = "ColCmbNote";
                        if (row.Cells[errorCol].Value != System.DBNull.Value)
                        {
                            newRow.Note = Convert.ToString(row.Cells[errorCol].Value);
                        }
                        
                        table.Rows.Add(newRow);
                    }
                    catch (Exception ex)
                    {
                        // ColSpec is not a grid column, so its header text is given here directly.
                        string colName = errorCol == "ColSpec"
                            ? "規格"
                            : dataGridView.Columns[errorCol].HeaderText;
                        string message
                            = "見積項目の集計に失敗しました。"
                            + "木材木拾いの " + (row.Index + 1).ToString()
                            + "行目の \"" + colName + "\" でエラーが発生しました。";
                        ErrorManager.ShowExceptionMessage(ex, message);
                        return false;
                    }
                }
            }

            // Rows.Count includes the new-row placeholder, so more than one row means at least one
            // real row. In that case an operating cost row is appended with only its division set.
            if (dataGridView.Rows.Count > 1)
            {
                valvirenDataSet.TRN_ESTIMRow operatingCostRow = (valvirenDataSet.TRN_ESTIMRow)table.NewRow();
                operatingCostRow.Division = (int)TRN_ESTIMTableAdapter.ESTIM_DIVISION.OPERATING_COST;
                table.Rows.Add(operatingCostRow);
            }

            return true;
        }


        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the binding source and error provider that were created with it,
            // so disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            this.bindingSourceTRN_MATERIAL = new System.Windows.Forms.BindingSource(this.components);
            this.valvirenDS = new VALVIREN.valvirenDataSet();
            this.groupBoxTotal = new System.Windows.Forms.GroupBox();
            this.textBoxOriginalVolumeTotal = new System.Windows.Forms.TextBox();
            this.labelOrgTotalVolume = new System.Windows.Forms.Label();
            this.textBoxTotalVolume = new System.Windows.Forms.TextBox();
            this.labelTotalVolume = new System.Windows.Forms.Label();
            this.textBoxTotalCount = new System.Windows.Forms.TextBox();
            this.labelYen = new System.Windows.Forms.Label();
            this.textBoxProductionCost = new System.Windows.Forms.TextBox();
            this.labelProductionCost = new System.Windows.Forms.Label();
            this.textBoxCostTotal = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.labelM2 = new System.Windows.Forms.Label();
            this.labelM32 = new System.Windows.Forms.Label();
            this.labelYen2 = new System.Windows.Forms.Label();
            this.labelM3 = new System.Windows.Forms.Label();
            this.labelYen4 = new System.Windows.Forms.Label();
            this.labelHon = new System.Windows.Forms.Label();
            this.labelTotalCount = new System.Windows.Forms.Label();
            this.textBoxPriceTotal = new System.Windows.Forms.TextBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.textBoxFinishAreaTotal = new System.Windows.Forms.TextBox();
            this.labelFinSquareQty = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.TRN_MATERIALTableAdapter = new VALVIREN.valvirenDataSetTableAdapters.TRN_MATERIALTableAdapter();
            this.dataGridView = new WeldaNex.DataGrid.SaDataGridView();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMaterialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDivision = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ColOriginalLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOriginalWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOriginalHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOriginalCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOriginalUnitVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOriginalVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnitPricePerM3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCmbNote = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColFinishArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColInsertDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUpdateDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeleteDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_MATERIAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).BeginInit();
            this.groupBoxTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceTRN_MATERIAL
            // 
            this.bindingSourceTRN_MATERIAL.DataMember = "TRN_MATERIAL";
            this.bindingSourceTRN_MATERIAL.DataSource = this.valvirenDS;
            // 
            // valvirenDS
            // 
            this.valvirenDS.DataSetName = "valvirenDataSet";
            this.valvirenDS.EnforceConstraints = false;
            this.valvirenDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBoxTotal
            // 
            this.groupBoxTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxTotal.Controls.Add(this.textBoxOriginalVolumeTotal);
            this.groupBoxTotal.Controls.Add(this.labelOrgTotalVolume);
            this.groupBoxTotal.Controls.Add(this.textBoxTotalVolume);
            this.groupBoxTotal.Controls.Add(this.labelTotalVolume);
            this.groupBoxTotal.Controls.Add(this.textBoxTotalCount);
            this.groupBoxTotal.Controls.Add(this.labelYen);
            this.groupBoxTotal.Controls.Add(this.textBoxProductionCost);
            this.groupBoxTotal.Controls.Add(this.labelProductionCost);
            this.groupBoxTotal.Controls.Add(this.textBoxCostTotal);
            this.groupBoxTotal.Controls.Add(this.label16);
            this.groupBoxTotal.Controls.Add(this.labelM2);
            this.groupBoxTotal.Controls.Add(this.labelM32);
            this.groupBoxTotal.Controls.Add(this.labelYen2);
            this.groupBoxTotal.Controls.Add(this.labelM3);
            this.groupBoxTotal.Controls.Add(this.labelYen4);
            this.groupBoxTotal.Controls.Add(this.labelHon);
            this.groupBoxTotal.Controls.Add(this.labelTotalCount);
            this.groupBoxTotal.Controls.Add(this.textBoxPriceTotal);
            this.groupBoxTotal.Controls.Add(this.labelAmount);
            this.groupBoxTotal.Controls.Add(this.textBoxFinishAreaTotal);
            this.groupBoxTotal.Controls.Add(this.labelFinSquareQty);
            this.groupBoxTotal.Location = new System.Drawing.Point(3, 150);
            this.groupBoxTotal.Name = "groupBoxTotal";
            this.groupBoxTotal.Size = new System.Drawing.Size(681, 80);
            this.groupBoxTotal.TabIndex = 1;
            this.groupBoxTotal.TabStop = false;
            this.groupBoxTotal.Text = "合計";
            // 
            // textBoxOriginalVolumeTotal
            // 
            this.textBoxOriginalVolumeTotal.Location = new System.Drawing.Point(403, 18);
            this.textBoxOriginalVolumeTotal.Name = "textBoxOriginalVolumeTotal";
            this.textBoxOriginalVolumeTotal.ReadOnly = true;
            this.textBoxOriginalVolumeTotal.Size = new System.Drawing.Size(70, 19);
            this.textBoxOriginalVolumeTotal.TabIndex = 7;
            this.textBoxOriginalVolumeTotal.TabStop = false;
            this.textBoxOriginalVolumeTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOrgTotalVolume
            // 
            this.labelOrgTotalVolume.AutoSize = true;
            this.labelOrgTotalVolume.Location = new System.Drawing.Point(344, 21);
            this.labelOrgTotalVolume.Name = "labelOrgTotalVolume";
            this.labelOrgTotalVolume.Size = new System.Drawing.Size(53, 12);
            this.labelOrgTotalVolume.TabIndex = 6;
            this.labelOrgTotalVolume.Text = "原寸材積";
            // 
            // textBoxTotalVolume
            // 
            this.textBoxTotalVolume.Location = new System.Drawing.Point(238, 18);
            this.textBoxTotalVolume.Name = "textBoxTotalVolume";
            this.textBoxTotalVolume.ReadOnly = true;
            this.textBoxTotalVolume.Size = new System.Drawing.Size(70, 19);
            this.textBoxTotalVolume.TabIndex = 4;
            this.textBoxTotalVolume.TabStop = false;
            this.textBoxTotalVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelTotalVolume
            // 
            this.labelTotalVolume.AutoSize = true;
            this.labelTotalVolume.Location = new System.Drawing.Point(179, 21);
            this.labelTotalVolume.Name = "labelTotalVolume";
            this.labelTotalVolume.Size = new System.Drawing.Size(53, 12);
            this.labelTotalVolume.TabIndex = 3;
            this.labelTotalVolume.Text = "納寸材積";
            // 
            // textBoxTotalCount
            // 
            this.textBoxTotalCount.Location = new System.Drawing.Point(73, 18);
            this.textBoxTotalCount.Name = "textBoxTotalCount";
            this.textBoxTotalCount.ReadOnly = true;
            this.textBoxTotalCount.Size = new System.Drawing.Size(70, 19);
            this.textBoxTotalCount.TabIndex = 1;
            this.textBoxTotalCount.TabStop = false;
            this.textBoxTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelYen
            // 
            this.labelYen.AutoSize = true;
            this.labelYen.Location = new System.Drawing.Point(149, 46);
            this.labelYen.Name = "labelYen";
            this.labelYen.Size = new System.Drawing.Size(17, 12);
            this.labelYen.TabIndex = 14;
            this.labelYen.Text = "円";
            // 
            // textBoxProductionCost
            // 
            this.textBoxProductionCost.Location = new System.Drawing.Point(238, 43);
            this.textBoxProductionCost.Name = "textBoxProductionCost";
            this.textBoxProductionCost.ReadOnly = true;
            this.textBoxProductionCost.Size = new System.Drawing.Size(70, 19);
            this.textBoxProductionCost.TabIndex = 16;
            this.textBoxProductionCost.TabStop = false;
            this.textBoxProductionCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelProductionCost
            // 
            this.labelProductionCost.AutoSize = true;
            this.labelProductionCost.ForeColor = System.Drawing.Color.Blue;
            this.labelProductionCost.Location = new System.Drawing.Point(179, 46);
            this.labelProductionCost.Name = "labelProductionCost";
            this.labelProductionCost.Size = new System.Drawing.Size(53, 12);
            this.labelProductionCost.TabIndex = 15;
            this.labelProductionCost.Text = "製造経費";
            // 
            // textBoxCostTotal
            // 
            this.textBoxCostTotal.Location = new System.Drawing.Point(403, 43);
            this.textBoxCostTotal.Name = "textBoxCostTotal";
            this.textBoxCostTotal.ReadOnly = true;
            this.textBoxCostTotal.Size = new System.Drawing.Size(70, 19);
            this.textBoxCostTotal.TabIndex = 19;
            this.textBoxCostTotal.TabStop = false;
            this.textBoxCostTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(368, 46);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 18;
            this.label16.Text = "原価";
            // 
            // labelM2
            // 
            this.labelM2.AutoSize = true;
            this.labelM2.Location = new System.Drawing.Point(644, 21);
            this.labelM2.Name = "labelM2";
            this.labelM2.Size = new System.Drawing.Size(20, 12);
            this.labelM2.TabIndex = 11;
            this.labelM2.Text = "m2";
            // 
            // labelM32
            // 
            this.labelM32.AutoSize = true;
            this.labelM32.Location = new System.Drawing.Point(479, 21);
            this.labelM32.Name = "labelM32";
            this.labelM32.Size = new System.Drawing.Size(20, 12);
            this.labelM32.TabIndex = 8;
            this.labelM32.Text = "m3";
            // 
            // labelYen2
            // 
            this.labelYen2.AutoSize = true;
            this.labelYen2.ForeColor = System.Drawing.Color.Blue;
            this.labelYen2.Location = new System.Drawing.Point(314, 46);
            this.labelYen2.Name = "labelYen2";
            this.labelYen2.Size = new System.Drawing.Size(17, 12);
            this.labelYen2.TabIndex = 17;
            this.labelYen2.Text = "円";
            // 
            // labelM3
            // 
            this.labelM3.AutoSize = true;
            this.labelM3.Location = new System.Drawing.Point(314, 21);
            this.labelM3.Name = "labelM3";
            this.labelM3.Size = new System.Drawing.Size(20, 12);
            this.labelM3.TabIndex = 5;
            this.labelM3.Text = "m3";
            // 
            // labelYen4
            // 
            this.labelYen4.AutoSize = true;
            this.labelYen4.Location = new System.Drawing.Point(479, 46);
            this.labelYen4.Name = "labelYen4";
            this.labelYen4.Size = new System.Drawing.Size(17, 12);
            this.labelYen4.TabIndex = 20;
            this.labelYen4.Text = "円";
            // 
            // labelHon
            // 
            this.labelHon.AutoSize = true;
            this.labelHon.Location = new System.Drawing.Point(149, 21);
            this.labelHon.Name = "labelHon";
            this.labelHon.Size = new System.Drawing.Size(17, 12);
            this.labelHon.TabIndex = 2;
            this.labelHon.Text = "本";
            // 
            // labelTotalCount
            // 
            this.labelTotalCount.AutoSize = true;
            this.labelTotalCount.Location = new System.Drawing.Point(38, 21);
            this.labelTotalCount.Name = "labelTotalCount";
            this.labelTotalCount.Size = new System.Drawing.Size(29, 12);
            this.labelTotalCount.TabIndex = 0;
            this.labelTotalCount.Text = "本数";
            // 
            // textBoxPriceTotal
            // 
            this.textBoxPriceTotal.Location = new System.Drawing.Point(73, 43);
            this.textBoxPriceTotal.Name = "textBoxPriceTotal";
            this.textBoxPriceTotal.ReadOnly = true;
            this.textBoxPriceTotal.Size = new System.Drawing.Size(70, 19);
            this.textBoxPriceTotal.TabIndex = 13;
            this.textBoxPriceTotal.TabStop = false;
            this.textBoxPriceTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(26, 46);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(41, 12);
            this.labelAmount.TabIndex = 12;
            this.labelAmount.Text = "材料費";
            // 
            // textBoxFinishAreaTotal
            // 
            this.textBoxFinishAreaTotal.Location = new System.Drawing.Point(568, 18);
            this.textBoxFinishAreaTotal.Name = "textBoxFinishAreaTotal";
            this.textBoxFinishAreaTotal.ReadOnly = true;
            this.textBoxFinishAreaTotal.Size = new System.Drawing.Size(70, 19);
            this.textBoxFinishAreaTotal.TabIndex = 10;
            this.textBoxFinishAreaTotal.TabStop = false;
            this.textBoxFinishAreaTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelFinSquareQty
            // 
            this.labelFinSquareQty.AutoSize = true;
            this.labelFinSquareQty.Location = new System.Drawing.Point(509, 21);
            this.labelFinSquareQty.Name = "labelFinSquareQty";
            this.labelFinSquareQty.Size = new System.Drawing.Size(53, 12);
            this.labelFinSquareQty.TabIndex = 9;
            this.labelFinSquareQty.Text = "仕上面積";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // TRN_MATERIALTableAdapter
            // 
            this.TRN_MATERIALTableAdapter.ClearBeforeFill = true;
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
            this.ColMaterialNo,
            this.ColDivision,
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
            this.ColOriginalLength,
            this.ColOriginalWidth,
            this.ColOriginalHeight,
            this.ColOriginalCount,
            this.ColOriginalUnitVolume,
            this.ColOriginalVolume,
            this.ColUnitPricePerM3,
            this.ColPrice,
            this.ColCmbNote,
            this.ColFinishArea,
            this.ColRate,
            this.ColSubtotal,
            this.ColTotal,
            this.ColInsertDatetime,
            this.ColUpdateDatetime,
            this.ColDeleteDatetime});
            this.dataGridView.DataSource = this.bindingSourceTRN_MATERIAL;
            this.dataGridView.ImeOnColumns = new string[] { "ColCmbName", "ColCmbMaterial", "ColCmbUnit", "ColCmbNote" };
            this.dataGridView.Location = new System.Drawing.Point(3, 3);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.Size = new System.Drawing.Size(847, 141);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellValueChanged);
            this.dataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CellBeginEdit);
            this.dataGridView.Leave += new System.EventHandler(this.dataGridView_Leave);
            this.dataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CellValidating);
            this.dataGridView.Validating += new System.ComponentModel.CancelEventHandler(this.dataGridView_Validating);
            this.dataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellContentClick);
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
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))); ;
            this.ColOrderNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColOrderNo.Frozen = true;
            this.ColOrderNo.HeaderText = "キー";
            this.ColOrderNo.Name = "ColOrderNo";
            this.ColOrderNo.Visible = false;
            this.ColOrderNo.Width = 20;
            // 
            // ColMaterialNo
            // 
            this.ColMaterialNo.DataPropertyName = "MaterialNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))); ;
            this.ColMaterialNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColMaterialNo.Frozen = true;
            this.ColMaterialNo.HeaderText = "連番";
            this.ColMaterialNo.Name = "ColMaterialNo";
            this.ColMaterialNo.ReadOnly = true;
            this.ColMaterialNo.Visible = false;
            this.ColMaterialNo.Width = 20;
            // 
            // ColDivision
            // 
            this.ColDivision.DataPropertyName = "Division";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))); ;
            this.ColDivision.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColDivision.Frozen = true;
            this.ColDivision.HeaderText = "区分";
            this.ColDivision.Name = "ColDivision";
            this.ColDivision.ReadOnly = true;
            this.ColDivision.Visible = false;
            this.ColDivision.Width = 20;
            // 
            // ColCmbName
            // 
            this.ColCmbName.DataPropertyName = "Name";
            this.ColCmbName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColCmbName.DisplayStyleForCurrentCellOnly = true;
            this.ColCmbName.Frozen = true;
            this.ColCmbName.HeaderText = "名称";
            this.ColCmbName.Name = "ColCmbName";
            // 
            // ColCmbMaterial
            // 
            this.ColCmbMaterial.DataPropertyName = "Material";
            this.ColCmbMaterial.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColCmbMaterial.DisplayStyleForCurrentCellOnly = true;
            this.ColCmbMaterial.Frozen = true;
            this.ColCmbMaterial.HeaderText = "材質";
            this.ColCmbMaterial.Name = "ColCmbMaterial";
            this.ColCmbMaterial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCmbMaterial.Width = 60;
            // 
            // ColLength
            // 
            this.ColLength.DataPropertyName = "Length";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.ColLength.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColLength.Frozen = true;
            this.ColLength.HeaderText = "納寸 L";
            this.ColLength.MaxInputLength = 12;
            this.ColLength.Name = "ColLength";
            this.ColLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColLength.Width = 50;
            // 
            // ColWidth
            // 
            this.ColWidth.DataPropertyName = "Width";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.ColWidth.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColWidth.Frozen = true;
            this.ColWidth.HeaderText = "W/Φ";
            this.ColWidth.MaxInputLength = 12;
            this.ColWidth.Name = "ColWidth";
            this.ColWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColWidth.Width = 40;
            // 
            // ColHeight
            // 
            this.ColHeight.DataPropertyName = "Height";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.ColHeight.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColHeight.Frozen = true;
            this.ColHeight.HeaderText = "H";
            this.ColHeight.MaxInputLength = 12;
            this.ColHeight.Name = "ColHeight";
            this.ColHeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColHeight.Width = 40;
            // 
            // ColCalculateDivision
            // 
            this.ColCalculateDivision.DataPropertyName = "CalculateDivision";
            this.ColCalculateDivision.FalseValue = "False";
            this.ColCalculateDivision.Frozen = true;
            this.ColCalculateDivision.HeaderText = "半割";
            this.ColCalculateDivision.Name = "ColCalculateDivision";
            this.ColCalculateDivision.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColCalculateDivision.TrueValue = "True";
            this.ColCalculateDivision.Width = 30;
            // 
            // ColCount
            // 
            this.ColCount.DataPropertyName = "Count";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.ColCount.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColCount.Frozen = true;
            this.ColCount.HeaderText = "数量";
            this.ColCount.MaxInputLength = 5;
            this.ColCount.Name = "ColCount";
            this.ColCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCount.Width = 40;
            // 
            // ColCmbUnit
            // 
            this.ColCmbUnit.DataPropertyName = "Unit";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColCmbUnit.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColCmbUnit.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColCmbUnit.DisplayStyleForCurrentCellOnly = true;
            this.ColCmbUnit.HeaderText = "単位";
            this.ColCmbUnit.Name = "ColCmbUnit";
            this.ColCmbUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCmbUnit.Width = 40;
            // 
            // ColUnitVolume
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Format = "N4";
            dataGridViewCellStyle11.NullValue = null;
            this.ColUnitVolume.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColUnitVolume.HeaderText = "単材積";
            this.ColUnitVolume.Name = "ColUnitVolume";
            this.ColUnitVolume.ReadOnly = true;
            this.ColUnitVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnitVolume.Width = 50;
            // 
            // ColVolume
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Format = "N4";
            dataGridViewCellStyle12.NullValue = null;
            this.ColVolume.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColVolume.HeaderText = "材積";
            this.ColVolume.Name = "ColVolume";
            this.ColVolume.ReadOnly = true;
            this.ColVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColVolume.Width = 50;
            // 
            // ColOriginalLength
            // 
            this.ColOriginalLength.DataPropertyName = "OrignalLength";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.ColOriginalLength.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColOriginalLength.HeaderText = "原寸 L";
            this.ColOriginalLength.MaxInputLength = 12;
            this.ColOriginalLength.Name = "ColOriginalLength";
            this.ColOriginalLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColOriginalLength.Width = 50;
            // 
            // ColOriginalWidth
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.ColOriginalWidth.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColOriginalWidth.HeaderText = "W/Φ";
            this.ColOriginalWidth.Name = "ColOriginalWidth";
            this.ColOriginalWidth.ReadOnly = true;
            this.ColOriginalWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColOriginalWidth.Width = 40;
            // 
            // ColOriginalHeight
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.ColOriginalHeight.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColOriginalHeight.HeaderText = "H";
            this.ColOriginalHeight.Name = "ColOriginalHeight";
            this.ColOriginalHeight.ReadOnly = true;
            this.ColOriginalHeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColOriginalHeight.Width = 40;
            // 
            // ColOriginalCount
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.ColOriginalCount.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColOriginalCount.HeaderText = "本数";
            this.ColOriginalCount.Name = "ColOriginalCount";
            this.ColOriginalCount.ReadOnly = true;
            this.ColOriginalCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColOriginalCount.Width = 40;
            // 
            // ColOriginalUnitVolume
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Format = "N4";
            dataGridViewCellStyle17.NullValue = null;
            this.ColOriginalUnitVolume.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColOriginalUnitVolume.HeaderText = "単材積";
            this.ColOriginalUnitVolume.Name = "ColOriginalUnitVolume";
            this.ColOriginalUnitVolume.ReadOnly = true;
            this.ColOriginalUnitVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColOriginalUnitVolume.Width = 50;
            // 
            // ColOriginalVolume
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Format = "N4";
            dataGridViewCellStyle18.NullValue = null;
            this.ColOriginalVolume.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColOriginalVolume.HeaderText = "材積";
            this.ColOriginalVolume.Name = "ColOriginalVolume";
            this.ColOriginalVolume.ReadOnly = true;
            this.ColOriginalVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColOriginalVolume.Width = 50;
            // 
            // ColUnitPricePerM3
            // 
            this.ColUnitPricePerM3.DataPropertyName = "UnitPricePerM3";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = null;
            this.ColUnitPricePerM3.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColUnitPricePerM3.HeaderText = "単価/m3";
            this.ColUnitPricePerM3.MaxInputLength = 10;
            this.ColUnitPricePerM3.Name = "ColUnitPricePerM3";
            this.ColUnitPricePerM3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnitPricePerM3.Width = 55;
            // 
            // ColPrice
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = null;
            this.ColPrice.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColPrice.HeaderText = "金額";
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
            // ColFinishArea
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Format = "N4";
            dataGridViewCellStyle21.NullValue = null;
            this.ColFinishArea.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColFinishArea.HeaderText = "仕上面積";
            this.ColFinishArea.Name = "ColFinishArea";
            this.ColFinishArea.ReadOnly = true;
            this.ColFinishArea.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColFinishArea.Width = 60;
            // 
            // ColRate
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColRate.HeaderText = "材積比率";
            this.ColRate.Name = "ColRate";
            this.ColRate.ReadOnly = true;
            this.ColRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColRate.Width = 45;
            // 
            // ColSubtotal
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = null;
            this.ColSubtotal.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColSubtotal.HeaderText = "製造経費";
            this.ColSubtotal.Name = "ColSubtotal";
            this.ColSubtotal.ReadOnly = true;
            this.ColSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSubtotal.Width = 60;
            // 
            // ColTotal
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Format = "N0";
            dataGridViewCellStyle24.NullValue = null;
            this.ColTotal.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColTotal.HeaderText = "原価";
            this.ColTotal.Name = "ColTotal";
            this.ColTotal.ReadOnly = true;
            this.ColTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTotal.Width = 60;
            // 
            // ColInsertDatetime
            // 
            this.ColInsertDatetime.DataPropertyName = "InsertDatetime";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))); ;
            this.ColInsertDatetime.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColInsertDatetime.HeaderText = "InsertDatetime";
            this.ColInsertDatetime.Name = "ColInsertDatetime";
            this.ColInsertDatetime.Visible = false;
            // 
            // ColUpdateDatetime
            // 
            this.ColUpdateDatetime.DataPropertyName = "UpdateDatetime";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))); ;
            this.ColUpdateDatetime.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColUpdateDatetime.HeaderText = "UpdateDatetime";
            this.ColUpdateDatetime.Name = "ColUpdateDatetime";
            this.ColUpdateDatetime.Visible = false;
            // 
            // ColDeleteDatetime
            // 
            this.ColDeleteDatetime.DataPropertyName = "DeleteDatetime";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))); ;
            this.ColDeleteDatetime.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColDeleteDatetime.HeaderText = "DeleteDatetime";
            this.ColDeleteDatetime.Name = "ColDeleteDatetime";
            this.ColDeleteDatetime.Visible = false;
            // 
            // UserCtrlWood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTotal);
            this.Controls.Add(this.dataGridView);
            this.Name = "UserCtrlWood";
            this.Size = new System.Drawing.Size(853, 233);
            this.Load += new System.EventHandler(this.Wood_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_MATERIAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).EndInit();
            this.groupBoxTotal.ResumeLayout(false);
            this.groupBoxTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container passed to the binding source and error provider when they are created; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataGridViewTextBoxColumn ColID;
        private DataGridViewTextBoxColumn ColOrderNo;
        private DataGridViewTextBoxColumn ColMaterialNo;
        private DataGridViewTextBoxColumn ColDivision;
        private DataGridViewComboBoxColumn ColCmbName;
        private DataGridViewComboBoxColumn ColCmbMaterial;
        private DataGridViewTextBoxColumn ColLength;
        private DataGridViewTextBoxColumn ColWidth;
        private DataGridViewTextBoxColumn ColHeight;
        private DataGridViewCheckBoxColumn ColCalculateDivision;
        private DataGridViewTextBoxColumn ColCount;
        private DataGridViewComboBoxColumn ColCmbUnit;
        /// <summary>
        /// This column and the other grid columns without a DataPropertyName exist only in the
        /// grid: unit volume, volume, original width, height, count, unit volume and volume, price,
        /// finish area, rate, subtotal and total. They are computed again after every fill.
        /// </summary>
        private DataGridViewTextBoxColumn ColUnitVolume;
        private DataGridViewTextBoxColumn ColVolume;
        /// <summary>
        /// Bound to the data column "OrignalLength"; that spelling must match the data table's
        /// column name.
        /// </summary>
        private DataGridViewTextBoxColumn ColOriginalLength;
        private DataGridViewTextBoxColumn ColOriginalWidth;
        private DataGridViewTextBoxColumn ColOriginalHeight;
        private DataGridViewTextBoxColumn ColOriginalCount;
        private DataGridViewTextBoxColumn ColOriginalUnitVolume;
        private DataGridViewTextBoxColumn ColOriginalVolume;
        private DataGridViewTextBoxColumn ColUnitPricePerM3;
        private DataGridViewTextBoxColumn ColPrice;
        private DataGridViewComboBoxColumn ColCmbNote;

        private DataGridViewTextBoxColumn ColFinishArea;
        private DataGridViewTextBoxColumn ColRate;
        private DataGridViewTextBoxColumn ColSubtotal;
        private DataGridViewTextBoxColumn ColTotal;
        private DataGridViewTextBoxColumn ColInsertDatetime;
        private DataGridViewTextBoxColumn ColUpdateDatetime;
        private DataGridViewTextBoxColumn ColDeleteDatetime;
        /// <summary>
        /// Bound through bindingSourceTRN_MATERIAL to valvirenDS.TRN_MATERIAL. Its cell events
        /// drive every recalculation in this control.
        /// </summary>
        private WeldaNex.DataGrid.SaDataGridView dataGridView;
        private System.Windows.Forms.BindingSource bindingSourceTRN_MATERIAL;
        /// <summary>
        /// ClearBeforeFill is set, so each FillWoodByOrderNo replaces the bound table's contents.
        /// </summary>
        private VALVIREN.valvirenDataSetTableAdapters.TRN_MATERIALTableAdapter TRN_MATERIALTableAdapter;
        private System.Windows.Forms.GroupBox groupBoxTotal;
        /// <summary>
        /// Like the other total boxes, its Tag holds the exact decimal sum and its Text holds the
        /// formatted value.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxOriginalVolumeTotal;
        private System.Windows.Forms.Label labelOrgTotalVolume;
        private System.Windows.Forms.TextBox textBoxTotalVolume;
        private System.Windows.Forms.Label labelTotalVolume;
        private System.Windows.Forms.TextBox textBoxTotalCount;
        private System.Windows.Forms.Label labelTotalCount;
        private System.Windows.Forms.TextBox textBoxPriceTotal;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox textBoxFinishAreaTotal;
        private System.Windows.Forms.Label labelFinSquareQty;
        /// <summary>
        /// Cleared by ClearErrorProvider; cell validation reports its messages through the row
        /// ErrorText instead.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// EnforceConstraints is false, so the dataset's constraints are not checked while rows are
        /// edited.
        /// </summary>
        private valvirenDataSet valvirenDS;
        private System.Windows.Forms.Label labelYen;
        private System.Windows.Forms.Label labelM2;
        private System.Windows.Forms.Label labelM32;
        private System.Windows.Forms.Label labelM3;
        private System.Windows.Forms.Label labelHon;
        /// <summary>
        /// Shows the production cost plus the material price total, written by
        /// CalcQtyRateAndTotalCost.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxCostTotal;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label labelYen4;
        /// <summary>
        /// Shows the production cost read from the parent form each time the cost share is
        /// recomputed.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxProductionCost;
        private System.Windows.Forms.Label labelProductionCost;
        private System.Windows.Forms.Label labelYen2;
    }
}
