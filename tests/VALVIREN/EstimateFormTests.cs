/*
 * Drives FormEstimate and FormOrderList the way a user would and checks what ends up in the
 * database. Helpers reach private fields and protected DataGridView and ToolStrip methods by
 * reflection to click cells, open the row-header menu, type into the editing control and press
 * Tab. EnterWoodRowsAndSave wraps a new order's wood grid: it runs the test's input, moves focus
 * to the save button, saves, and reloads the saved wood rows. MessageBoxAnswerer collects message
 * texts and supplies answers, so tests can assert on save and confirmation dialogs. Field, Open
 * and TypeAndTab are also used by CalculationTests.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VALVIREN;
using VALVIREN.valvirenDataSetTableAdapters;
using Xunit;

namespace Tests.VALVIREN
{
    [Collection("Database")]
    public class EstimateFormTests : IDisposable
    {
        private readonly TestDatabase db = new TestDatabase();

        public EstimateFormTests() { DecimalTextConverter.Install(); }

        public void Dispose() { db.Dispose(); }

        internal static T Field<T>(object owner, string name)
        {
            // GetField returns null for a name it cannot find, so a misspelt field fails here with
            // a NullReferenceException; the cast throws if the field holds another type.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // 木材木拾いタブの行 (グリッドの BindingSource)
        private static BindingSource WoodRows(FormEstimate form)
        {
            // The form's m_wood field holds the wood tab's control, whose
            // bindingSourceTRN_MATERIAL feeds its grid.
            return Field<BindingSource>(Field<object>(form, "m_wood"), "bindingSourceTRN_MATERIAL");
        }

        // プログラムと同じく表示する
        internal static FormEstimate Open(FormEstimate form)
        {
            form.Show();
            // DoEvents lets the load and show handlers finish before the test reads any controls.
            Application.DoEvents();
            return form;
        }

        private static int Save(FormEstimate form, MessageBoxAnswerer answers)
        {
            // PerformClick runs the save handler, and DoEvents processes anything it posts.
            FormHelper.Find<Button>(form, "buttonSave").PerformClick();
            Application.DoEvents();
            // A success message must appear; clearing the list afterwards lets later asserts on
            // Messages start from empty.
            Assert.Contains(answers.Messages, m => m.Contains("保存しました。"));
            answers.Messages.Clear();
            var orders = new valvirenDataSet.TRN_ORDERDataTable();
            new TRN_ORDERTableAdapter().Fill(orders);
            // The order just saved is the last row because Fill returns orders in OrderNo order.
            return (int)orders.Rows[orders.Rows.Count - 1]["OrderNo"];
        }

        /// <summary>
        /// Checks the contents that NewOrderIsSavedReopenedAndCopied entered. MaterialNo is
        /// expected to be 1 although the test never set it, so the form fills it in on save.
        /// </summary>
        private static void AssertSavedOrder(int orderNo)
        {
            var order = new valvirenDataSet.TRN_ORDERDataTable();
            new TRN_ORDERTableAdapter().FillByOrderNo(order, orderNo);
            Assert.Equal("A-001", order.Rows[0]["OrderCode"]);
            Assert.Equal("山田木材", order.Rows[0]["CustomerName"]);
            Assert.Equal(18600m, order.Rows[0]["UnitCarpenterProcess"]);
            var wood = new valvirenDataSet.TRN_MATERIALDataTable();
            new TRN_MATERIALTableAdapter().FillWoodByOrderNo(wood, orderNo);
            Assert.Single(wood.Rows);
            Assert.Equal("側板", wood.Rows[0]["Name"]);
            Assert.Equal(1820m, wood.Rows[0]["Length"]);
            Assert.Equal(1, wood.Rows[0]["MaterialNo"]);
        }

        // グリッドの位置 (x, y) で、マウスと同じくボタンを押して離す
        private static void Press(DataGridView grid, MouseButtons button, int x, int y)
        {
            // Uses a click count of 1 and a wheel delta of 0; the same arguments go to both down
            // and up, so the grid sees a whole click at one point.
            var e = new MouseEventArgs(button, 1, x, y, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // OnMouseDown and OnMouseUp are protected, so they are called by reflection
                // without any real mouse input.
                typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
            }
        }

        // 木材木拾いタブのグリッドのセルを、マウスと同じく押して離す
        private static void Click(DataGridView grid, string column, int row)
        {
            // Pressing at the centre of the cell's displayed rectangle lets the grid's own hit
            // testing pick that cell.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            Press(grid, MouseButtons.Left, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
        }

        // 行ヘッダをマウスで右クリックして、コンテキストメニューの項目をクリックする
        private static void RowHeaderMenu(DataGridView grid, int row, string item)
        {
            System.Drawing.Rectangle bounds = grid.GetRowDisplayRectangle(row, false);
            // An x of half the row-header width falls inside the row header, and the y is the
            // middle of the given row.
            Press(grid, MouseButtons.Right, grid.RowHeadersWidth / 2, bounds.Y + bounds.Height / 2);
            // Calling OnItemClicked on the grid's ContextMenuStrip runs the ItemClicked handling
            // for the named item without the menu being shown.
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid.ContextMenuStrip, new object[] { new ToolStripItemClickedEventArgs(grid.ContextMenuStrip.Items[item]) });
        }

        // 新規行に納寸 L、W、H を入れて、新規行に移る
        private static void TypeRow(DataGridView grid, string length, string width, string height)
        {
            // Starting from the new row's length cell, three Tabs fill length, width and height in
            // turn.
            Click(grid, "ColLength", grid.NewRowIndex);
            TypeAndTab(grid, length);
            TypeAndTab(grid, width);
            TypeAndTab(grid, height);
            // Clicking back on the new row commits the typed row, so the next call starts on a
            // fresh new row.
            Click(grid, "ColLength", grid.NewRowIndex);
        }

        // 入力を始めて (キー入力と同じく BeginEdit)、テキストを入れる
        private static void Type(DataGridView grid, string text)
        {
            // BeginEdit(true) selects the cell's text, so the assignment replaces it.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
        }

        // テキストを入れて Tab で次のセルへ
        internal static void TypeAndTab(DataGridView grid, string text)
        {
            Type(grid, text);
            // ProcessTabKey is protected; calling it commits the edit and moves on, as a real Tab
            // key would.
            typeof(DataGridView).GetMethod("ProcessTabKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Tab });
        }

        // 新規作成の木材木拾いタブを開き、グリッドで操作してから保存し、保存された木材の行を返す
        private static valvirenDataSet.TRN_MATERIALDataTable EnterWoodRowsAndSave(Action<DataGridView> enter)
        {
            using (var answers = new MessageBoxAnswerer())
            using (var list = new FormOrderList())
            {
                FormEstimate form = Open(new FormEstimate(list));
                // Every order saved through this helper gets the code B-201.
                FormHelper.Find<TextBox>(form, "textBoxOrderCode").Text = "B-201";
                FormHelper.Find<TabControl>(form, "tabControl").SelectedIndex = 1;
                DataGridView grid = Field<DataGridView>(Field<object>(form, "m_wood"), "dataGridView");
                // Focusing the grid first makes the later focus move to the save button count as
                // leaving the grid.
                grid.Focus();
                Application.DoEvents();
                enter(grid);
                // 保存ボタンを押すとフォーカスがグリッドから離れる
                Button save = FormHelper.Find<Button>(form, "buttonSave");
                save.Focus();
                int orderNo = Save(form, answers);
                // No error message may appear while saving.
                Assert.DoesNotContain(answers.Messages, m => m.Contains("エラー"));
                form.Close();
                var wood = new valvirenDataSet.TRN_MATERIALDataTable();
                new TRN_MATERIALTableAdapter().FillWoodByOrderNo(wood, orderNo);
                return wood;
            }
        }

        [Fact]
        public void EnteringTheNewRowAndLeavingWithoutTypingSavesNoRow()
        {
            var wood = EnterWoodRowsAndSave(grid =>
            {
                // 名称のセル、そのドロップダウン (編集開始)、新規行の納寸 L
                Click(grid, "ColCmbName", grid.NewRowIndex);
                Click(grid, "ColCmbName", grid.NewRowIndex);
                Click(grid, "ColLength", grid.NewRowIndex);
                // After these clicks the grid shows one row besides the new row, yet the assert
                // below expects that nothing is saved.
                Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            });
            Assert.Empty(wood.Rows);
        }

        [Fact]
        public void TypedRowStaysWhereTypedAndIsSaved()
        {
            var wood = EnterWoodRowsAndSave(grid =>
            {
                Click(grid, "ColLength", grid.NewRowIndex);
                TypeAndTab(grid, "2000");
                TypeAndTab(grid, "100");
                TypeAndTab(grid, "50");
                // Three Tabs from length leave the cursor on the half-cut column.
                Assert.Equal("ColCalculateDivision", grid.CurrentCell.OwningColumn.Name);
                Click(grid, "ColCount", 0);
                TypeAndTab(grid, "3");
                // 0.0100 m3 is 2000×100×50 mm, and the volume 0.0300 is that × 3.
                Assert.Equal(0.0100m, grid["ColUnitVolume", 0].Value);
                Assert.Equal(0.0300m, grid["ColVolume", 0].Value);
                // 新規行に移ると行が確定し、グリッドは 1 行と新規行
                Click(grid, "ColLength", grid.NewRowIndex);
                Assert.Equal(2, grid.Rows.Count);
            });
            Assert.Single(wood.Rows);
            Assert.Equal(2000m, wood.Rows[0]["Length"]);
            Assert.Equal(100m, wood.Rows[0]["Width"]);
            Assert.Equal(50m, wood.Rows[0]["Height"]);
            Assert.Equal(3m, wood.Rows[0]["Count"]);
        }

        [Fact]
        public void RowTypedWhileMovingByMouseIsKeptWhenLeavingAndSaved()
        {
            var wood = EnterWoodRowsAndSave(grid =>
            {
                // 新規行の納寸 L、同じ行の W/Φ、その下の新規行へ、マウスで移る
                Click(grid, "ColLength", grid.NewRowIndex);
                // Type without Tab leaves the edit open, so the mouse clicks must commit each
                // value.
                Type(grid, "1700");
                Click(grid, "ColWidth", 0);
                Type(grid, "60");
                Click(grid, "ColLength", grid.NewRowIndex);
                // The cursor reached the new row, and the saved result shows the typed row was
                // committed rather than dropped.
                Assert.Equal(grid.NewRowIndex, grid.CurrentCell.RowIndex);
            });
            Assert.Single(wood.Rows);
            Assert.Equal(1700m, wood.Rows[0]["Length"]);
            Assert.Equal(60m, wood.Rows[0]["Width"]);
        }

        [Fact]
        public void RowCopiedAndPastedOnTheNewRowIsAddedAndSaved()
        {
            var wood = EnterWoodRowsAndSave(grid =>
            {
                TypeRow(grid, "1000", "50", "30");
                // Copy from the first row's header, then paste on the new row's header.
                RowHeaderMenu(grid, 0, "toolStripMenuItemCopy");
                RowHeaderMenu(grid, grid.NewRowIndex, "toolStripMenuItemPaste");
                // The three rows are the original, the pasted copy and the new row; the copy's
                // 0.0015 is 1000×50×30 mm.
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(0.0015m, grid["ColUnitVolume", 1].Value);
            });
            Assert.Equal(2, wood.Rows.Count);
            foreach (DataRow row in wood.Rows)
            {
                Assert.Equal(new object[] { 1000m, 50m, 30m }, new[] { row["Length"], row["Width"], row["Height"] });
            }
        }

        [Fact]
        public void InsertedRowLeavesEachRowItsOwnComputedFigures()
        {
            var wood = EnterWoodRowsAndSave(grid =>
            {
                TypeRow(grid, "1800", "90", "24");
                TypeRow(grid, "1000", "50", "30");
                // Inserting above row 0 pushes the two typed rows down to rows 1 and 2.
                RowHeaderMenu(grid, 0, "toolStripMenuItemInsertRow");
                Assert.Null(grid["ColUnitVolume", 0].Value);
                // 0.0039 is 1800×90×24 = 0.003888 m3 rounded, so each row keeps its own figure
                // after the shift.
                Assert.Equal(0.0039m, grid["ColUnitVolume", 1].Value);
                Assert.Equal(0.0015m, grid["ColUnitVolume", 2].Value);
            });
            // The inserted empty row is saved too, with no length, ahead of the two typed rows.
            Assert.Equal(new object[] { System.DBNull.Value, 1800m, 1000m }, wood.Rows.Cast<DataRow>().Select(r => r["Length"]));
        }

        [Fact]
        public void NewOrderIsSavedReopenedAndCopied()
        {
            using (var answers = new MessageBoxAnswerer())
            using (var list = new FormOrderList())
            {
                // 新規作成: マスタの単価・掛率が初期値になる
                FormEstimate form = Open(new FormEstimate(list));
                // The defaults come from the master tables: the 18,600 unit price and the 70 rate,
                // shown with thousands separators.
                Assert.Equal("18,600", FormHelper.Find<TextBox>(form, "textBoxUnitCarpenterProcess").Text);
                Assert.Equal("70", FormHelper.Find<TextBox>(form, "textBoxCostRate").Text);
                FormHelper.Find<TextBox>(form, "textBoxOrderCode").Text = "A-001";
                FormHelper.Find<TextBox>(form, "textBoxCustomerName").Text = "山田木材";
                // A wood row is added straight into the bound DataSet table rather than through
                // the grid.
                DataTable woodTable = ((DataSet)WoodRows(form).DataSource).Tables["TRN_MATERIAL"];
                DataRow row = woodTable.NewRow();
                row["Name"] = "側板";
                row["Length"] = 1820m;
                row["Count"] = 4m;
                woodTable.Rows.Add(row);

                int orderNo = Save(form, answers);
                AssertSavedOrder(orderNo);
                // The order list grid shows the saved order as its only row.
                Assert.Single((BindingSource)FormHelper.Find<DataGridView>(list, "dataGridViewOrders").DataSource);
                form.Close();
                // Closing right after the save raises no confirmation.
                Assert.Empty(answers.Messages);

                // 開いて何も変えずに閉じると確認されない
                Open(new FormEstimate(list, orderNo)).Close();
                Assert.Empty(answers.Messages);

                // 開き直すと同じ値
                form = Open(new FormEstimate(list, orderNo));
                Assert.Equal("A-001", FormHelper.Find<TextBox>(form, "textBoxOrderCode").Text);
                Assert.Equal("山田木材", FormHelper.Find<TextBox>(form, "textBoxCustomerName").Text);
                Assert.Equal("18,600", FormHelper.Find<TextBox>(form, "textBoxUnitCarpenterProcess").Text);
                Assert.Equal("側板", ((DataRowView)WoodRows(form)[0])["Name"]);
                // 変更したまま閉じると確認される
                FormHelper.Find<TextBox>(form, "textBoxCustomerName").Text = "鈴木梱包";
                form.Close();
                Assert.Contains(answers.Messages, m => m.Contains("変更内容は保存されていません"));
                answers.Messages.Clear();

                // コピーして新規作成: 新しい OrderNo で同じ内容 (工事名だけ変えて)。保存の後は確認されずに閉じる
                form = new FormEstimate(list);
                // OrderNoOfCopySrc is set before Open, so the new form starts from the source
                // order's contents.
                form.OrderNoOfCopySrc = orderNo;
                Open(form);
                // 取り消してもコピーした内容のまま
                answers.Answer = DialogResult.Yes;
                // Yes confirms the cancel, and the form must stay on the copied contents without
                // showing an error.
                FormHelper.Find<Button>(form, "buttonCancel").PerformClick();
                Application.DoEvents();
                Assert.DoesNotContain(answers.Messages, m => m.Contains("エラー"));
                answers.Messages.Clear();
                FormHelper.Find<TextBox>(form, "textBoxConstructionName").Text = "第2期";
                int copyNo = Save(form, answers);
                // The copy gets its own number, and both the copy and the source hold the same
                // order data.
                Assert.NotEqual(orderNo, copyNo);
                AssertSavedOrder(copyNo);
                AssertSavedOrder(orderNo);
                form.Close();
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void CancelAfterDecliningToCloseShowsTheSavedValues()
        {
            using (var answers = new MessageBoxAnswerer())
            using (var list = new FormOrderList())
            {
                FormEstimate form = Open(new FormEstimate(list));
                FormHelper.Find<TextBox>(form, "textBoxOrderCode").Text = "E-623";
                FormHelper.Find<TextBox>(form, "textBoxCustomerName").Text = "Sato";
                int orderNo = Save(form, answers);
                form.Close();

                // 変更して閉じる → いいえ、取り消し → はい
                form = Open(new FormEstimate(list, orderNo));
                TextBox customer = FormHelper.Find<TextBox>(form, "textBoxCustomerName");
                customer.Text = "Suzuki";
                // No declines the close, so the form stays open; Yes then accepts the cancel,
                // which brings back the saved name Sato.
                answers.Answer = DialogResult.No;
                FormHelper.Find<Button>(form, "buttonClose").PerformClick();
                answers.Answer = DialogResult.Yes;
                FormHelper.Find<Button>(form, "buttonCancel").PerformClick();
                Application.DoEvents();
                // The two messages are the close confirmation and the cancel confirmation.
                Assert.Equal(2, answers.Messages.Count);
                Assert.Equal("Sato", customer.Text);

                // 取り消した後は確認されずに閉じる
                answers.Messages.Clear();
                FormHelper.Find<Button>(form, "buttonClose").PerformClick();
                Assert.Empty(answers.Messages);
                // With nothing changed since the cancel, the close goes through and disposes the
                // form.
                Assert.True(form.IsDisposed);
            }
        }
    }
}
