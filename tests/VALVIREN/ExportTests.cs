/*
 * Tests the export of an order and its estimate rows to tab-separated sheet files and to a
 * Shift_JIS CSV, plus the input checks on the Yayoi export form. Each test gets a fresh database
 * and data folders. EstimRows builds the estimate table that the export tests share. Sheet reads a
 * written sheet file back into rows of cells, and CellOf picks one cell out of it by A1 address.
 * MessageBoxAnswerer dismisses any message box and records its text, so an empty list means no box
 * was shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using VALVIREN;
using Xunit;

namespace Tests.VALVIREN
{
    [Collection("Database")]
    public class ExportTests : IDisposable
    {
        private readonly TestDatabase db = new TestDatabase();
        private readonly DataFolders folders;

        public ExportTests() { folders = new DataFolders(db.Folder); }

        /// <summary>
        /// The folders are disposed before the database, whose Dispose deletes db.Folder
        /// recursively, the folder the DataFolders were built on.
        /// </summary>
        public void Dispose() { folders.Dispose(); db.Dispose(); }

        // 木材・金物・その他経費の見積明細 (区分 5 は区切り)
        private static valvirenDataSet.TRN_ESTIMDataTable EstimRows()
        {
            var table = new valvirenDataSet.TRN_ESTIMDataTable();
            // The dimensions and spec are assigned only when given, so the nail row keeps default
            // size columns and only the other-cost row gets a spec.
            Action<int, string, decimal?, decimal?, decimal?, string, decimal, string, decimal, decimal, decimal> add =
                (division, name, length, width, height, spec, count, unit, retail, market, cost) =>
                {
                    var row = table.NewTRN_ESTIMRow();
                    row.Division = division; row.Name = name;
                    if (length.HasValue) row.Length = length.Value;
                    if (width.HasValue) row.Width = width.Value;
                    if (height.HasValue) row.Height = height.Value;
                    if (spec != null) row.Spec = spec;
                    row.Count = count; row.Unit = unit; row.UnitRetailPrice = retail; row.UnitMarketPrice = market; row.TotalCost = cost;
                    table.Rows.Add(row);
                };
            add(1, "側板", 2000m, 100m, 50m, null, 3m, "本", 1500m, 1200m, 3000m);
            add(3, "釘", null, null, null, null, 100m, "本", 10m, 8m, 500m);
            add(4, "防錆紙", null, null, null, "幅 1m", 2m, "m2", 800m, 700m, 1000m);
            // The separator row is a fresh row's default ItemArray with only the Division column
            // replaced by 5, so every other column keeps its default value.
            table.Rows.Add(table.NewTRN_ESTIMRow().ItemArray.Select((v, i) => i == table.Columns["Division"].Ordinal ? (object)5 : v).ToArray());
            return table;
        }

        // 出力されたタブ区切りのシートのセル (A1 形式)
        private static string CellOf(string[][] sheet, string address)
        {
            // The address splits into letters and digits; for "AB1" the letters give
            // ((0*26+1)*26+2)-1 = 27, the 28th tab field, and the digits give row 0.
            string letters = new string(address.TakeWhile(char.IsLetter).ToArray());
            int row = int.Parse(address.Substring(letters.Length)) - 1;
            int column = letters.Aggregate(0, (n, c) => n * 26 + (c - 'A' + 1)) - 1;
            // A cell past the end of the file or of a short line reads as an empty string instead
            // of throwing, so a missing cell fails its assert by value.
            return row < sheet.Length && column < sheet[row].Length ? sheet[row][column] : string.Empty;
        }

        private string[][] Sheet(string name)
        {
            // Each sheet is read back from the Excel data folder as Book1-<sheet name>.txt, one
            // line per row, split on tabs.
            string path = Path.Combine(folders.Config.ExcelDataFolderPath, "Book1-" + name + ".txt");
            return File.ReadAllLines(path).Select(l => l.Split('\t')).ToArray();
        }

        [Fact]
        public void ExcelSheetsCarryTheOrderAndItsEstimateRows()
        {
            // The answerer covers the whole export, and the Assert.Empty checks that no message
            // box appeared during it.
            using (var answers = new MessageBoxAnswerer())
            {
                var func = new ExpExcelFunc
                {
                    OrderCode = "A-001", CustomerName = "山田木材", KoujiName = "梱包工事", ItemName = "木箱",
                    DeliveryPlace = "東京都", ConsumptionTaxRate = 0.1m, EstimTable = EstimRows()
                };
                func.SheetsToMake.AddRange(new[] { ExpExcelFunc.ExcelSheetKind.Estimate, ExpExcelFunc.ExcelSheetKind.EstimateDetail,
                    ExpExcelFunc.ExcelSheetKind.Nouhin, ExpExcelFunc.ExcelSheetKind.Seikyu });
                func.ExportExcelSheets();
                Assert.Empty(answers.Messages);
            }

            string[][] estimate = Sheet("見積書");
            Assert.Equal("A-001", CellOf(estimate, "AB1"));
            Assert.Equal("山田木材", CellOf(estimate, "A2"));
            Assert.Equal("梱包工事", CellOf(estimate, "C11"));
            Assert.Equal("東京都", CellOf(estimate, "C13"));
            // The tax rate 0.1m is written into AA10 in its plain decimal form.
            Assert.Equal("0.1", CellOf(estimate, "AA10"));
            // 1 行目: 木材 (長さ × 幅 × 厚さ)、2 行目: 金物、3 行目: その他経費 (仕様)
            Assert.Equal(new[] { "側板", "2000", "×", "100", "×", "50", "3", "本", "1500" },
                new[] { "B16", "G16", "H16", "I16", "J16", "K16", "L16", "N16", "O16" }.Select(a => CellOf(estimate, a)));
            // The hardware row has no dimensions or spec, so only its name, count and retail price
            // are checked.
            Assert.Equal(new[] { "釘", "100", "10" }, new[] { "B17", "L17", "O17" }.Select(a => CellOf(estimate, a)));
            Assert.Equal(new[] { "防錆紙", "幅 1m", "2", "m2", "800" }, new[] { "B18", "G18", "L18", "N18", "O18" }.Select(a => CellOf(estimate, a)));

            // The other three sheets are checked only for carrying the wood and other-cost item
            // names somewhere, not for their layout.
            foreach (string name in new[] { "見積内訳書", "納品書", "請求書" })
            {
                Assert.Contains(Sheet(name), line => line.Contains("側板"));
                Assert.Contains(Sheet(name), line => line.Contains("防錆紙"));
            }
        }

        [Fact]
        public void YayoiFormRefusesAnEmptyCustomerCodeAndABadFileName()
        {
            using (var form = new FormExpYayoi { OrderCode = "A-001", SlipKind = ExpYayoiFunc.SlipKind.RetailSales })
            {
                // The form is shown and events pumped so its controls exist and can take focus
                // before the checks.
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                var errors = EstimateFormTests.Field<System.Windows.Forms.ErrorProvider>(form, "errorProvider");
                foreach (var (box, text) in new[] { ("textBoxCustomerCode", ""), ("textBoxFileName", "a:b") })
                {
                    var textBox = FormHelper.Find<System.Windows.Forms.TextBox>(form, box);
                    // Focusing the box and then moving ActiveControl to the Cancel button runs its
                    // validation as leaving the field would; the asserts need an error on the box
                    // and focus kept on it, meaning the move was refused.
                    form.ActiveControl = textBox;
                    textBox.Text = text;
                    form.ActiveControl = FormHelper.Find<System.Windows.Forms.Button>(form, "buttonCancel");
                    Assert.NotEqual(string.Empty, errors.GetError(textBox));
                    Assert.Same(textBox, form.ActiveControl);
                    // The box is reset before the loop moves on to the next one.
                    textBox.Text = "C001";
                }
            }
        }

        [Fact]
        public void YayoiSalesCsvHasALinePerEstimateRow()
        {
            // The exchange folder sits inside the test database folder and is set in the
            // application settings, so the CSV lands where the test reads it and is deleted with
            // the database folder.
            string exchange = Directory.CreateDirectory(Path.Combine(db.Folder, "Yayoi")).FullName;
            global::VALVIREN.Properties.Settings.Default.YayoiExchangeFolder = exchange;
            using (var answers = new MessageBoxAnswerer())
            {
                new ExpYayoiFunc
                {
                    CsvSlipKind = ExpYayoiFunc.SlipKind.RetailSales, CustomerCode = "C001", FileName = "A001",
                    CustomerName = "山田木材", EstimTable = EstimRows()
                }.ExportYayoiCsv();
                // A message box naming the written file A001.TXT is expected.
                Assert.Contains(answers.Messages, m => m.Contains("A001.TXT"));
            }

            // Three lines for the three item rows, so the division-5 separator row yields no line.
            string[] lines = File.ReadAllLines(Path.Combine(exchange, "A001.TXT"), Encoding.GetEncoding("Shift_JIS"));
            Assert.Equal(3, lines.Length);
            string[] wood = lines[0].Split(',');
            Assert.Equal("\"C001\"", wood[9]);
            Assert.Equal("\"側板\"", wood[16]);
            // Count 3 × retail price 1500 = 4500; the market price 1200 and total cost 3000 are
            // not used in these fields.
            Assert.Equal(new[] { "3", "1500", "4500" }, new[] { wood[21], wood[22], wood[23] });
            Assert.Contains("2000 × 100 × 50", lines[0]);
            Assert.Contains("\"防錆紙\"", lines[2]);
        }
    }
}
