/*
 * Exercises the grid's context-menu copy, paste, row insert and row delete. The grid is bound
 * through a BindingSource to a three-row DataTable on a shown form. Menu items are fired by
 * invoking ToolStrip's protected OnItemClicked through reflection, which raises ItemClicked as a
 * real click would. The asserts read the DataTable directly, so they check that each edit reaches
 * the bound data.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using WeldaNex.DataGrid;
using Xunit;

namespace Tests.WeldaNex
{
    public class SaDataGridViewTests
    {
        private static DataTable MakeTable(DataSet ds)
        {
            DataTable table = ds.Tables.Add("T");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Count", typeof(decimal));
            table.Rows.Add("a", 1m);
            table.Rows.Add("b", 2m);
            table.Rows.Add("c", 3m);
            // AcceptChanges leaves the three rows Unchanged, so a later delete shows up as the
            // Deleted state instead of the row vanishing.
            table.AcceptChanges();
            return table;
        }

        private static void Click(SaDataGridView grid, string item)
        {
            // コンテキストメニューの ItemClicked を、クリックされた時と同じく発生させる
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid.ContextMenuStrip, new object[] { new ToolStripItemClickedEventArgs(grid.ContextMenuStrip.Items[item]) });
        }

        private static void WithGrid(System.Action<SaDataGridView, DataTable> test)
        {
            var ds = new DataSet();
            DataTable table = MakeTable(ds);
            using (var form = new Form())
            {
                var grid = new SaDataGridView { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                grid.DataSource = new BindingSource(ds, "T");
                // The form is shown so the grid has built its rows and cells before the test
                // selects them.
                form.Show();
                test(grid, table);
            }
        }

        [Fact]
        public void CopyAndPasteTabSeparatedText()
        {
            WithGrid((grid, table) =>
            {
                grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.Rows[0].Cells[0].Selected = true;
                grid.Rows[0].Cells[1].Selected = true;
                Click(grid, "toolStripMenuItemCopy");
                // Two selected cells in one row copy as "a\t1"; Trim drops any trailing line
                // break.
                Assert.Equal("a\t1", Clipboard.GetText().Trim());

                // Pasting at row 1, column 0 maps the two lines onto rows 1 and 2 and the tabs
                // onto Name and Count, with "10" stored as decimal 10.
                Clipboard.SetText("x\t10\r\ny\t20");
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Click(grid, "toolStripMenuItemPaste");
                Assert.Equal("x", table.Rows[1]["Name"]);
                Assert.Equal(10m, table.Rows[1]["Count"]);
                Assert.Equal("y", table.Rows[2]["Name"]);
                Assert.Equal(20m, table.Rows[2]["Count"]);

                // 何も選択されていなければ、コピーしてもクリップボードはそのまま。カレントセルがない時のキー操作も何もしない
                grid.ClearSelection();
                Click(grid, "toolStripMenuItemCopy");
                // With nothing selected the clipboard still holds the pasted text.
                Assert.Equal("x\t10\r\ny\t20", Clipboard.GetText());
                grid.Focus();
                grid.CurrentCell = null;
                // Ctrl+C is sent through the protected OnKeyDown with no current cell; the test
                // passes as long as nothing throws.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.C) });
            });
        }

        [Fact]
        public void DeleteAndInsertSelectedRows()
        {
            WithGrid((grid, table) =>
            {
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[1].Cells[0];
                grid.Rows[1].Selected = true;
                // Inserting with row 1 selected adds a blank row at index 1 (Name is DBNull) and
                // pushes "b" to index 2, four rows in all.
                Click(grid, "toolStripMenuItemInsertRow");
                Assert.Equal(4, table.Rows.Count);
                Assert.Equal(System.DBNull.Value, table.Rows[1]["Name"]);
                Assert.Equal("b", table.Rows[2]["Name"]);

                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Click(grid, "toolStripMenuItemDeleteRow");
                // The deleted row stays in Rows marked Deleted, and Select() skips it, leaving 3
                // of the 4 rows.
                Assert.Equal(DataRowState.Deleted, table.Rows[0].RowState);
                Assert.Equal(3, table.Select().Length);
            });
        }
    }
}
