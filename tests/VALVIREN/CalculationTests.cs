/*
 * Checks the estimate form's computed figures by saving an order and its material rows straight
 * through the table adapters, then opening FormEstimate on that order number and reading grid
 * cells, tab totals and header text boxes. SaveOrder is the shared setup. It inserts one order
 * row, reads back the generated OrderNo, and stores wood rows with division 1 followed by any
 * other-division rows. Most tests end with AssertNegativeRefused, which types -1 into a grid and
 * expects the value to be refused and undone. Each test gets a fresh TestDatabase, which is
 * disposed after it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VALVIREN;
using VALVIREN.valvirenDataSetTableAdapters;
using Xunit;

namespace Tests.VALVIREN
{
    /// <summary>
    /// xUnit runs tests in the same named collection one at a time, so this class never shares the
    /// database with a parallel test from another Database class.
    /// </summary>
    [Collection("Database")]
    public class CalculationTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own TestDatabase, which
        /// Dispose releases.
        /// </summary>
        private readonly TestDatabase db = new TestDatabase();

        public CalculationTests() { DecimalTextConverter.Install(); }

        public void Dispose() { db.Dispose(); }

        // 受注と木材木拾いの行を保存し、その注文番号を返す
        private static int SaveOrder(Action<DataRow> header, params object[][] woodRows)
        {
            // With no other-division rows, the material numbers run 1, 2 and so on over the wood
            // rows only.
            return SaveOrder(header, woodRows, new object[0][]);
        }

        // その他の明細 (区分, 名称, 仕様, 数量, 単位, 単価)
        private static int SaveOrder(Action<DataRow> header, object[][] woodRows, object[][] otherRows)
        {
            var orders = new valvirenDataSet.TRN_ORDERDataTable();
            DataRow order = orders.NewRow();
            // OrderCode is set before the header callback runs, so a callback could overwrite it;
            // any column nobody sets keeps its table default.
            order["OrderCode"] = "C-001";
            header(order);
            orders.Rows.Add(order);
            var orderAdapter = new TRN_ORDERTableAdapter();
            orderAdapter.Update(orders);
            // The generated OrderNo is read by refilling the table and taking its last row. This
            // relies on Fill returning orders in OrderNo order, so that the highest number is the
            // order just inserted.
            orderAdapter.Fill(orders);
            int orderNo = (int)orders.Rows[orders.Rows.Count - 1]["OrderNo"];

            // 名称, 長さ, 幅, 厚さ, 半割, 数量, 原寸長さ, m3 単価
            var materials = new valvirenDataSet.TRN_MATERIALDataTable();
            // MaterialNo counts up across wood and other rows together, so with one wood row the
            // first other row gets 2.
            int no = 1;
            foreach (object[] w in woodRows)
            {
                DataRow row = materials.NewRow();
                row["OrderNo"] = orderNo; row["Division"] = 1; row["MaterialNo"] = no++;
                // A null height is stored as DBNull, as for the second row of the first test,
                // which has no height.
                row["Name"] = w[0]; row["Length"] = w[1]; row["Width"] = w[2]; row["Height"] = w[3] ?? DBNull.Value;
                row["CalculateDivision"] = w[4]; row["Count"] = w[5]; row["OrignalLength"] = w[6]; row["UnitPricePerM3"] = w[7];
                materials.Rows.Add(row);
            }
            foreach (object[] o in otherRows)
            {
                DataRow row = materials.NewRow();
                // Division comes from each row's first element; in these tests 2 lands on the
                // resale tab, 3 on the metal tab and 4 on the other-cost tab.
                row["OrderNo"] = orderNo; row["Division"] = o[0]; row["MaterialNo"] = no++;
                row["Name"] = o[1]; row["Spec"] = o[2] ?? DBNull.Value; row["Count"] = o[3]; row["Unit"] = o[4]; row["UnitPrice"] = o[5];
                // Only rows with more than six elements set length, width and the half-cut flag,
                // which is how the resale row gets a volume; shorter rows leave those columns
                // unset.
                if (o.Length > 6) { row["Length"] = o[6]; row["Width"] = o[7]; row["CalculateDivision"] = o[8]; }
                materials.Rows.Add(row);
            }
            new TRN_MATERIALTableAdapter().Update(materials);
            return orderNo;
        }

        private static decimal Cell(DataGridView grid, string column, int row)
        {
            // Convert.ToDecimal turns a null cell value into 0, so an empty cell reads as zero
            // instead of failing.
            return Convert.ToDecimal(grid[column, row].Value);
        }

        // タブを開き、先頭行のセルに負の値を入れて Tab: 受け付けずにセルに留まり、Esc (編集の取り消し) で元の値に戻って保存できる
        private static void AssertNegativeRefused(FormEstimate form, string tab, string control, string column)
        {
            FormHelper.Find<TabControl>(form, "tabControl").SelectedTab = FormHelper.Find<TabPage>(form, tab);
            // DoEvents lets the tab switch take effect before its grid is looked up and focused.
            Application.DoEvents();
            var grid = EstimateFormTests.Field<DataGridView>(EstimateFormTests.Field<object>(form, control), "dataGridView");
            // The value is kept so the test can show that the cancel restores it exactly.
            object before = grid[column, 0].Value;
            grid.Focus();
            grid.CurrentCell = grid[column, 0];
            // The Tab after typing is what commits the edit and makes the grid validate it.
            EstimateFormTests.TypeAndTab(grid, "-1");
            // Staying in the same column shows the Tab was refused rather than moving on.
            Assert.Equal(column, grid.CurrentCell.OwningColumn.Name);
            Assert.Equal("正の値を入力してください。", grid.Rows[0].ErrorText);
            grid.CancelEdit();
            Assert.Equal(before, grid[column, 0].Value);
            // 保存と同じく検証すると、取り消した入力のエラーは残らない
            Assert.True(form.ValidateChildren(ValidationConstraints.Selectable | ValidationConstraints.Visible));
        }

        [Fact]
        public void WoodRowsWithAndWithoutHalfCutAndTheHeaderTotals()
        {
            // These header values feed the totals checked below: 2 man-hours × 18,600 gives 37,200
            // for carpentry, and the planer and fare prices of 10,000 match 894 each when applied
            // to the 0.0894 m3 original volume.
            int orderNo = SaveOrder(order =>
            {
                order["ProcessManHour"] = 2m; order["UnitCarpenterProcess"] = 18600m;
                order["PlanerNecessity"] = true; order["UnitPlaner"] = 10000m;
                order["UnitFare"] = 10000m; order["UnitSander"] = 0m;
                order["EnforceManHour"] = 1m; order["UnitEnforcement"] = 28000m;
                order["RoofEtcPrice"] = 5000m;
            },
                new object[] { "側板", 2000m, 100m, 50m, false, 3m, 4000m, 50000m },
                new object[] { "丸太", 3000m, 120m, null, true, 2m, 3000m, 40000m });

            using (var answers = new MessageBoxAnswerer())
            using (var list = new FormOrderList())
            {
                FormEstimate form = EstimateFormTests.Open(new FormEstimate(list, orderNo));
                object wood = EstimateFormTests.Field<object>(form, "m_wood");
                // Index 1 is the wood tab; DoEvents lets it show before its grid is read.
                FormHelper.Find<TabControl>(form, "tabControl").SelectedIndex = 1;
                Application.DoEvents();
                var grid = EstimateFormTests.Field<DataGridView>(wood, "dataGridView");
                // 六方引き: 2000×100×50 = 0.0100 m3、原寸 4000×105×55 = 0.0231 m3 × 2 本 (4000/2000 = 2 本取り、3/2 切り上げ)
                Assert.Equal(0.0100m, Cell(grid, "ColUnitVolume", 0));
                // 0.03 is 0.0100 m3 × 3 pieces.
                Assert.Equal(0.03m, Cell(grid, "ColVolume", 0));
                Assert.Equal(0.0231m, Cell(grid, "ColOriginalUnitVolume", 0));
                Assert.Equal(2m, Cell(grid, "ColOriginalCount", 0));
                Assert.Equal(0.0462m, Cell(grid, "ColOriginalVolume", 0));
                // 1.83 m2 matches the whole surface of one 2000×100×50 piece, 0.61 m2, times 3
                // pieces.
                Assert.Equal(1.83m, Cell(grid, "ColFinishArea", 0));
                // 2310 is the original volume 0.0462 m3 × the unit price of 50,000 per m3.
                Assert.Equal(2310m, Cell(grid, "ColPrice", 0));

                // 半割 (四方引き): 3000×120×120 / 2 = 0.0216 m3、仕上面積は半円柱
                Assert.Equal(0.0216m, Cell(grid, "ColUnitVolume", 1));
                Assert.Equal(0.0432m, Cell(grid, "ColVolume", 1));
                // The first row's original width is 5 larger (100 to 105), but this half-cut row's
                // original width stays 120.
                Assert.Equal(120m, Cell(grid, "ColOriginalWidth", 1));
                // Original length 3000 equals the nominal length, so 2 pieces need 2 originals:
                // 0.0216 × 2 = 0.0432.
                Assert.Equal(0.0432m, Cell(grid, "ColOriginalVolume", 1));
                // 1.8736 fits a half cylinder 0.12 m across and 3 m long. The curved face is
                // 0.5655, the flat face 0.36 and the two half-disc ends 0.0113, about 0.9368 per
                // piece, times 2. The value is rounded because it involves π.
                Assert.Equal(1.8736m, Math.Round(Cell(grid, "ColFinishArea", 1), 4));
                // 1728 is 0.0432 m3 × 40,000.
                Assert.Equal(1728m, Cell(grid, "ColPrice", 1));

                // タブの合計とヘッダの集計
                Assert.Equal("0.0894", FormHelper.Find<TextBox>(wood as Control, "textBoxOriginalVolumeTotal").Text);
                // 0.0894 is 0.0462 + 0.0432, and 4,038 is 2,310 + 1,728; the header below repeats
                // the same figures.
                Assert.Equal("4,038", FormHelper.Find<TextBox>(wood as Control, "textBoxPriceTotal").Text);
                Assert.Equal("0.0894", FormHelper.Find<TextBox>(form, "textBoxOriginalVolumeTotal").Text);
                // 3.7036 is 1.83 + 1.8736.
                Assert.Equal("3.7036", FormHelper.Find<TextBox>(form, "textBoxFinishAreaTotal").Text);
                Assert.Equal("4,038", FormHelper.Find<TextBox>(form, "textBoxWoodCost").Text);
                Assert.Equal("37,200", FormHelper.Find<TextBox>(form, "textBoxCarpenterCost").Text);
                Assert.Equal("894", FormHelper.Find<TextBox>(form, "textBoxPlanerCost").Text);
                Assert.Equal("894", FormHelper.Find<TextBox>(form, "textBoxFare").Text);
                Assert.Equal("28,000", FormHelper.Find<TextBox>(form, "textBoxConstructionCost").Text);
                // 38,988 adds carpentry 37,200, planer 894 and fare 894.
                Assert.Equal("38,988", FormHelper.Find<TextBox>(form, "textBoxSubtotal1").Text);
                // 76,026 adds subtotal 38,988, wood 4,038, construction 28,000 and the roof price
                // of 5,000.
                Assert.Equal("76,026", FormHelper.Find<TextBox>(form, "textBoxTotal").Text);

                // 製造経費 (小計１) を原寸材積の比で各行に配る: 0.0462 / 0.0894 × 38,988 = 20,148
                Assert.Equal("20,148", grid["ColSubtotal", 0].Value);
                // 22,458 is the row's share 20,148 plus its own price 2,310.
                Assert.Equal("22,458", grid["ColTotal", 0].Value);
                AssertNegativeRefused(form, "tabPageWood", "m_wood", "ColCount");
                form.Close();
            }
        }
    
        [Fact]
        public void SumUpCollectsEveryTabsRowsOnceWithSeparators()
        {
            // One wood row, plus a metal row of division 3 and an other-cost row of division 4.
            int orderNo = SaveOrder(order => { },
                new[] { new object[] { "側板", 2000m, 100m, 50m, false, 3m, 4000m, 50000m } },
                new[] { new object[] { 3, "釘", null, 100m, "本", 10m }, new object[] { 4, "防錆紙", "幅 1m", 2m, "m2", 800m } });

            // Answering Yes lets any confirmation shown during the two sum-ups go ahead.
            using (new MessageBoxAnswerer { Answer = DialogResult.Yes })
            using (var list = new FormOrderList())
            {
                // 開いてどの木拾いタブも選ばずに、見積書作成タブで見積項目集計を二度 (前の集計は消える)
                FormEstimate form = EstimateFormTests.Open(new FormEstimate(list, orderNo));
                FormHelper.Find<TabControl>(form, "tabControl").SelectedTab = FormHelper.Find<TabPage>(form, "tabPageEstim");
                Application.DoEvents();
                FormHelper.Find<Button>(form, "buttonSumUp").PerformClick();
                FormHelper.Find<Button>(form, "buttonSumUp").PerformClick();

                object estim = EstimateFormTests.Field<object>(form, "m_estim");
                // Rows removed by the second sum-up stay in the DataTable in the Deleted state
                // until the changes are accepted, so they are filtered out to count only the live
                // rows.
                var rows = EstimateFormTests.Field<valvirenDataSet>(estim, "valvirenDS").TRN_ESTIM.Where(r => r.RowState != DataRowState.Deleted).ToList();
                // Each material group is followed by a division 5 row, so each group appears once
                // with a separator after it; a doubled sum-up would show up here as repeated
                // groups.
                Assert.Equal(new[] { 1, 5, 3, 5, 4, 5 }, rows.Select(r => r.Division));
                // The seven grid rows are the six estimate rows plus the grid's new row.
                Assert.Equal(7, EstimateFormTests.Field<DataGridView>(estim, "dataGridView").Rows.Count);
                Assert.Equal("側板", rows[0].Name);
                // The spec is built from length, width and height in padded columns, hence the
                // Trim and the spaces inside.
                Assert.Equal("2,000 ×   100 ×   50", rows[0].Spec.Trim());
                Assert.Equal(0.01m, rows[0].Volume);
                Assert.Equal("釘", rows[2].Name);
                // 1000 is 100 pieces × 10, and the 1600 below is 2 × 800.
                Assert.Equal(1000m, rows[2].TotalCost);
                Assert.Equal("防錆紙", rows[4].Name);
                Assert.Equal("幅 1m", rows[4].Spec);
                Assert.Equal(1600m, rows[4].TotalCost);
                AssertNegativeRefused(form, "tabPageEstim", "m_estim", "ColUnitRetailPrice");
                // 備考の列では IME をオンにする
                var estimGrid = EstimateFormTests.Field<DataGridView>(estim, "dataGridView");
                estimGrid.CurrentCell = estimGrid["ColNote", 0];
                // Making the note cell current switches the whole grid's ImeMode on.
                Assert.Equal(ImeMode.On, estimGrid.ImeMode);
                form.Close();
            }
        }
    
        [Fact]
        public void ResaleMetalAndOtherCostRowsAndTheirTotals()
        {
            // There are no wood rows; the resale row carries length 1820, width 90 and the
            // half-cut flag set to true.
            int orderNo = SaveOrder(order => { }, new object[0][], new[] {
                new object[] { 2, "合板", null, 10m, "枚", 500m, 1820m, 90m, true },
                new object[] { 3, "釘", null, 100m, "本", 10m },
                new object[] { 4, "防錆紙", "幅 1m", 2m, "m2", 800m } });

            using (new MessageBoxAnswerer())
            using (var list = new FormOrderList())
            {
                FormEstimate form = EstimateFormTests.Open(new FormEstimate(list, orderNo));
                // Reads the grid inside the private tab field named by tab, fresh for each assert.
                Func<string, DataGridView> grid = tab => EstimateFormTests.Field<DataGridView>(
                    EstimateFormTests.Field<object>(form, tab), "dataGridView");

                // 転売品 (半割): 1820×90×90 / 2 = 0.0074 m3 × 10 枚、金額 500 × 10
                Assert.Equal(0.0074m, Cell(grid("m_resale"), "ColUnitVolume", 0));
                // 0.074 is 0.0074 × 10 sheets.
                Assert.Equal(0.074m, Cell(grid("m_resale"), "ColVolume", 0));
                Assert.Equal(5000m, Cell(grid("m_resale"), "ColPrice", 0));
                // 金物 10 × 100 本、その他経費 800 × 2 m2
                Assert.Equal(1000m, Cell(grid("m_metal"), "ColPrice", 0));
                Assert.Equal(1600m, Cell(grid("m_etc"), "ColPrice", 0));

                // ヘッダの木材金額には転売品が、金物金額には金物が入る
                Assert.Equal("5,000", FormHelper.Find<TextBox>(form, "textBoxWoodCost").Text);
                Assert.Equal("1,000", FormHelper.Find<TextBox>(form, "textBoxMetalCost").Text);
                AssertNegativeRefused(form, "tabPageResale", "m_resale", "ColCount");
                AssertNegativeRefused(form, "tabPageMetal", "m_metal", "ColCount");
                AssertNegativeRefused(form, "tabPageEtc", "m_etc", "ColCount");
                form.Close();
            }
        }
    
        [Fact]
        public void OtherCostItemsTakenFromTheHeader()
        {
            // Only header values are set and there are no material rows, so every item below comes
            // from the order header.
            int orderNo = SaveOrder(order =>
            {
                order["EnforceManHour"] = 1.5m; order["UnitEnforcement"] = 28000m;
                order["RoofEtcPrice"] = 5000m; order["HeavyEquipmentPrice"] = 20000m;
                order["WorkStandNecessity"] = true; order["WorkStandCount"] = 2m; order["WorkStandLength"] = 10m; order["UnitWorkStand"] = 1800m;
                order["OtherEtcPrice"] = 999m;
            });

            using (new MessageBoxAnswerer())
            using (var list = new FormOrderList())
            {
                FormEstimate form = EstimateFormTests.Open(new FormEstimate(list, orderNo));
                var items = form.GetEtcCostItems();
                // 施工費 (工数 × 単価)、屋根関係費用、足場 (段 × 長さ)、重機代。「その他費用」は含めない
                Assert.Equal(new[] { "施工費", "屋根関係費用", "足場", "重機代" }, items.Select(i => i.ItemName));
                // The work stand amount of 20 is 2 levels × 10 m; the roof and heavy-equipment
                // items carry amount 1 with the whole price as unit price.
                Assert.Equal(new[] { 1.5m, 1m, 20m, 1m }, items.Select(i => i.Amount));
                Assert.Equal(new[] { 28000m, 5000m, 1800m, 20000m }, items.Select(i => i.UnitPrice));
                Assert.Equal("2段 × 10 m", items[2].Spec);
                form.Close();
            }
        }
    }
}
