/*
 * Provides an editable grid of metal-item lines for one estimate order, backed by the TRN_MATERIAL
 * table of a typed DataSet, with count and amount totals shown below the grid. On load, rows are
 * filled from the order number or, in copy mode, imported as new rows from another order. The
 * combo-box choices are then loaded from master tables, and each row's amount and the column
 * totals are computed; that order matters because both steps read the filled rows. Cell edits are
 * validated and trigger recalculation of the row amount and the totals, and the price total is
 * passed on to the owning FormEstimate. Saving renumbers row keys, stamps timestamps, writes
 * through the table adapter and reloads, and a separate method turns the grid lines into estimate
 * rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using WeldaNex;
using WeldaNex.DataGrid;
using WeldaNex.Error;
using VALVIREN.valvirenDataSetTableAdapters;


namespace VALVIREN
{
    public class UserCtrlMetal : UserControl
    {
        #region メンバー変数

        /// <summary>
        /// Order number this control edits. int.MinValue means the order does not exist yet, which
        /// is what IsNewMode tests, and UpdateRowKeys writes this value into every Added row.
        /// </summary>
        private int  m_orderNo;
        /// <summary>
        /// Order to copy from. It stays int.MinValue unless OrderNoOfCopySrc is set, and any other
        /// value turns on copy mode for Metal_Load and RejectChanges.
        /// </summary>
        private int  m_copySrcOrderNo = int.MinValue;
        /// <summary>
        /// Owning form, told to recompute its overall total whenever the price column total
        /// changes.
        /// </summary>
        FormEstimate  m_parent;

        // 列名とTextBox集計欄の対応
        private Hashtable m_totalTextBoxRelation;

        // 列名とTextBox集計欄の表示書式の対応
        private Hashtable m_totalTextBoxFormatRelation;

        #endregion


        #region 外部向けプロパティ

        /// <summary>
        /// 新規作成モード
        /// </summary>
        public bool IsNewMode
        {
            get
            {
                return (int.MinValue == m_orderNo) ? true : false;
            }
        }

        /// <summary>
        /// コピーモード
        /// </summary>
        public bool IsCopyMode
        {
            get
            {
                return (int.MinValue != m_copySrcOrderNo) ? true : false;
            }
        }

        /// <summary>
        /// ｺﾋﾟｰ元伝票No.
        /// </summary>
        public int OrderNoOfCopySrc
        {
            get
            {
                return m_copySrcOrderNo;
            }
            set
            {
                m_copySrcOrderNo = value;
            }
        }

        /// <summary>
        /// 伝票No.
        /// </summary>
        public int OrderNo
        {
            get
            {
                return m_orderNo;
            }
            set
            {
                m_orderNo = value;
            }
        }

        /// <summary>
        /// 金額合計
        /// </summary>
        public decimal? AmountTotal
        {
            get
            {
                // Unboxes the decimal that CalcTotal stores in the price total box's Tag. It is
                // null until CalcTotal has run for ColPrice, for example before the control has
                // loaded.
                return (decimal?)textBoxPriceTotal.Tag;
            }
        }

        #endregion


        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserCtrlMetal( int orderNo, FormEstimate parent )
        {
            InitializeComponent();
            
            m_orderNo = orderNo;
            m_parent = parent;

            // 列名とTextBox集計欄の対応
            m_totalTextBoxRelation = new Hashtable();
            // Both maps share the same two keys. InitialCalcOnLoad totals every key here, and
            // CalcTotal looks up the box and the format by the column name it is given, so a
            // column added to one map must also be added to the other.
            m_totalTextBoxRelation.Add("ColCount", textBoxTotalCount);
            m_totalTextBoxRelation.Add("ColPrice", textBoxPriceTotal);

            // 列名とTextBox集計欄の表示書式の対応
            m_totalTextBoxFormatRelation = new Hashtable();
            m_totalTextBoxFormatRelation.Add("ColCount", "{0:N0}");
            m_totalTextBoxFormatRelation.Add("ColPrice", "{0:N0}");
        }


        /// <summary>
        /// ロード時の初期化
        /// </summary>
        private void Metal_Load(object sender, EventArgs e)
        {
            // The fill must come before InitComboBoxColumnItems and InitialCalcOnLoad, since both
            // read the rows now in valvirenDS.TRN_MATERIAL.
            try
            {
                // Copy mode takes precedence: the copied rows are imported without first filling
                // from m_orderNo.
                if (IsCopyMode)
                {
                    // コピー作成
                    MakeCopyData();
                }
                else
                {
                    // 伝票Noに紐付く金物データを取得
                    TRN_MATERIALTableAdapter.FillMetalByOrderNo(valvirenDS.TRN_MATERIAL, m_orderNo);
                }

                // コンボボックスの選択候補を手動で設定
                InitComboBoxColumnItems();

                // 計算系の初期化
                InitialCalcOnLoad();
            }
            catch (Exception ex)
            {
                // A failure during load is only reported, and the control stays up with whatever
                // rows were filled so far.
                ErrorManager.ShowExceptionMessage(ex);
            }
        }


        /// <summary>
        /// コピー作成処理
        /// </summary>
        public void MakeCopyData()
        {
            // A separate table receives the source order's rows, because the adapter clears the
            // table it fills, and the control's own table is bound to the grid.
            valvirenDataSet.TRN_MATERIALDataTable table = new valvirenDataSet.TRN_MATERIALDataTable();

            // ｺﾋﾟｰ元の金物データ取得
            TRN_MATERIALTableAdapter.FillMetalByOrderNo(table, m_copySrcOrderNo);

            // 挿入処理
            foreach (valvirenDataSet.TRN_MATERIALRow dataRow in table.Rows)
            {
                // 手続き上、行状態をInsertedにしておく
                dataRow.SetAdded();

                // コピー元キークリア
                dataRow["OrderNo"] = int.MinValue;
                // SetAdded marks each freshly filled Unchanged row as Added, and ImportRow keeps
                // that state, so the copies are inserted as new rows on save. OrderNo is reset to
                // the new-order marker, and UpdateRowKeys later replaces it with m_orderNo.
                // SaveToDB sets a new InsertDatetime for these rows.
                dataRow["UpdateDatetime"] = DBNull.Value;
                dataRow["DeleteDatetime"] = DBNull.Value;

                // 実体側のテーブルに取り込む
                valvirenDS.TRN_MATERIAL.ImportRow(dataRow);
            }
        }


        /// <summary>
        /// 変更を元に戻す
        /// </summary>
        public void RejectChanges()
        {
            // RejectChanges removes rows still in the Added state, which includes every copied
            // row, so in copy mode they are imported again. The lists and totals are then rebuilt
            // as on load.
            valvirenDS.TRN_MATERIAL.RejectChanges();
            if (IsCopyMode)
            {
                // コピー作成
                MakeCopyData();
            }

            // コンボボックスの選択候補を手動で設定
            InitComboBoxColumnItems();

            // 計算系の初期化
            InitialCalcOnLoad();
        }


        /// <summary>
        /// コンボボックスの選択候補項目を手動で設定。
        /// </summary>
        private void InitComboBoxColumnItems()
        {
            // 名称

            DataGridViewComboBoxColumn cmbColName = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbName"];

            // Each master list uses a fresh adapter and table. The combo column keeps only the
            // name strings, so the table is not kept after this method.
            valvirenDataSet.MST_ITEMDataTable itemTable = new valvirenDataSet.MST_ITEMDataTable();
            new VALVIREN.valvirenDataSetTableAdapters.MST_ITEMTableAdapter().FillByItemType(itemTable, (int)MST_ITEMTableAdapter.MST_ITEM_TYPE.METAL); // 品目マスタから金物を抽出

            // Clearing first keeps repeated calls, after saves and rejects, from piling up
            // duplicate choices.
            cmbColName.Items.Clear();

            foreach( valvirenDataSet.MST_ITEMRow row in itemTable )
            {
                cmbColName.Items.Add( row["ItemName"] );
            }


            // 材質

            DataGridViewComboBoxColumn cmbColMaterial = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbMaterial"];

            valvirenDataSet.MST_MATERIALDataTable materialTable = new valvirenDataSet.MST_MATERIALDataTable();
            new VALVIREN.valvirenDataSetTableAdapters.MST_MATERIALTableAdapter().FillByMaterialType(materialTable, (int)MST_MATERIALTableAdapter.MATERIAL_TYPE.METAL); // 材質マスタから金物を抽出

            cmbColMaterial.Items.Clear();

            foreach( valvirenDataSet.MST_MATERIALRow row in materialTable )
            {
                cmbColMaterial.Items.Add( row["MaterialName"] );
            }


            // 単位

            DataGridViewComboBoxColumn cmbColUnit = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbUnit"];

            valvirenDataSet.MST_UNITNAMEDataTable unitNameTable = new valvirenDataSet.MST_UNITNAMEDataTable();
            new VALVIREN.valvirenDataSetTableAdapters.MST_UNITNAMETableAdapter().Fill(unitNameTable);

            cmbColUnit.Items.Clear();

            foreach( valvirenDataSet.MST_UNITNAMERow row in unitNameTable )
            {
                cmbColUnit.Items.Add( row["UnitName"] );
            }


            // 備考

            DataGridViewComboBoxColumn cmbColNote = (DataGridViewComboBoxColumn)dataGridView.Columns["ColCmbNote"];

            valvirenDataSet.MST_NOTEDataTable noteTable = new valvirenDataSet.MST_NOTEDataTable();
            new VALVIREN.valvirenDataSetTableAdapters.MST_NOTETableAdapter().FillByNoteKind(noteTable, (int)MST_NOTETableAdapter.NOTE_KIND.METAL); // 備考から金物を抽出

            cmbColNote.Items.Clear();

            foreach (valvirenDataSet.MST_NOTERow row in noteTable)
            {
                cmbColNote.Items.Add( row["Note"] );
            }


            // 各コンボボックスのDataSource外選択可能項目をチェックして Items に加える

            SaDataGridView dgv = this.dataGridView;
            // Any string already stored in a bound row but missing from the master lists is
            // appended as a choice, so the combo cell still has a matching item for that value.
            // For example, a note that is saved on a line but no longer in the note master stays
            // selectable. Contains keeps each string in the list only once.
            for( int i = 0; i < dgv.Columns.Count; i ++ )
            {
                if( dgv.Columns[i] is DataGridViewComboBoxColumn )
                {
                    DataGridViewComboBoxColumn cmbCol = (DataGridViewComboBoxColumn)dgv.Columns[i];

                    foreach( object obj in valvirenDS.TRN_MATERIAL.Rows )
                    {
                        // 取得バインド先の値
                        object boundValue = ((valvirenDataSet.TRN_MATERIALRow)obj)[cmbCol.DataPropertyName];
                        // DBNull and non-string values are skipped.
                        if (boundValue is string)
                        {
                            string val = (string)boundValue;
                            if (!cmbCol.Items.Contains(val))
                            {
                                // コンボボックスの候補項目に同一の値が存在しないなら Items に足す
                                cmbCol.Items.Add(val);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 計算系の初期化(ロード時の値に対して)
        /// </summary>
        private void InitialCalcOnLoad()
        {
            // ColPrice is not bound to the table, so every fill leaves it empty. This loop
            // recomputes it for each real row, skipping the new-row placeholder, and then
            // refreshes every total box.
            SaDataGridView dgv = this.dataGridView;
            // 行ごとの計算(NewRowを除く)
            for( int row = 0; row < dgv.Rows.Count; row ++ )
            {
                if( row != dgv.NewRowIndex )
                {
                    CalcRowData( row );
                }
            }

            // 合計
            foreach( string col in m_totalTextBoxRelation.Keys )
            {
                CalcTotal( col );
            }
        }

        #endregion


        #region 入力チェック

        /// <summary>
        /// セルの入力チェック
        /// </summary>
        private void dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                DataGridView dgv = (SaDataGridView)sender;
                DataGridViewRow row = dgv.Rows[e.RowIndex];
                // FormattedValue is the text as typed, for example "1,200", before it is parsed
                // into the bound column.
                string value = e.FormattedValue.ToString();

                // エラーメッセージをクリア(表示操作)
                row.ErrorText = string.Empty;

                string colName = dgv.Columns[e.ColumnIndex].Name;
                switch (colName)
                {
                    // Count must be a whole number made only of ASCII digits. Each failed check
                    // overwrites ErrorText, so the last failing check gives the message shown: for
                    // "-3" the digits pattern fails, then the sign check fails, and the sign
                    // message remains. Empty input is accepted.
                    case "ColCount":
                        if (string.Empty != value)
                        {
                            long num;
                            if (!long.TryParse(value, out num))
                            {
                                row.ErrorText = "整数を入力してください。";
                                e.Cancel = true;
                            }

                            // 半角数字以外許さない
                            Regex reg = new Regex("^[0-9]+$");
                            if (!reg.IsMatch(value))
                            {
                                row.ErrorText = "半角数字で入力してください。";
                                e.Cancel = true;
                            }
                            if (0 > num)
                            {
                                row.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;

                    // Dimensions accept any text that double.TryParse takes, including fractions,
                    // but no negative values. Empty input is accepted and leaves the cell null.
                    case "ColLength":       // 長さ
                    case "ColWidth":        // 幅
                    case "ColHeight":       // 高さ
                        if (string.Empty != value)
                        {
                            double num;
                            if (!double.TryParse(value, out num))
                            {
                                row.ErrorText = "数値を入力してください。";
                                e.Cancel = true;
                            }
                            if (0 > num)
                            {
                                row.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;

                    // Unit price allows only digits and commas, so "1,500" passes both the parse
                    // and the pattern, while "1500.5" fails the pattern.
                    case "ColUnitPrice":    // 単価
                        if (string.Empty != value)
                        {
                            decimal num;
                            if (!decimal.TryParse(value, out num))
                            {
                                row.ErrorText = "整数を入力してください。";
                                e.Cancel = true;
                            }

                            // カンマと半角数字以外許さない
                            Regex reg = new Regex("^[,0-9]+$");
                            if (!reg.IsMatch(value))
                            {
                                row.ErrorText = "半角数字で入力してください。";
                                e.Cancel = true;
                            }
                            if (decimal.Zero > num)
                            {
                                row.ErrorText = "正の値を入力してください。";
                                e.Cancel = true;
                            }
                        }
                        break;
                }

                // 入力中の値でなければ (表示されている値)、エラー表示だけでセルに留めない
                if (!dgv.IsCurrentCellInEditMode)
                {
                    // Outside edit mode the error stays only as row text; dataGridView_Validating
                    // then uses that text to keep focus in the grid.
                    e.Cancel = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions during validation are shown and swallowed, so the cell keeps whatever
                // Cancel value was set before the failure.
                ErrorManager.ShowExceptionMessage(ex);
            }
        }


        /// <summary>
        /// 行の入力チェック
        /// </summary>
        private void dataGridView_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Only the current row's ErrorText, as set by dataGridView_CellValidating, is
                // checked. A non-empty text cancels validation and so keeps focus in the grid.
                DataGridViewRow row = ((SaDataGridView)sender).CurrentRow;

                if (null != row && String.Empty != row.ErrorText)
                {
                    // エラー発生時はフォーカスを移動できなくする
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }
        #endregion


        #region データ変更に伴う再計算

        /// <summary>
        /// セルの入力値がアップデートされとき
        /// </summary>
        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SaDataGridView dgv = (SaDataGridView)sender;
                int rowIndex = e.RowIndex;
                string colName = dgv.Columns[e.ColumnIndex].Name;

                // A zero height is stored as DBNull so it counts as absent in the spec text built
                // by SumUpEsitimateItems. Writing DBNull raises this event again; on that pass the
                // empty value fails to parse, and nothing more happens.
                if (colName == "ColHeight")
                {
                    // 高さが0入力されていたらDBNULLにする
                    decimal cellValue = decimal.MinusOne;
                    if (decimal.TryParse(dgv["ColHeight", rowIndex].Value.ToString(), out cellValue) && decimal.Zero == cellValue)
                    {
                        dgv["ColHeight", rowIndex].Value = DBNull.Value;
                        return;
                    }
                }

                // A change in count or unit price recomputes the row amount. Writing ColPrice
                // there raises this event again for ColPrice, which then refreshes the price total
                // through the branch below.
                if (colName == "ColCount" || colName == "ColUnitPrice")
                {
                    // 金額計算
                    CalcRowData(rowIndex);
                }

                // ColUnitPrice is absent here because its effect on the total arrives through the
                // re-raised ColPrice event. For example, changing count 2 to 3 at unit price 400
                // writes "1,200" to the amount and refreshes both totals.
                if (colName == "ColCount" || colName == "ColPrice")
                {
                    // 合計更新
                    CalcTotal(colName);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }


        /// <summary>
        /// データグリッドからフォーカスが離れたとき
        /// </summary>
        private void dataGridView_Leave(object sender, EventArgs e)
        {
            try
            {
                // ValidateChildren runs validation on the child controls, including the grid's row
                // check. On failure only a warning appears; otherwise pending grid edits are
                // committed.
                if (!ValidateChildren())
                {
                    MessageBox.Show("入力内容にエラーがあります。", Application.ProductName,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
        /// dataGridViewの編集を終了
        /// </summary>
        public void EndEdit()
        {
            SaDataGridView dgv = this.dataGridView;
            // Rows.Count includes the new-row placeholder, so when the current row is the last one
            // the user is on that placeholder, and its edit is discarded instead of committed.
            // Both the binding source and the grid are ended or cancelled, so the pending row does
            // not stay in either.
            if (null != dgv.CurrentRow && dgv.CurrentRow.Index + 1 == dgv.Rows.Count)
            {
                // 仮置きにしておいた行で編集し、空欄のまま移動しようとした場合は編集を取り消す
                this.bindingSourceTRN_MATERIAL.CancelEdit();
                dgv.CancelEdit();
            }
            else
            {
                this.bindingSourceTRN_MATERIAL.EndEdit();
                dgv.EndEdit();
            }
        }


        /// <summary>
        /// dataGridViewの編集をキャンセル
        /// </summary>
        public void CancelEdit()
        {
            // Drops a pending edit in both the binding source and the grid, in the same order
            // EndEdit uses.
            this.bindingSourceTRN_MATERIAL.CancelEdit();
            this.dataGridView.CancelEdit();
        }


        /// <summary>
        /// ErrorProviderのデータをクリアする
        /// </summary>
        public void ClearErrorProvider()
        {
            errorProvider.Clear();
        }


        /// <summary>
        /// データ変更ありか
        /// </summary>
        public bool IsModified()
        {
            // 行キーを更新して変更判定
            UpdateRowKeys();
            // UpdateRowKeys may rewrite MaterialNo on Unchanged rows, so after a deletion the
            // renumbered rows also count as changes here. Calling this method therefore changes
            // the data as a side effect.
            return valvirenDS.HasChanges();
        }


        /// <summary>
        /// DB 変更反映
        /// </summary>
        public void SaveToDB()
        {
            Trace.WriteLine("Metal SaveToDB()");
            // Keys must be assigned before HasChanges and Update: Added rows get m_orderNo, the
            // metal division and their sequence number. OrderNo must hold the real order number by
            // this point, since both the stamped keys and the reload below use it.
            UpdateRowKeys();

            if( valvirenDS.HasChanges() )
            {
                Trace.WriteLine("Metal SaveToDB() Saving ...");
                // The trace output lists each row's state and keys. Deleted rows are not read,
                // because their current values cannot be accessed.
                for( int j = 0; j < valvirenDS.TRN_MATERIAL.Rows.Count; j++ )
                {
                    DataRow row = valvirenDS.TRN_MATERIAL.Rows[j];
                    Trace.Write( "Row # " + j + " state = " + row.RowState.ToString() );
                    if( row.RowState != DataRowState.Deleted )
                    {
                        Trace.Write( "  OrderNo = " + row["OrderNo"].ToString() );
                        Trace.Write( "  Division = " + row["Division"].ToString() );
                        Trace.Write( "  MaterialNo = " + row["MaterialNo"].ToString() );
                        Trace.Write( "  Unit = " + row["Unit"].ToString() );
                    }
                    Trace.Write( "\n" );

                    // Only Added and Modified rows get a timestamp; Deleted rows go to the adapter
                    // untouched.
                    switch( row.RowState )
                    {
                    case DataRowState.Added: row["InsertDatetime"] = System.DateTime.Now; break;
                    case DataRowState.Modified: row["UpdateDatetime"] = System.DateTime.Now; break;
                    }
                }
                // The adapter applies inserts, updates and deletes according to each row's state.
                // The table is then refilled from the database, which clears it first, and the
                // choice lists and unbound amounts are rebuilt as after load.
                this.TRN_MATERIALTableAdapter.Update( valvirenDS.TRN_MATERIAL );  // DB 変更反映

                // 更新後のデータを再取得
                TRN_MATERIALTableAdapter.FillMetalByOrderNo( valvirenDS.TRN_MATERIAL, m_orderNo );

                // コンボボックスの選択候補を手動で設定
                InitComboBoxColumnItems();

                // 計算系の初期化
                InitialCalcOnLoad();
            }
        }


        /// <summary>
        /// 行キーフィールドの値を更新
        /// </summary>
        private void UpdateRowKeys()
        {
            Trace.WriteLine("Metal UpdateRowKeys()");
            // Renumbers the non-deleted rows 1, 2, 3 and so on, in table order. For example,
            // states [Unchanged 1, Deleted, Modified 3, Added] end as 1, skipped, 2, 3, so the
            // Modified row changes from 3 to 2.
            int maxNo = 1;
            for( int j = 0; j < valvirenDS.TRN_MATERIAL.Rows.Count; j ++ )
            {
                DataRow row = valvirenDS.TRN_MATERIAL.Rows[j];
                Trace.Write("Row # " + j + " state = " + row.RowState.ToString());
                if (row.RowState != DataRowState.Deleted)
                {
                    Trace.Write("  OrderNo = " + row["OrderNo"].ToString());
                    Trace.Write("  Division = " + row["Division"].ToString());
                    Trace.Write("  MaterialNo = " + row["MaterialNo"].ToString());
                    Trace.Write("  Unit = " + row["Unit"].ToString());
                }
                Trace.Write("\n");

                switch( row.RowState )
                {
                case DataRowState.Deleted  : continue;  // 削除行は処理不要(Delete済はキーを使えなくなっている) 

                case DataRowState.Added    :            // 追加行はキー情報を入れる
                    row["OrderNo"]  = this.m_orderNo;
                    row["Division"]     = (int)TRN_MATERIALTableAdapter.MATERIAL_DIVISION.METAL;
                    row["MaterialNo"]    = maxNo;
                    maxNo ++;
                    break;

                case DataRowState.Unchanged:            // この２つについては行キー変更あり得
                case DataRowState.Modified :            // 
                    // The number is written only when it differs, so an untouched row whose
                    // position has not changed stays Unchanged.
                    if( (int)row["MaterialNo"] != maxNo ) row["MaterialNo"] = maxNo;  // 行キー変更
                    maxNo ++;
                    break;

                // Detached rows are left as they are.
                default                    :
                    continue;
                }
            }
        }


        /// <summary>
        /// 行の計算式項目の再計算
        /// </summary>
        private void CalcRowData( int rowIndex )
        {
            // The amount is count × unit price, written back as formatted text; for example, 3 and
            // 400 give "1,200". If either cell fails to parse, the amount becomes DBNull. The
            // default decimal.TryParse style accepts thousands separators, which lets CalcTotal
            // read that text back.
            SaDataGridView dgv = this.dataGridView;

            // 数量と単価が取得できるか
            decimal count = default(decimal);
            object countObj = dgv["ColCount", rowIndex].Value;
            if (!decimal.TryParse(countObj.ToString(), out count))
                countObj = null;

            decimal price = default(decimal);
            object priceObj = dgv["ColUnitPrice", rowIndex].Value;
            if(!decimal.TryParse(priceObj.ToString(), out price))
                priceObj = null;

            decimal? total = (countObj == null || priceObj == null) ? (decimal?)null : (price * count);

            if (total != null)
                dgv["ColPrice", rowIndex].Value = string.Format("{0:N0}", total);
            else
                dgv["ColPrice", rowIndex].Value = DBNull.Value;
        }


        /// <summary>
        /// 列の合計処理
        /// </summary>
        private void CalcTotal( string col )
        {
            // Sums the column over all real rows, skipping the placeholder and any DBNull, null or
            // unparsable cell. For ColPrice cells "1,200" and "3,000", the box shows "4,200" and
            // its Tag holds 4200.
            TextBox textBox = (TextBox)m_totalTextBoxRelation[col];

            decimal total = default(decimal);
            SaDataGridView dgv = this.dataGridView;

            for( int i = 0; i < dgv.Rows.Count; i ++ )
            {
                if( i != dgv.NewRowIndex )
                {
                    decimal cellValue = default(decimal);
                    object cellObj = dgv[col, i].Value;
                    if( DBNull.Value != cellObj && null != cellObj && decimal.TryParse( cellObj.ToString(), out cellValue ) )
                    {
                        total += cellValue;
                    }
                }
            }

            textBox.Text = string.Format( ((string)m_totalTextBoxFormatRelation[col]), total );
            // Tag keeps the unformatted decimal that AmountTotal returns.
            textBox.Tag = total;


            // ※集計項目に「金額」が含まれるので、親側で金額全体の表示を更新
            if( "ColPrice" == col ) m_parent.CalcTotal();
        }

        #endregion


        #region 外部からの見積項目自動計算向けメソッド


        /// <summary>
        /// 見積項目テーブルに明細項目を足し込む
        /// </summary>
        public bool SumUpEsitimateItems( valvirenDataSet.TRN_ESTIMDataTable table )
        {
            // Appends one METAL estimate row for each entered grid line, in grid order, reading
            // the cells rather than the table, then adds a trailing OPERATING_COST row. A value
            // that fails conversion ends the method with false after a message naming the line and
            // column. Rows added before that point remain in the table.
            DataGridViewRow row;
            foreach( DataGridViewRow item in this.dataGridView.Rows )
            {
                //  ※ NewRow(入力中の新規行) は反映対象外。
                if( item.IsNewRow ) continue;

                row = item;

                string col = "";  // try,catch辺に対象列を特定するために外に出しておく
                try
                {
                    valvirenDataSet.TRN_ESTIMRow newRow = (valvirenDataSet.TRN_ESTIMRow)table.NewRow();
                    newRow.Division = (int)TRN_ESTIMTableAdapter.ESTIM_DIVISION.METAL;

                    col = "ColCmbName";
                    if( row.Cells[col].Value != DBNull.Value ) newRow.Name = Convert.ToString( row.Cells[col].Value );

                    col = "ColCmbMaterial";
                    if( row.Cells[col].Value != DBNull.Value ) newRow.Material = Convert.ToString( row.Cells[col].Value );

                    col = "ColLength";
                    // Dimensions stay zero when the cell is DBNull, and zero counts as absent in
                    // the spec text below.
                    decimal length = decimal.Zero;
                    if( row.Cells[col].Value != DBNull.Value ) { length = Convert.ToDecimal( row.Cells[col].Value );  newRow.Length = length; }

                    col = "ColWidth";
                    decimal width = decimal.Zero;
                    if( row.Cells[col].Value != DBNull.Value ) { width  = Convert.ToDecimal( row.Cells[col].Value );  newRow.Width  = width;   }

                    col = "ColHeight";
                    decimal height = decimal.Zero;
                    if( row.Cells[col].Value != DBNull.Value ) { height = Convert.ToDecimal( row.Cells[col].Value );  newRow.Height = height;  }

                    col = "ColSpec";
                    // 見積書様式の規格フィールドの書式に則って
                    // 長さ・幅・高さの項目の有無判定で書式練る。有りの羅列を見せる
                    string spec = string.Empty;
                    // The spec lists the dimensions that are present in L × W × H order, with
                    // fixed-width padding, and keeps blank slots when a height exists. For
                    // example, L 1200 and W 300 with no height give " 1,200 ×  300" under comma
                    // grouping, and only H 50 gives "       ×       ×   50".
                    if( height == decimal.Zero )
                    {
                        if( length > decimal.Zero )
                        {
                            if( width > decimal.Zero )
                                spec = string.Format( "{0,6:N0} × {1,4:N0}", length, width        );
                            else
                                spec = string.Format( "{0,6:N0}",            length               );
                        }
                        else
                        {
                            if( width > decimal.Zero )
                                spec = string.Format( "       × {0,4:N0}",         width        );
                        }
                    }
                    else
                    {
                        if( length > decimal.Zero )
                        {
                            if( width > decimal.Zero )
                                spec = string.Format( "{0,6:N0} ×  {1,4:N0} × {2,4:N0}", length, width, height );
                            else
                                spec = string.Format( "{0,6:N0} ×       × {1,4:N0}", length,        height );
                        }
                        else
                        {
                            if( width > decimal.Zero )
                                spec = string.Format( "       ×  {0,4:N0} × {1,4:N0}",         width, height );
                            else
                                spec = string.Format( "       ×       × {0,4:N0}",                height );
                        }
                    }
                    newRow.Spec = spec;

                    col = "ColCount";
                    if( row.Cells[col].Value != DBNull.Value ) newRow.Count    = Convert.ToDecimal ( row.Cells[col].Value );

                    col = "ColCmbUnit";
                    if( row.Cells[col].Value != DBNull.Value ) newRow.Unit     = Convert.ToString ( row.Cells[col].Value );

                    col = "ColPrice";
                    if( row.Cells[col].Value != DBNull.Value ) newRow.TotalCost = Convert.ToDecimal( row.Cells[col].Value );

                    col = "ColCmbNote";
                    if (row.Cells[col].Value != DBNull.Value) newRow.Note = Convert.ToString(row.Cells[col].Value);

                    table.Rows.Add( newRow );
                }
                catch( Exception e )
                {
                    // ColSpec has no grid column to take a header from, so its heading is written
                    // out. The line number shown is one-based.
                    string clmName = ( col == "ColSpec" ) ? "規格" : dataGridView.Columns[col].HeaderText;
                    string msg = "見積項目の集計に失敗しました。"
                               + "金物木拾いの " + (item.Index + 1).ToString() + "行目の "
                               + "\"" + clmName + "\" でエラーが発生しました。";
                    ErrorManager.ShowExceptionMessage( e, msg );
                    return false;
                }
            }

            // 最終行を挿入
            if( dataGridView.Rows.Count > 1 )
            {
                // The trailing row carries only its division. It is added only when the grid has
                // more than one row, with the placeholder included in that count.
                valvirenDataSet.TRN_ESTIMRow newRow = (valvirenDataSet.TRN_ESTIMRow)table.NewRow();
                newRow.Division = (int)TRN_ESTIMTableAdapter.ESTIM_DIVISION.OPERATING_COST;
                table.Rows.Add( newRow );
            }

            return true;
        }
        #endregion


        #region コンポーネント デザイナ

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxTotalCount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxPriceTotal;
        private System.Windows.Forms.Label label7;
        private WeldaNex.DataGrid.SaDataGridView dataGridView;
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// DataSet holding the control's TRN_MATERIAL rows; the binding source exposes that table
        /// to the grid.
        /// </summary>
        private valvirenDataSet valvirenDS;
        private System.Windows.Forms.BindingSource bindingSourceTRN_MATERIAL;
        /// <summary>
        /// Adapter used for the load, the copy-source fill and the save. Its ClearBeforeFill
        /// setting makes each fill replace the rows of the table it fills.
        /// </summary>
        private VALVIREN.valvirenDataSetTableAdapters.TRN_MATERIALTableAdapter TRN_MATERIALTableAdapter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDivision;
        /// <summary>
        /// Hidden per-order sequence number, rewritten by UpdateRowKeys before each change check
        /// and save.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMaterialNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbName;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCount;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitPrice;
        /// <summary>
        /// The amount column has no bound field, so its values exist only in the grid and are
        /// recomputed by CalcRowData.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrice;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColCmbNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColInsertDatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUpdateDatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeleteDatetime;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The error provider and binding source are registered in components and are released
            // with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTotalCount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxPriceTotal = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dataGridView = new WeldaNex.DataGrid.SaDataGridView();
            this.bindingSourceTRN_MATERIAL = new System.Windows.Forms.BindingSource(this.components);
            this.valvirenDS = new VALVIREN.valvirenDataSet();
            this.TRN_MATERIALTableAdapter = new VALVIREN.valvirenDataSetTableAdapters.TRN_MATERIALTableAdapter();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDivision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMaterialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCmbName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColCmbMaterial = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCmbUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCmbNote = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColInsertDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUpdateDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeleteDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_MATERIAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBoxTotalCount);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.textBoxPriceTotal);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(3, 110);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(348, 52);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "合計";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(314, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "円";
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
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(38, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "数量";
            // 
            // textBoxPriceTotal
            // 
            this.textBoxPriceTotal.Location = new System.Drawing.Point(238, 18);
            this.textBoxPriceTotal.Name = "textBoxPriceTotal";
            this.textBoxPriceTotal.ReadOnly = true;
            this.textBoxPriceTotal.Size = new System.Drawing.Size(70, 19);
            this.textBoxPriceTotal.TabIndex = 4;
            this.textBoxPriceTotal.TabStop = false;
            this.textBoxPriceTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(203, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "金額";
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
            this.ColCmbMaterial,
            this.ColLength,
            this.ColWidth,
            this.ColHeight,
            this.ColCount,
            this.ColCmbUnit,
            this.ColUnitPrice,
            this.ColPrice,
            this.ColCmbNote,
            this.ColInsertDatetime,
            this.ColUpdateDatetime,
            this.ColDeleteDatetime});
            this.dataGridView.DataSource = this.bindingSourceTRN_MATERIAL;
            this.dataGridView.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dataGridView.ImeOnColumns = new string[] {
        "ColCmbName",
        "ColCmbMaterial",
        "ColCmbUnit",
        "ColCmbNote"};
            this.dataGridView.Location = new System.Drawing.Point(3, 3);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.Size = new System.Drawing.Size(830, 101);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellValueChanged);
            this.dataGridView.Leave += new System.EventHandler(this.dataGridView_Leave);
            this.dataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CellValidating);
            this.dataGridView.Validating += new System.ComponentModel.CancelEventHandler(this.dataGridView_Validating);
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
            // TRN_MATERIALTableAdapter
            // 
            this.TRN_MATERIALTableAdapter.ClearBeforeFill = true;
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
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ColOrderNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColOrderNo.HeaderText = "キー";
            this.ColOrderNo.Name = "ColOrderNo";
            this.ColOrderNo.ReadOnly = true;
            this.ColOrderNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColOrderNo.Visible = false;
            this.ColOrderNo.Width = 20;
            // 
            // ColDivision
            // 
            this.ColDivision.DataPropertyName = "Division";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ColDivision.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColDivision.HeaderText = "区分";
            this.ColDivision.Name = "ColDivision";
            this.ColDivision.ReadOnly = true;
            this.ColDivision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDivision.Visible = false;
            this.ColDivision.Width = 20;
            // 
            // ColMaterialNo
            // 
            this.ColMaterialNo.DataPropertyName = "MaterialNo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ColMaterialNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColMaterialNo.HeaderText = "連番";
            this.ColMaterialNo.Name = "ColMaterialNo";
            this.ColMaterialNo.ReadOnly = true;
            this.ColMaterialNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColMaterialNo.Visible = false;
            this.ColMaterialNo.Width = 20;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.ColLength.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColLength.HeaderText = "L";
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
            dataGridViewCellStyle8.NullValue = null;
            this.ColHeight.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColHeight.HeaderText = "H";
            this.ColHeight.MaxInputLength = 12;
            this.ColHeight.Name = "ColHeight";
            this.ColHeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColHeight.Width = 40;
            // 
            // ColCount
            // 
            this.ColCount.DataPropertyName = "Count";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.ColCount.DefaultCellStyle = dataGridViewCellStyle9;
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
            // ColUnitPrice
            // 
            this.ColUnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.ColUnitPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColUnitPrice.HeaderText = "単価";
            this.ColUnitPrice.MaxInputLength = 10;
            this.ColUnitPrice.Name = "ColUnitPrice";
            this.ColUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnitPrice.Width = 50;
            // 
            // ColPrice
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.ColPrice.DefaultCellStyle = dataGridViewCellStyle11;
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
            // ColInsertDatetime
            // 
            this.ColInsertDatetime.DataPropertyName = "InsertDatetime";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ColInsertDatetime.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColInsertDatetime.HeaderText = "InsertDatetime";
            this.ColInsertDatetime.Name = "ColInsertDatetime";
            this.ColInsertDatetime.ReadOnly = true;
            this.ColInsertDatetime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColInsertDatetime.Visible = false;
            // 
            // ColUpdateDatetime
            // 
            this.ColUpdateDatetime.DataPropertyName = "UpdateDatetime";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ColUpdateDatetime.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColUpdateDatetime.HeaderText = "UpdateDatetime";
            this.ColUpdateDatetime.Name = "ColUpdateDatetime";
            this.ColUpdateDatetime.ReadOnly = true;
            this.ColUpdateDatetime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUpdateDatetime.Visible = false;
            // 
            // ColDeleteDatetime
            // 
            this.ColDeleteDatetime.DataPropertyName = "DeleteDatetime";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ColDeleteDatetime.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColDeleteDatetime.HeaderText = "DeleteDatetime";
            this.ColDeleteDatetime.Name = "ColDeleteDatetime";
            this.ColDeleteDatetime.ReadOnly = true;
            this.ColDeleteDatetime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDeleteDatetime.Visible = false;
            // 
            // UserCtrlMetal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.groupBox3);
            this.Name = "UserCtrlMetal";
            this.Size = new System.Drawing.Size(836, 165);
            this.Load += new System.EventHandler(this.Metal_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_MATERIAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
