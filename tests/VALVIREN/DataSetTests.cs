/*
 * Exercises the typed data set's table adapters directly against a fresh TestDatabase, with no
 * forms involved. Each test writes rows with Update, reads them back with the adapter's Fill or
 * GetData queries, and checks filtering, ordering, defaults and lookup by name. Master rates and
 * unit prices are read from the values the new database starts with, changed, and read again.
 */
using System;
using System.Linq;
using VALVIREN;
using VALVIREN.valvirenDataSetTableAdapters;
using Xunit;

namespace Tests.VALVIREN
{
    [Collection("Database")]
    public class DataSetTests : IDisposable
    {
        private readonly TestDatabase db = new TestDatabase();

        public void Dispose() { db.Dispose(); }

        [Fact]
        public void NewOrderGetsItsOrderNoAndReadsBack()
        {
            var adapter = new TRN_ORDERTableAdapter();
            var table = new valvirenDataSet.TRN_ORDERDataTable();
            var row = table.NewRow();
            row["OrderCode"] = "A-001";
            row["CustomerName"] = "山田木材";
            row["ProcessManHour"] = 1.5m;
            row["InsertDatetime"] = new DateTime(2026, 12, 1, 9, 30, 0);
            table.Rows.Add(row);
            adapter.Update(table);

            // 新しい OrderNo は Fill (OrderNo 順) の最後の行から読む
            adapter.Fill(table);
            int orderNo = (int)table.Rows[table.Rows.Count - 1]["OrderNo"];
            Assert.True(orderNo > 0);

            // 変更した行も元の値で特定されて更新される
            table.Rows[0]["CustomerName"] = "鈴木梱包";
            // Update returns the number of rows written, and 1 shows that only the changed row was
            // sent. The read-back below expects this name under orderNo, so row 0 must be the
            // order just inserted, meaning the table starts with no orders.
            Assert.Equal(1, adapter.Update(table));

            var read = new valvirenDataSet.TRN_ORDERDataTable();
            adapter.FillByOrderNo(read, orderNo);
            Assert.Single(read.Rows);
            Assert.Equal("A-001", read.Rows[0]["OrderCode"]);
            Assert.Equal("鈴木梱包", read.Rows[0]["CustomerName"]);
            Assert.Equal(1.5m, read.Rows[0]["ProcessManHour"]);
            // PaintingNecessity was never set, so false is the value stored for a new order.
            Assert.Equal(false, read.Rows[0]["PaintingNecessity"]);
            // int.MinValue matches no order; the empty result also shows that Fill clears the
            // table first instead of adding to the earlier read.
            adapter.FillByOrderNo(read, int.MinValue);
            Assert.Empty(read.Rows);
        }

        [Fact]
        public void MaterialFillsReturnOnlyTheirDivisionInMaterialNoOrder()
        {
            var adapter = new TRN_MATERIALTableAdapter();
            var table = new valvirenDataSet.TRN_MATERIALDataTable();
            // Rows go in out of MaterialNo order and mixed with a division 3 row, so the fills
            // must both filter and sort.
            foreach (var (division, no, name) in new[] { (1, 2, "妻板"), (3, 1, "釘"), (1, 1, "側板"), (1, 3, "天板") })
            {
                var row = table.NewRow();
                row["OrderNo"] = 7; row["Division"] = division; row["MaterialNo"] = no; row["Name"] = name; row["Length"] = 1820m;
                table.Rows.Add(row);
            }
            adapter.Update(table);

            // The wood fill returns only the division 1 rows, sorted by MaterialNo 1, 2, 3.
            adapter.FillWoodByOrderNo(table, 7);
            Assert.Equal(new[] { "側板", "妻板", "天板" }, table.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Name"]));
            adapter.FillMetalByOrderNo(table, 7);
            Assert.Equal(new[] { "釘" }, table.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Name"]));
            // The resale and other-cost fills find nothing for this order, and each fill empties
            // the table before loading.
            adapter.FillResaleByOrderNo(table, 7);
            Assert.Empty(table.Rows);
            adapter.FillEtcByOrderNo(table, 7);
            Assert.Empty(table.Rows);
        }

        [Fact]
        public void EstimRowsComeInDispOrder()
        {
            var adapter = new TRN_ESTIMTableAdapter();
            var table = new valvirenDataSet.TRN_ESTIMDataTable();
            // Rows go in with DispOrder 3, 1, 2, so a result sorted by DispOrder gives divisions
            // 1, 3, 5.
            foreach (var (division, order) in new[] { (5, 3), (1, 1), (3, 2) })
            {
                var row = (valvirenDataSet.TRN_ESTIMRow)table.NewRow();
                row["OrderNo"] = 9; row.Division = division; row["DispOrder"] = order; row.Count = 2m;
                table.Rows.Add(row);
            }
            adapter.Update(table);

            adapter.FillByOrderNo(table, 9);
            Assert.Equal(new[] { 1, 3, 5 }, table.Select(r => r.Division));
            // Name was never set, so it reads back as null, while Count keeps 2.
            Assert.True(table.First().IsNameNull());
            Assert.Equal(2m, table.First().Count);
        }

        [Fact]
        public void RatesAndUnitPricesFindAndInsertByName()
        {
            var rates = new MST_RATETableAdapter();
            valvirenDataSet.MST_RATEDataTable rateTable = rates.GetData();
            // 70 is the profit rate the fresh database holds; an unknown name gives null instead
            // of throwing.
            Assert.Equal(70m, rateTable.FindByName("RateProfit").Rate);
            Assert.Null(rateTable.FindByName("RateUnknown"));
            rateTable.FindByName("RateConsumptionTax").Rate = 10m;
            rates.Update(rateTable);
            Assert.Equal(10m, rates.GetData().FindByName("RateConsumptionTax").Rate);

            var units = new MST_UNITTableAdapter();
            valvirenDataSet.MST_UNITDataTable unitTable = units.GetData();
            Assert.Equal(18600m, unitTable.FindByName("UnitAssemblyCost").Price);
            // Deleting the row and saving removes it from the database, so the next read no longer
            // finds it.
            unitTable.FindByName("UnitSander").Delete();
            units.Update(unitTable);
            unitTable = units.GetData();
            Assert.Null(unitTable.FindByName("UnitSander"));

            // A new row is added with a name, update time and price, then saved and found again by
            // name.
            valvirenDataSet.MST_UNITRow row = unitTable.NewMST_UNITRow();
            row.Name = "UnitSander";
            row.UpdateDatetime = DateTime.Now;
            row.Price = 500m;
            unitTable.AddMST_UNITRow(row);
            units.Update(unitTable);
            Assert.Equal(500m, units.GetData().FindByName("UnitSander").Price);
        }
    }
}
