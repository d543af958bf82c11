/*
 * Extends DataGridView with IME modes per column, 1-based row numbers in the row headers, and
 * keyboard and context-menu cut, copy, paste, cell clear, row delete and row insert. It also adds
 * corrections that run only on Mono. Those keep the grid in step with a bound BindingSource:
 * adding a new row is put off until a cell edit begins on the new-row placeholder, which calls
 * AddNew. The addedRowEdited flag then records whether that pending row got input. Moving off the
 * row commits it with EndEdit or discards it with CancelEdit. Paste and the row commands write
 * through the BindingSource or its DataSet when one is bound, and every private handler is
 * attached in InitializeComponent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Text;
using WeldaNex.Junks;
using WeldaNex.Error;

namespace WeldaNex.DataGrid
{
    /// <summary>
    /// SaDataGridView(標準拡張DataGridView)
    /// </summary>
    public class SaDataGridView : DataGridView
    {
        #region クラス変数
        /// <summary>
        /// Names are compared with == against Column.Name when a cell is entered, so matching is
        /// exact and case-sensitive; null means no column turns the IME on.
        /// </summary>
        private string[] imeOnColumns = null;
        /// <summary>
        /// Columns listed here get ImeMode.Off when entered; this list is checked only after
        /// ImeOnColumns, so a name in both lists gets ImeMode.On.
        /// </summary>
        private string[] imeEnableColumns = null;
        /// <summary>
        /// When false, the Opening handler cancels the standard context menu entirely, so none of
        /// its commands can be reached by right-click.
        /// </summary>
        private bool useStdContextMenu = true;
        #endregion

        #region プロパティ
        /// <summary>
        /// IMEをONにする列を名前で指定します。
        /// </summary>
        [DefaultValue(null)]
        [Browsable(true)]
        [Category("Behavior")]
        [Description("IMEをONにする列を名前で指定します。")]
        public string[] ImeOnColumns
        {
            get { return imeOnColumns; }
            set { imeOnColumns = value; }
        }


        /// <summary>
        /// IMEをEnableにする列を名前で指定します。
        /// </summary>
        [DefaultValue(null)]
        [Browsable(true)]
        [Category("Behavior")]
        [Description("IMEをEnableにする列を名前で指定します。")]
        public string[] ImeEnableColumns
        {
            get { return imeEnableColumns; }
            set { imeEnableColumns = value; }
        }


        /// <summary>
        /// 標準のコンテキスト・メニューを使用するかどうかを指定します。
        /// </summary>
        [DefaultValue(true)]
        [Browsable(true)]
        [Category("Behavior")]
        [Description("標準のコンテキスト・メニューを使用するかどうかを指定します。")]
        public bool UseStandardContextMenu
        {
            get { return useStdContextMenu; }
            set { useStdContextMenu = value; }
        }
        #endregion // プロパティ

        /// <summary>
        /// InitializeComponent builds the context menu and attaches every private event handler
        /// below; without this call none of them would run.
        /// </summary>
        public SaDataGridView()
        {
            // この呼び出しはデザイナーで必要です。
            InitializeComponent();
        }

        #region イベント
        /// <summary>
        /// データソースの BindingSource
        /// </summary>
        private BindingSource boundSource = null;

        /// <summary>
        /// Mono で実行中か
        /// </summary>
        private static readonly bool isMono = (Type.GetType("Mono.Runtime") != null);

        /// <summary>
        /// 追加中の行 (新規行で編集を始めて、データソースに追加した行) に入力されたか
        /// </summary>
        private bool addedRowEdited = false;


        /// <summary>
        /// データソース変更時に、データソースの BindingSource の一覧変更を監視する
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // Unsubscribes from the previous BindingSource before replacing it, so a grid rebound
            // to another source stops receiving the old source's list changes.
            if (boundSource != null)
            {
                boundSource.ListChanged -= new ListChangedEventHandler(boundSource_ListChanged);
            }
            // Only a BindingSource is tracked; for any other data source boundSource becomes null
            // and all the Mono row-add handling that depends on it is skipped.
            boundSource = this.DataSource as BindingSource;
            if (boundSource != null)
            {
                boundSource.ListChanged += new ListChangedEventHandler(boundSource_ListChanged);
            }
            base.OnDataSourceChanged(e);
        }


        /// <summary>
        /// データソースに行が追加されたのに、グリッドの行がそれより多くなった場合は、余分な行を取り除く。
        /// (Mono の DataView は AddNew した行の確定時にも ItemAdded を通知し、DataGridView はそのたびに行を追加する)
        /// 途中に挿入された場合は、最後に追加されたグリッドの行を挿入位置に移し、カレントセルをデータソースの位置の行に戻す。
        /// (Mono の DataGridView は挿入された行も最後に追加するので、連結されていないセルの値が別の行のものになる)
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void boundSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Counts data rows without the trailing new-row placeholder; for example 6 grid rows
            // with NewRowIndex 5 give 5 data rows, and with no placeholder (NewRowIndex -1) all 6
            // count.
            int dataRowCount = this.Rows.Count - (this.NewRowIndex >= 0 ? 1 : 0);
            // More grid data rows than source items after an add means the last data row is a
            // duplicate; with 5 source items and 6 data rows, row index 5 is removed. This branch
            // runs on every platform, not only Mono.
            if (e.ListChangedType == ListChangedType.ItemAdded && dataRowCount > boundSource.Count)
            {
                this.Rows.RemoveAt(dataRowCount - 1);
            }
            else if (isMono && e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex < dataRowCount - 1)
            {
                // Mono appended the inserted row at the end, so it is moved to the source's index;
                // with 5 data rows and an insert at index 2, the row at index 4 is moved to index
                // 2.
                DataGridViewRow inserted = this.Rows[dataRowCount - 1];
                this.Rows.Remove(inserted);
                this.Rows.Insert(e.NewIndex, inserted);
                // Keeps the current column but moves the current cell to the row the BindingSource
                // considers current, so unbound cell values and the source position refer to the
                // same row.
                if (this.CurrentCell != null && this.CurrentCell.RowIndex != boundSource.Position)
                {
                    this.CurrentCell = this[this.CurrentCell.ColumnIndex, boundSource.Position];
                }
            }
        }


        /// <summary>
        /// 新規行に入った時のイベント
        /// (Mono の DataGridView はここでデータソースに AddNew し、未入力のまま離れても取り消さないので、行は OnCellBeginEdit で追加する)
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // On Mono the base is skipped, so the UserAddedRow event is not raised here; the row
            // is added to the source later, in OnCellBeginEdit.
            if (!isMono)
            {
                base.OnUserAddedRow(e);
            }
        }


        /// <summary>
        /// セル編集開始時に、新規行であれば、.NET と同じくデータソースに行を追加し、その行のセルで編集を始める
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // On Mono, starting an edit on the placeholder cancels that edit and resets the input
            // flag. AddNew then adds a pending row that takes the placeholder's index and pushes
            // the placeholder down by one, so NewRowIndex - 1 addresses the new row, where the
            // edit restarts with all text selected.
            if (isMono && boundSource != null && e.RowIndex == this.NewRowIndex)
            {
                e.Cancel = true;
                addedRowEdited = false;
                boundSource.AddNew();
                this.CurrentCell = this.Rows[this.NewRowIndex - 1].Cells[e.ColumnIndex];
                this.BeginEdit(true);
                // Returning here skips the base, so CellBeginEdit is not raised for the cancelled
                // edit on the placeholder; it is raised for the restarted edit instead.
                return;
            }
            base.OnCellBeginEdit(e);
        }


        /// <summary>
        /// 追加中の行 (新規行で編集を始めて、まだ確定していない行) がカレント行であれば返し、その行への入力を記録する
        /// </summary>
        /// <returns>追加中の行 (なければ null)</returns>
        private DataRowView GetAddedRow()
        {
            // Only on Mono, and only when the current row is bound to a DataRowView whose IsNew is
            // true, is a pending row returned; in every other case callers get null and skip the
            // handling.
            DataRowView added = (isMono && this.CurrentRow != null) ? this.CurrentRow.DataBoundItem as DataRowView : null;
            if (added == null || !added.IsNew)
            {
                return null;
            }
            // Each call also ORs in whether the open editor's value differs from the committed
            // formatted value, so the flag turns true once the user has typed. It is never cleared
            // here; only OnCellBeginEdit resets it.
            addedRowEdited |= (this.IsCurrentCellInEditMode && !object.Equals(this.CurrentCell.EditedFormattedValue, this.CurrentCell.FormattedValue));
            return added;
        }


        /// <summary>
        /// セルの値の変更時に、追加中の行のセルに値が入れば、その行への入力を記録する
        /// (マウスでのセルの移動やドロップダウンでの選択は、カレントセルの移動より先に編集を終えて値を確定する)
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // A non-empty committed value in the pending row marks it as edited; changing a value
            // back to empty does not clear the flag.
            if (GetAddedRow() != null && e.RowIndex == this.CurrentRow.Index && Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value) != string.Empty)
            {
                addedRowEdited = true;
            }
            base.OnCellValueChanged(e);
        }


        /// <summary>
        /// カレントセルの移動時に、追加中の行から離れる場合は、編集を終えて、入力があれば行を確定し、なければ取り消す。
        /// 入力のない追加中の行は .NET では新規行なので、その下の新規行への移動はこの行に留まる (Mono の呼び出し元の行番号をずらさない)
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // Only a move from the pending row to a different row needs handling; moving between
            // columns of the same row falls through to the base unchanged.
            if (GetAddedRow() != null && rowIndex != this.CurrentRow.Index)
            {
                // An unedited pending row is what .NET shows as the new row, so a move down to the
                // placeholder beneath it is redirected to stay on this row.
                if (!addedRowEdited && rowIndex == this.NewRowIndex)
                {
                    rowIndex = this.CurrentRow.Index;
                }
                else if (!this.EndEdit())
                {
                    // If ending the cell edit fails, for instance because validation cancelled it,
                    // the move is refused and the current cell stays where it is.
                    return false;
                }
                else if (addedRowEdited)
                {
                    // Input was given, so the pending row is committed to the data source before
                    // the current cell leaves it.
                    boundSource.EndEdit();
                }
                else
                {
                    // No input was given, so the row added by AddNew is discarded, and empty rows
                    // do not pile up in the data source.
                    boundSource.CancelEdit();
                }
            }
            else if (isMono && boundSource != null && rowIndex == this.NewRowIndex && rowIndex == boundSource.Count)
            {
                // Mono は新規行に入る時にデータソースの位置を最後の行に移し、その通知でカレントセルも最後の行に移すので、先に移しておく
                boundSource.Position = boundSource.Count - 1;
            }
            // The base receives the possibly redirected row index, which is how the pending row
            // keeps the current cell.
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }


        /// <summary>
        /// セルの選択時に、入力のない追加中の行がカレント行であれば、その下の新規行のセルの代わりにこの行のセルを選択する (カレントセルと同じ)
        /// </summary>
        protected override void SetSelectedCellCore(int columnIndex, int rowIndex, bool selected)
        {
            // Selection follows the same redirect as the current cell, so the unedited pending
            // row, not the placeholder below it, shows as selected.
            if (rowIndex == this.NewRowIndex && GetAddedRow() != null && !addedRowEdited)
            {
                rowIndex = this.CurrentRow.Index;
            }
            base.SetSelectedCellCore(columnIndex, rowIndex, selected);
        }


        /// <summary>
        /// マウスボタン押下時に、行ヘッダであれば、.NET の CellMouseDown と同じく、セル上でのマウスボタン操作の処理をする
        /// (Mono は行ヘッダでは CellMouseDown を発生させない)
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base runs first, so normal header selection happens before the synthesized cell
            // mouse handling below.
            base.OnMouseDown(e);
            HitTestInfo hit = this.HitTest(e.X, e.Y);
            if (isMono && hit.Type == DataGridViewHitTestType.RowHeader)
            {
                // Builds CellMouseDown arguments with column -1, which marks the row header, and a
                // Y made relative to the row's top. It then calls the handler directly, so no
                // CellMouseDown event is raised for other subscribers.
                SaDataGridView_CellMouseDown(this, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y - this.GetRowDisplayRectangle(hit.RowIndex, false).Y, e));
            }
        }


        /// <summary>
        /// フォーカスが離れる時に、追加中の行に入力がなければ、カレントセルを外して行を取り消す (.NET では未入力の行は新規行のまま)
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnLeave(EventArgs e)
        {
            // Only an unedited pending row is dropped here; an edited pending row stays and is
            // committed later, when the current cell moves off it.
            if (GetAddedRow() != null && !addedRowEdited)
            {
                this.CurrentCell = null;
            }
            base.OnLeave(e);
        }


        /// <summary>
        /// 検証する時に、カレント行にエラーが表示されていれば、.NET と同じく、編集中でないカレントセルも検証し直す
        /// (Mono は編集の確定時にしかセルを検証しないので、取り消した入力のエラー表示が残り、グリッドから離れられない)
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnValidating(CancelEventArgs e)
        {
            // Runs only on Mono, outside edit mode, and when the current row shows an error, so
            // normal focus changes do not trigger an extra validation.
            if (isMono && this.CurrentCell != null && !this.IsCurrentCellInEditMode && this.CurrentRow.ErrorText != string.Empty)
            {
                // Mono の DataGridViewCellValidatingEventArgs のコンストラクタは internal
                DataGridViewCellValidatingEventArgs args = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                    new object[] { this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex, this.CurrentCell.FormattedValue }, null);
                // OnCellValidating raises CellValidating, so SaDataGridView_CellValidating and
                // outside handlers run. Their Cancel becomes the grid's Validating Cancel, which
                // keeps focus in the grid while the value is still invalid.
                OnCellValidating(args);
                e.Cancel = args.Cancel;
            }
            base.OnValidating(e);
        }


        /// <summary>
        /// スクロールバーイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void SaDataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // Focus is taken only for horizontal scrolling and only when the grid lacks it, so
            // arrow keys act on the grid after its scrollbar is dragged. Failures are only logged.
            try
            {
                // 水平スクロールバーが操作された場合
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll && !this.Focused)
                {
                    this.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowDebugMessage(ex);
            }
        }


        /// <summary>
        /// セルにフォーカスが入ったタイミングのイベント
        /// ※マウス操作で対象セルを選択された場合,特定のセルから左右のカーソルクリックでカーソルが移動しない問題に対応
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void SaDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 適切なスクロールバー位置に補正しておく
                if (GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true) != GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false) && !Columns[e.ColumnIndex].Frozen)   // 見えていない部分のセルだったら・・・※Frozenは固定列
                {
                    // A cell whose clipped display rectangle differs from its full one is partly
                    // hidden; making its column the first scrolling column brings it into view.
                    // Frozen columns are skipped because they do not scroll.
                    FirstDisplayedScrollingColumnIndex = e.ColumnIndex;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowDebugMessage(ex);
            }

            // The IME lists are checked on every cell entry, so ImeMode follows the entered
            // column; a column in neither list ends with ImeMode.Disable.
            string colName = Columns[e.ColumnIndex].Name;

            // IMEをONにする列を指定している場合、フォーカスが合った状態でIMEの状態を設定する
            if (ImeOnColumns != null)
            {
                // The first match returns at once, so ImeOnColumns wins over ImeEnableColumns for
                // a name in both.
                foreach (string col in ImeOnColumns)
                {
                    if (col == colName)
                    {
                        ImeMode = ImeMode.On;
                        return;
                    }
                }
            }

            // IMEをEnableにする列を指定している場合、フォーカスが合った状態でIMEの状態を設定する
            if (ImeEnableColumns != null)
            {
                foreach (string col in ImeEnableColumns)
                {
                    if (col == colName)
                    {
                        ImeMode = ImeMode.Off;
                        return;
                    }
                }
            }

            // 上記以外の場合、フォーカスが合った状態でIMEの状態をDisableで設定する
            ImeMode = ImeMode.Disable;
        }


        /// <summary>
        /// 編集コントロールが表示される時のイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void SaDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 現在のセルがコンボボックスの場合・・・
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                // Only a combo column filled through Items (no DataSource), on a grid bound
                // through a BindingSource, is changed below.
                DataGridViewComboBoxColumn cbc = (DataGridViewComboBoxColumn)CurrentCell.OwningColumn;

                // Itemsタグで指定されているの場合で・・・
                if (cbc.DataSource == null)
                {
                    // データソースがBindingSourceであれば・・・
                    if (this.DataSource != null && this.DataSource is BindingSource)
                    {
                        // コンボボックスをテキスト入力・選択が可能に変更する
                        BindingSource bs = (BindingSource)DataSource;
                        if (cbc.DataPropertyName != null && cbc.DataSource == null)
                        {
                            string propertyName = cbc.DataPropertyName;
                            DataGridViewComboBoxEditingControl cbcEi = (DataGridViewComboBoxEditingControl)e.Control;
                            // DropDown style lets the user type text that is not in Items;
                            // SaDataGridView_CellValidating then adds that text to the column's
                            // Items.
                            cbcEi.DropDownStyle = ComboBoxStyle.DropDown;   // ドロップリスト可のコンボボックスに変更

                            // コンボボックスの文字列長さ制限をスキーマから取得し、コンボボックスの入力可能文字列数に反映
                            DataColumn dc = ((DataSet)bs.DataSource).Tables[bs.DataMember].Columns[propertyName];
                            // The bound DataTable may have no column by that property name, in
                            // which case the combo keeps its existing MaxLength.
                            if (dc != null)
                            {
                                cbcEi.MaxLength = dc.MaxLength;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// テキスト入力されたコンボボックスのSubItemでは、選択イベントが発生しないので、
        /// 入力確定時にフォーカスが離れるタイミングで新規Itemを選択として登録し、DataTableに入力値をセットする
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void SaDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // コンボボックスの場合
            if (Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                // Typed text that is not already an item is added before the value is stored, so
                // the combo cell has a matching item for its new value.
                DataGridViewComboBoxColumn cbc = (DataGridViewComboBoxColumn)Columns[e.ColumnIndex];

                // Itemsで指定されているの場合・・・
                if (cbc.DataSource == null)
                {
                    // フォーカスが離れた時に値が編集された値を選択項目として登録
                    if (!cbc.Items.Contains(e.FormattedValue))
                    {
                        // Mono は列の Items を編集中のコンボボックスに写す時、その選択がないと例外になるので、先に値を選択しておく
                        ComboBox editing = this.EditingControl as ComboBox;
                        if (editing != null)
                        {
                            // Items.Add returns the new index, so selecting it makes the typed
                            // text the editor's current selection before the column's list is
                            // copied to it.
                            editing.SelectedIndex = editing.Items.Add(e.FormattedValue);
                        }
                        // The column's Items grow permanently, so text typed once becomes a choice
                        // for every row of that column.
                        cbc.Items.Add(e.FormattedValue);
                    }

                    // The value is written back only when its text differs, which avoids marking
                    // an unchanged row as modified.
                    DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // 値が編集されれていれば・・・
                    if (Convert.ToString(cell.Value) != Convert.ToString(e.FormattedValue))
                    {
                        //Itemへ値をセットする
                        cell.Value = e.FormattedValue;

                        // 最終行で編集された場合、EndEditを実行し、新規行として追加を確定させる
                        if (e.RowIndex == this.Rows.Count - 1)
                        {
                            // On the grid's last row the BindingSource's current edit is committed
                            // at once, so a value entered in the bottom row becomes a real row.
                            BindingSource bs = (BindingSource)DataSource;
                            if (bs != null)
                            {
                                bs.EndEdit();
                            }
                        }
                    }
                }
            }
        }
        #endregion // イベント


        #region 行ヘッダに行番号を表示する

        /// <summary>
        /// 行ヘッダ表示後イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
		private void SaDataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// The placeholder new row is not numbered; other rows show index + 1, so row index 0
			// displays "1", right-aligned inside a 2-pixel inset of the header.
			if (this.RowHeadersVisible == true && e.RowIndex < this.RowCount && this.NewRowIndex != e.RowIndex)
			{
				// 描画矩形を求める。
				Rectangle rc = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, this.RowHeadersWidth, e.RowBounds.Height);

				// 既定値の余白を設ける描画矩形に変換する。
				rc.Inflate(-2, -2);

				// Mono では行の継承スタイルのフォントが null のことがあるので、その場合はグリッドのフォントで描く
				TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? this.Font, rc, e.InheritedRowStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
			}
		}

        #endregion // 行ヘッダに行番号を表示する

        #region コピー・貼り付け処理

        /// <summary>
        /// キー押下中イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void SaDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // このインスタンスにフォーカスがあり、入力モード中ではない場合・・・
            if (this.Focused && this.CurrentCell != null && !this.CurrentCell.IsInEditMode)
            {
                // Ctrl-Cが押されたら・・・
                if (e.Control)
                {
                    // Shortcuts are handled only outside cell edit mode; while editing, the
                    // editing control receives the keys itself.
                    switch (e.KeyCode)
                    {
                        // Ctrl-C
                        case Keys.C:
                            CopyToClipboard();
                            e.Handled = true;
                            break;

                        // Ctrl-X
                        case Keys.X:
                            // Cut always copies; only the clearing is skipped on a read-only grid.
                            CopyToClipboard();
                            if (!this.ReadOnly)
                            {
                                DeleteCellContent();
                            }
                            e.Handled = true;
                            break;

                        // Ctrl-V
                        case Keys.V:
                            if (!this.ReadOnly)
                            {
                                PasteFromClipboard();
                            }
                            // Handled is set even on a read-only grid, so the key never reaches
                            // the base grid's own paste handling.
                            e.Handled = true;
                            break;
                    }
                }
                else
                {
                    // BS,DELキーであれば・・・
                    switch (e.KeyCode)
                    {
                        case Keys.Back:
                        case Keys.Delete:
                            // Cells are cleared only when no full rows are selected; with rows
                            // selected the key is left unhandled, so the base grid's own Delete
                            // handling applies.
                            if (this.SelectedRows.Count == 0)
                            {
                                if (!this.ReadOnly)
                                {
                                    DeleteCellContent();
                                }
                                e.Handled = true;
                            }
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// クリップボードにコピーする内容を取得する
        /// (Mono は表示されていない列のセルも含めるので、.NET と同じく、選択されたセルを囲む範囲の表示されている列を、タブ区切りのテキストにする)
        /// </summary>
        /// <returns>クリップボードにコピーする内容 (選択されたセルがなければ null)</returns>
        public override DataObject GetClipboardContent()
        {
            // On .NET the base implementation is used unchanged, including the ClipboardCopyMode
            // set in InitializeComponent.
            if (!isMono)
            {
                return base.GetClipboardContent();
            }

            // Finds the bounding box of the visible selected cells, starting from sentinel values;
            // lastRow stays -1 when no visible cell is selected, which gives the null result.
            int firstRow = Int32.MaxValue, lastRow = -1, firstCol = Int32.MaxValue, lastCol = -1;
            foreach (DataGridViewCell cell in this.SelectedCells)
            {
                if (cell.Visible)
                {
                    firstRow = Math.Min(firstRow, cell.RowIndex);
                    lastRow = Math.Max(lastRow, cell.RowIndex);
                    firstCol = Math.Min(firstCol, cell.ColumnIndex);
                    lastCol = Math.Max(lastCol, cell.ColumnIndex);
                }
            }
            if (lastRow < 0)
            {
                return null;
            }

            StringBuilder text = new StringBuilder();
            for (int i = firstRow; i <= lastRow; i++)
            {
                for (int j = firstCol; j <= lastCol; j++)
                {
                    DataGridViewCell cell = this.Rows[i].Cells[j];
                    if (cell.Visible)
                    {
                        // Unselected cells inside the box give empty fields, so columns stay
                        // aligned. With "a" at (0,0) and "f" at (1,2) selected, the text is
                        // "a\t\t\r\n\t\tf".
                        text.Append(cell.Selected ? Convert.ToString(cell.FormattedValue) : string.Empty);
                        // A tab follows every column but the last, CRLF follows every row but the
                        // last, and the text ends with no separator. Hidden columns inside the box
                        // emit nothing.
                        text.Append(j < lastCol ? "\t" : (i < lastRow ? "\r\n" : string.Empty));
                    }
                }
            }
            DataObject data = new DataObject();
            data.SetText(text.ToString(), TextDataFormat.UnicodeText);
            return data;
        }


        /// <summary>
        /// クリップボードにコピー
        /// </summary>
		private void CopyToClipboard()
        {
            // With nothing visible selected, GetClipboardContent returns null and strClips is
            // null; that result and an empty one both leave the clipboard unchanged.
            string strClips = GetClipboardContent()?.GetText(TextDataFormat.UnicodeText);
            if (strClips != null && strClips != string.Empty)
            {
                Clipboard.SetText(strClips);
            }
        }


        /// <summary>
        /// クリップボードから貼り付け
        /// </summary>
        private void PasteFromClipboard()
        {
            if (this.ReadOnly)
                return;

            try
            {
                // クリップボードからテキストデータを取得
                string strClips = Clipboard.GetText(TextDataFormat.UnicodeText);

                // クリップボードから取得したデータよりトリムした文字列に改行記号差し替え (先頭の空のセルのタブは残す)
                strClips = strClips.Trim('\r', '\n');
                // CRLF is replaced first and lone CR second, so text from any line-ending
                // convention splits into the same lines on '\n'.
                strClips = strClips.Replace("\r\n", "\n");
                strClips = strClips.Replace("\r", "\n");

                // クリップボードから取得したデータがなければ終了
                if (strClips == string.Empty)
                    return;

                // カレント行・列位置を取得
                int startRow = this.CurrentCell.RowIndex;
                int startCol = this.CurrentCell.ColumnIndex;

                // 行・列位置退避
                int rowsCount = startRow;
                // Despite their names, rowsCount and colsCount hold the last row and column index
                // of the target range, inclusive, and start as the current cell.
                int colsCount = startCol;

                // グリッドの選択行が1行のみの場合、列取得開始位置を0にし、データ数として行で取得する
                // (Mono の SelectedRows は選択された新規行を含まないので、それも数える)
                if (this.SelectedRows.Count + ((isMono && this.NewRowIndex >= 0 && this.Rows[this.NewRowIndex].Selected) ? 1 : 0) == 1)
                {
                    // With one whole row selected, pasting starts at column 0. Because colsCount
                    // is 0 and rowsCount equals startRow, the single-cell flag below becomes true
                    // and only the grid width limits the columns.
                    startCol = 0;
                    colsCount = 0;
                }
                else
                {
                    // 選択セル範囲を取得
                    foreach (DataGridViewCell cell in this.SelectedCells)
                    {
                        // 列開始、最終位置を取得
                        if (cell.ColumnIndex < startCol)
                            startCol = cell.ColumnIndex;
                        // Widens the range to every selected cell; selecting rows 2-4 and columns
                        // 1-3 with the current cell at (2,1) gives startRow 2, rowsCount 4,
                        // startCol 1 and colsCount 3.
                        if (cell.ColumnIndex > colsCount)
                            colsCount = cell.ColumnIndex;

                        // 行開始、最終位置を取得
                        if (cell.RowIndex < startRow)
                            startRow = cell.RowIndex;
                        if (cell.RowIndex > rowsCount)
                            rowsCount = cell.RowIndex;
                    }
                }

                // グリッド選択範囲が1セルだったら、行、列ともに範囲外貼り付けを可能とするためフラグセットしておく
                bool bIsCutAndPaste = (startRow == rowsCount && startCol == colsCount);

                // クリップボードから取得したデータが1行以上あれば、検索行開始位置~行+1までをグリッド領域としてみなす
                string[] lines = strClips.Split('\n');
                // A single-cell target grows downward to fit the clipboard, so 3 lines pasted at
                // row 4 give rows 4 to 6. A larger selection keeps its own height, and the lines
                // repeat to fill it.
                if (bIsCutAndPaste && lines.Length > 1)
                {
                    rowsCount = startRow + lines.Length - 1;
                }

                // クリップボードから取得したデータ行数分繰り返し・・・
                int k = 0;
                // Clipboard lines are used in order and k wraps to 0, so 2 lines pasted into a
                // 5-row selection give the line pattern 0, 1, 0, 1, 0.
                for (int i = startRow; i <= rowsCount; i++)
                {
                    // 取得行が最終行の場合・・・
                    if ((i == this.Rows.Count - 1) && (i == this.NewRowIndex) && AllowUserToAddRows)
                    {
                        // Reaching the placeholder row first makes it a real row. The current cell
                        // moves to the first visible editable cell, Mono also gets an AddNew, and
                        // bs.EndEdit commits the row so a new placeholder appears below.
                        bool bIsSetCell = false;
                        BindingSource bs = (BindingSource)DataSource;
                        if (bs != null)
                        {
                            for (int j = 0; j < this.Columns.Count; j++)
                            {
                                // 編集が可能なセルを見つけたら・・・
                                DataGridViewCell cell = this.Rows[i].Cells[j];
                                if (cell.Visible == true && cell.ReadOnly == false)
                                {
                                    CurrentCell = cell;
                                    // Mono では新規行に入ってもデータソースに行が追加されないので、.NET と同じく追加して、その行をカレント行にする
                                    if (isMono)
                                    {
                                        bs.AddNew();
                                        CurrentCell = this.Rows[i].Cells[j];
                                    }
                                    bs.EndEdit();
                                    bIsSetCell = true;
                                    break;
                                }
                            }
                        }

                        // 編集できるセルがなくなったら終了
                        if (bIsSetCell == false)
                        {
                            // Without a BindingSource, or with no visible editable column, no row
                            // can be created, so the paste stops at the placeholder row.
                            break;
                        }
                    }

                    // GridViewの最終行を超過した場合、以降は取得しても無意味なので終了
                    if (i >= Rows.Count)
                        break;

                    // クリップボードから取得した行をタブで分割した配列をループさせ、表の先頭から下方向にセルへ値をセットしていく
                    string[] vcell = lines[k].Split('\t');
                    // dispColCount counts the hidden columns skipped so far, so fields map onto
                    // visible columns only; with startCol 0 and column 1 hidden, field 0 goes to
                    // column 0 and field 1 to column 2.
                    int dispColCount = 0;
                    for (int j = 0; j < vcell.Length; j++)
                    {
                        // GridViewの行範囲を超過または、開始位置から表示されているGridViewの列最終数がタブ数+開始位置を超えた場合は以降取得は無意味なので終了
                        int indexCol = startCol + j + dispColCount;
                        // A multi-cell target drops fields beyond its last selected column; a
                        // single-cell target is limited only by the number of grid columns,
                        // checked next.
                        if (!bIsCutAndPaste && indexCol > colsCount)
                            break;

                        if (indexCol >= Columns.Count)
                            break;

                        // 列が表示されていない場合は、GridView.Insert列にデータが入っているため、1列スキップ
                        DataGridViewColumn column = Columns[indexCol];
                        if (!column.Visible)
                        {
                            dispColCount++;
                            // Decrementing j before continue retries the same clipboard field
                            // against the next column.
                            j--;
                            continue;
                        }

                        // 列・行が編集を指定していない場合は編集可能
                        if (!column.ReadOnly)
                            PasteTextToCell(indexCol, i, vcell[j]);
                    }

                    // クリップボードから取得した行の次の行のデータへ
                    k++;

                    // 取得したデータ行数を最終行まで取得していたら読み込みを終了する
                    if (k >= lines.Length)
                        k = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowDebugMessage(ex);
            }
        }


        /// <summary>
        /// 指定したGridViewセルへ文字列をセットする
        /// </summary>
        /// <param name="columnIndex">列</param>
        /// <param name="rowIndex">行</param>
        /// <param name="strText">入力したい文字列</param>
		private void PasteTextToCell(int columnIndex, int rowIndex, string strText)
		{
			try
			{
				// Called once per target cell, so a failure in one cell is logged and the paste
				// goes on with the next cell.
				DataGridViewCell cell = this.Rows[rowIndex].Cells[columnIndex];

				// 入力不可のセルだった場合・・・
				if (ReadOnly || this.Columns[columnIndex].ReadOnly || cell.ReadOnly)
				{
					return;
				}

				DataGridViewColumn column = this.Columns[columnIndex];
				// A combo cell takes the text only if CheckComboBoxColumnItems accepts it; that
				// call also adds the text as an item for Items-based columns.
				if (column is DataGridViewComboBoxColumn)
				{
					if (CheckComboBoxColumnItems(columnIndex, strText) == false)
						return;

					DataGridViewComboBoxCell combo = (DataGridViewComboBoxCell)cell;
					if (strText != string.Empty)
					{
						// An Items-based combo stores the text converted to the cell's ValueType;
						// a DataSource-based combo stores the ValueString of the item whose
						// DisplayString matches.
						if (combo.DataSource == null)
						{
							// Convert型に変換して値をセルにセット
							combo.Value = Convert.ChangeType(strText, cell.ValueType);
						}
						else
						{
							// The first item whose display string matches wins; when none matches,
							// the cell keeps its old value.
							ComboBoxItem[] items = (ComboBoxItem[])combo.DataSource;
							foreach (ComboBoxItem item in items)
							{
								if (item.DisplayString == strText)
								{
									combo.Value = item.ValueString;
									break;
								}
							}
						}
					}
					else
					{
						// Empty text clears the cell to DBNull instead of storing an empty string.
						combo.Value = DBNull.Value;
					}
				}
				else if (column is DataGridViewCheckBoxColumn)
				{
					// Convert.ToBoolean on a string accepts only "True" or "False", ignoring case
					// and surrounding spaces; any other text throws, is caught below, and leaves
					// the cell unchanged.
					if (strText != string.Empty)
					{
						// Convert型に変換して値をセルにセット
						cell.Value = Convert.ToBoolean(strText);
					}
					else
					{
						cell.Value = DBNull.Value;
					}
				}
				else
				{
					// Convert.ChangeType parses the text into the cell's ValueType; text that does
					// not parse throws and is only logged, so the cell keeps its value.
					if (strText != string.Empty)
					{
						// Convert型に変換して値をセルにセット
						cell.Value = Convert.ChangeType(strText, cell.ValueType);
					}
					else
					{
						cell.Value = DBNull.Value;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowDebugMessage(ex);
			}
		}

        /// <summary>
        /// Sets a cell by column name from any object, with the same read-only and combo rules as
        /// PasteTextToCell. Here null, not empty text, clears checkbox and other cells, so "" is
        /// passed on to conversion.
        /// </summary>
        public void SetValueToCell(int rowIndex, string colName, object value)
        {
            try { 
                // An unknown column name or row index throws, is caught below and only logged, so
                // the call has no effect.
                DataGridViewCell cell = this.Rows[rowIndex].Cells[colName];

                // 入力不可のセルだった場合・・・
                if (ReadOnly || this.Columns[colName].ReadOnly || cell.ReadOnly)
                {                    
                    return;
                }

                DataGridViewColumn column = this.Columns[colName];
                if (column is DataGridViewComboBoxColumn)
                {
                    string strText = value.ToString();
                    if (CheckComboBoxColumnItems(column.Index, strText) == false)
                        return;

                    DataGridViewComboBoxCell combo = (DataGridViewComboBoxCell)cell;
                    if (strText != string.Empty)
                    {
                        if (combo.DataSource == null)
                        {
                            // Convert型に変換して値をセルにセット
                            combo.Value = Convert.ChangeType(value, cell.ValueType);
                        }
                        else
                        {
                            ComboBoxItem[] items = (ComboBoxItem[])combo.DataSource;
                            foreach (ComboBoxItem item in items)
                            {
                                if (item.DisplayString == strText)
                                {
                                    combo.Value = item.ValueString;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        combo.Value = DBNull.Value;
                    }
                }
                else if (column is DataGridViewCheckBoxColumn)
                {
                    if (value != null)
                    {
                        // Convert型に変換して値をセルにセット
                        cell.Value = Convert.ToBoolean(value);
                    }
                    else
                    {
                        cell.Value = DBNull.Value;
                    }
                }
                else
                {
                    if (value != null)
                    {
                        // Convert型に変換して値をセルにセット
                        cell.Value = Convert.ChangeType(value, cell.ValueType);
                    }
                    else
                    {
                        cell.Value = DBNull.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowDebugMessage(ex);
            }
        }




		/// <summary>
		/// コンボボックス列有無チェック後、無ければ列の追加を試みる
		/// </summary>
		/// <param name="columnIndex">列インデックス</param>
		/// <param name="strText">入力したい文字列</param>
		private bool CheckComboBoxColumnItems(int columnIndex, string strText)
		{
			// Callers pass only combo columns, so this cast holds.
			DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)this.Columns[columnIndex];

            // Itemsタグで指定した項目列の場合・・・
            if (column.DataSource == null)
            {
                // GridViewコンボボックス列に値が無ければ項目列に追加する
                if (!column.Items.Contains(strText))
                {
                    // For Items-based columns any text is accepted and added as a new choice if
                    // missing, so this branch always returns true.
                    column.Items.Add(strText);
                }
                return true;
            }

			// DataSourceタグで指定した項目列の場合には、コンボボックス列に無ければ追加は行わない
			bool isExist = false;
			// Only a ComboBoxItem[] DataSource is searched; any other DataSource type returns
			// false, so pastes into such a column are ignored.
			if (column.DataSource is ComboBoxItem[])
			{
				ComboBoxItem[] items = (ComboBoxItem[])column.DataSource;
				foreach (ComboBoxItem item in items)
				{
					if (item.DisplayString == strText)
					{
						isExist = true;
						break;
					}
				}
			}
			return isExist;
		}
		#endregion // コピー・貼り付け処理


		#region セルの内容を削除する

		/// <summary>
		/// セルの内容を削除
		/// </summary>
		private void DeleteCellContent()
		{
			try
			{
				if (this.ReadOnly)
					return;

				// Every selected visible cell that is not read-only, at the column or cell level,
				// is cleared to DBNull; a full-row selection clears all editable cells of those
				// rows.
				foreach (DataGridViewCell cell in this.SelectedCells)
				{
					DataGridViewColumn column = this.Columns[cell.ColumnIndex];
					// 列・セルが編集を指定していない場合は削除を行う
					if (cell.Visible && !column.ReadOnly && !cell.ReadOnly)
					{
						cell.Value = DBNull.Value;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowDebugMessage(ex);
			}
		}
		#endregion // セルの内容を削除する


		#region 行を削除する

        /// <summary>
        /// 表示上で選択されている行数(新規行を除く)
        /// </summary>
        private int SelectedRowCountWithoutNewRow()
        {
            // At most one row is subtracted, because the grid has a single new-row placeholder; 3
            // selected rows that include it give 2.
            int rowCount = this.SelectedRows.Count;
            foreach (DataGridViewRow dgvr in this.SelectedRows)
            {
                if (dgvr.IsNewRow)
                {
                    rowCount--;
                    break;
                }
            }
            return rowCount;
        }


		/// <summary>
		/// 行を削除
		/// </summary>
		private void DeleteRows()
		{
			try
			{
				if (this.ReadOnly)
					return;

				if (!this.AllowUserToDeleteRows)
					return;

                // 選択している行を削除(新規行を除く)
                if (this.SelectedRowCountWithoutNewRow() > 0)
                {
                    foreach (DataGridViewRow dgvr in this.SelectedRows)
                    {
                        if (!dgvr.IsNewRow)
                        {
                            // データソースに登録されていれば、データソースから削除する(Mono では Rows.Remove がデータソースに反映されない)
                            BindingSource bs = this.DataSource as BindingSource;
                            if (bs != null && dgvr.DataBoundItem != null)
                            {
                                // A bound row is removed through the BindingSource, and the grid
                                // then drops it through binding; an unbound row is removed from
                                // the grid directly.
                                bs.Remove(dgvr.DataBoundItem);
                            }
                            else
                            {
                                this.Rows.Remove(dgvr);
                            }
                        }
                    }
                }
			}
			catch (Exception ex)
			{
				ErrorManager.ShowDebugMessage(ex);
			}
		}
		#endregion // 行を削除する


		#region 行を挿入する

		/// <summary>
		/// 行を挿入
		/// </summary>
		private void InsertRows()
		{
			try
			{
				if (this.ReadOnly)
					return;

				if (!this.AllowUserToAddRows)
					return;

				int iRowCount = this.SelectedRowCountWithoutNewRow();
				if (iRowCount > 0)
				{
					// All blank rows are inserted at the smallest selected index, so selecting
					// rows 3 and 5 inserts two blank rows at index 3.
					int iSelectIndex = Int32.MaxValue;
					foreach (DataGridViewRow dgvr in this.SelectedRows)
					{
						if (dgvr.Index < iSelectIndex)
						{
							iSelectIndex = dgvr.Index;
						}
					}

					// グリッドがデータソースで登録されていれば、データセットの方に行を挿入する
					BindingSource bs = (BindingSource)DataSource;
					if (bs != null)
					{
						DataSet ds = (DataSet)bs.DataSource;
						for (int i = 0; i < iRowCount; i++)
						{
							// The grid index is used as a position in the DataTable, which lines
							// up only while the bound view shows the table's rows in table order.
							// The data source must be a DataSet holding the table named by
							// DataMember.
							DataRow dr = ds.Tables[bs.DataMember].NewRow();
							ds.Tables[bs.DataMember].Rows.InsertAt(dr, iSelectIndex);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowDebugMessage(ex);
			}
		}
		#endregion // 行を挿入する


		#region コンテクストメニュー

		/// <summary>
		/// セル上でマウスボタン操作したイベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void SaDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// マウスの右クリックの場合
			if (e.Button == MouseButtons.Right)
			{
				// セルのある行にカーソルを合わせる
				this.Focus();
				// A RowIndex of -1 means the column header was clicked, which does not move the
				// current cell.
				if (e.RowIndex >= 0)
				{
					int iCol = e.ColumnIndex;

					// Column -1 means a row header was clicked, including the clicks OnMouseDown
					// synthesizes on Mono; the current cell then moves to the first visible
					// column.
					if (iCol < 0)
					{
						iCol = 0;
						while (!Columns[iCol].Visible)
						{
							iCol++;
						}
					}

					CurrentCell = Rows[e.RowIndex].Cells[iCol];
					// The header's row is selected only when no row is selected yet, so an
					// existing selection of several rows survives the right-click for the delete
					// and insert commands.
					if ((SelectedRows.Count <= 0) && (e.ColumnIndex < 0))
					{
						Rows[e.RowIndex].Selected = true;
					}
				}
			}
		}


		/// <summary>
		/// コンテキストメニューを開くイベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void stdContextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			if (!this.UseStandardContextMenu)
			{
				e.Cancel = true;
				return;
			}

            // 切り取り・貼り付けの設定
            this.stdContextMenuStrip.Items["toolStripMenuItemCut"].Enabled = !this.ReadOnly;
			// Copy stays enabled even on a read-only grid; only cut and paste depend on ReadOnly.
			this.stdContextMenuStrip.Items["toolStripMenuItemPaste"].Enabled = !this.ReadOnly;

			// 行削除の設定
            bool bIsEnabled = (this.SelectedRowCountWithoutNewRow() > 0 && !this.ReadOnly && this.AllowUserToDeleteRows);
			// Delete needs at least one selected row other than the placeholder, an editable grid
			// and AllowUserToDeleteRows.
			this.stdContextMenuStrip.Items["toolStripMenuItemDeleteRow"].Enabled = bIsEnabled;

			// 行挿入の設定
			bIsEnabled = (this.SelectedRowCountWithoutNewRow() > 0 && !this.ReadOnly && this.AllowUserToAddRows);
			if (bIsEnabled)
			{
				// グリッドがデータソースで登録されていれば、リレーションもしくはデータセットのスキーマから情報を取得し、必須で入力せねばならないスキーマが存在したら挿入は行わない
				BindingSource bs = (BindingSource)DataSource;
				if (bs != null)
				{
					DataSet ds = (DataSet)bs.DataSource;
					foreach (DataColumn dc in ds.Tables[bs.DataMember].Columns)
					{
						// A column that requires a value and has neither auto-increment nor a
						// default disables insert, because the blank rows InsertRows adds would
						// have no value for it.
						if (dc.AllowDBNull == false &&
							dc.AutoIncrement == false &&
							dc.DefaultValue == DBNull.Value)
						{
							bIsEnabled = false;
							break;
						}
					}
				}
			}
			this.stdContextMenuStrip.Items["toolStripMenuItemInsertRow"].Enabled = bIsEnabled;
		}


		/// <summary>
		/// コンテキストメニュー項目クリックイベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void stdContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Items are matched by the Name set in InitializeComponent; the ReadOnly checks for
			// cut and paste live in the called methods, not here.
			switch (e.ClickedItem.Name)
			{
				case "toolStripMenuItemCut":
					this.CopyToClipboard();
					this.DeleteCellContent();
					break;
				case "toolStripMenuItemCopy":
					this.CopyToClipboard();
					break;
				case "toolStripMenuItemPaste":
					this.PasteFromClipboard();
					break;
				case "toolStripMenuItemDeleteRow":
					this.DeleteRows();
					break;
				case "toolStripMenuItemInsertRow":
					this.InsertRows();
					break;
			}
		}
		#endregion // コンテクストメニュー
		
		/// <summary>
		/// DataGridView内で例外が発生した場合に発生します
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void SaDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// デザイナでの初期値設定時もイベントが発生するので、MessageBoxを表示しないようにする
			ErrorManager.ShowDebugMessage(e.Exception);
			// Cancel suppresses the grid's default data-error dialog, so the exception is only
			// passed to ShowDebugMessage.
			e.Cancel = true;
		}


        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns the context menu created in InitializeComponent, so disposing it
				// also disposes the menu and its items.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.stdContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemDeleteRow = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemInsertRow = new System.Windows.Forms.ToolStripMenuItem();
			this.stdContextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			this.stdContextMenuStrip.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.stdContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemCut,
			this.toolStripMenuItemCopy,
			this.toolStripMenuItemPaste,
			this.toolStripSeparator,
			this.toolStripMenuItemDeleteRow,
			this.toolStripMenuItemInsertRow});
			this.stdContextMenuStrip.Name = "stdContextMenuStrip";
			this.stdContextMenuStrip.Size = new System.Drawing.Size(116, 120);
			this.stdContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.stdContextMenuStrip_ItemClicked);
			this.stdContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.stdContextMenuStrip_Opening);
			this.toolStripMenuItemCut.Image = global::WeldaNex.Properties.Resources.cut;
			this.toolStripMenuItemCut.Name = "toolStripMenuItemCut";
			this.toolStripMenuItemCut.Size = new System.Drawing.Size(115, 22);
			this.toolStripMenuItemCut.Text = "切り取り";
			this.toolStripMenuItemCopy.Image = global::WeldaNex.Properties.Resources.copy;
			this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
			this.toolStripMenuItemCopy.Size = new System.Drawing.Size(115, 22);
			this.toolStripMenuItemCopy.Text = "コピー";
			this.toolStripMenuItemPaste.Image = global::WeldaNex.Properties.Resources.paste;
			this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
			this.toolStripMenuItemPaste.Size = new System.Drawing.Size(115, 22);
			this.toolStripMenuItemPaste.Text = "貼り付け";
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(112, 6);
			this.toolStripMenuItemDeleteRow.Image = global::WeldaNex.Properties.Resources.delete;
			this.toolStripMenuItemDeleteRow.Name = "toolStripMenuItemDeleteRow";
			this.toolStripMenuItemDeleteRow.Size = new System.Drawing.Size(115, 22);
			this.toolStripMenuItemDeleteRow.Text = "行を削除";
			this.toolStripMenuItemInsertRow.Image = global::WeldaNex.Properties.Resources.insert;
			this.toolStripMenuItemInsertRow.Name = "toolStripMenuItemInsertRow";
			this.toolStripMenuItemInsertRow.Size = new System.Drawing.Size(115, 22);
			this.toolStripMenuItemInsertRow.Text = "行を挿入";
			this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.ContextMenuStrip = this.stdContextMenuStrip;
			this.RowTemplate.Height = 21;
			this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SaDataGridView_Scroll);
			this.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SaDataGridView_CellMouseDown);
			this.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.SaDataGridView_RowPostPaint);
			this.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.SaDataGridView_CellValidating);
			this.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.SaDataGridView_EditingControlShowing);
			this.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.SaDataGridView_DataError);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SaDataGridView_KeyDown);
			this.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.SaDataGridView_CellEnter);
			this.stdContextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion // Component Designer generated code
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCut;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPaste;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeleteRow;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemInsertRow;
		private System.Windows.Forms.ContextMenuStrip stdContextMenuStrip;
	}
}
