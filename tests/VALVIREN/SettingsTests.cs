/*
 * Tests the settings dialog against a fresh database. One test edits text boxes on several tabs as
 * a user would and presses OK. It then checks the unit and rate tables and the application
 * settings, and that a new estimate form starts from the saved values. A second test saves the
 * data-folder page through a bare property sheet and reloads the settings file. Edit selects the
 * tab and pumps events before finding the box, then moves focus to OK so the box is validated.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VALVIREN;
using VALVIREN.valvirenDataSetTableAdapters;
using VALVIRENLib;
using WeldaNex.PropertyPage;
using Xunit;

namespace Tests.VALVIREN
{
    [Collection("Database")]
    public class SettingsTests : IDisposable
    {
        private readonly TestDatabase db = new TestDatabase();
        private readonly DataFolders folders;

        public SettingsTests() { folders = new DataFolders(db.Folder); }

        public void Dispose() { folders.Dispose(); db.Dispose(); }

        // 利用者と同じく、ページを開いてテキスト ボックスを書き換え、フォーカスを離す (検証される)
        private static void Edit(FormAppSettings form, string page, string textBox, string text)
        {
            TabControl tabs = FormHelper.Find<TabControl>(form, "tabCtrl");
            tabs.SelectedTab = tabs.TabPages[page];
            Application.DoEvents();
            TextBox box = FormHelper.Find<TextBox>(tabs.TabPages[page], textBox);
            form.ActiveControl = box;
            box.Text = text;
            form.ActiveControl = FormHelper.Find<Button>(form, "buttonOK");
        }

        [Fact]
        public void UnitPricesRatesAndYayoiSettingsAreSavedOnOk()
        {
            using (var answers = new MessageBoxAnswerer())
            using (var form = new FormAppSettings())
            {
                form.Show();
                Application.DoEvents();
                // The price is typed with a thousands separator; it is stored as 20000 and shown
                // again as "20,000" in the estimate form.
                Edit(form, "tabPageUnitPrices", "textBoxUnitAssemblyCost", "20,000");
                Edit(form, "tabPageRates", "textBoxCostRate", "75");
                Edit(form, "tabPageRates", "textBoxRateConsumptionTax", "0");
                // A zero tax rate survives validation unchanged as "0".
                Assert.Equal("0", FormHelper.Find<TextBox>(form, "textBoxRateConsumptionTax").Text);
                Edit(form, "tabPageYayoiSales", "textBoxItemCode", "9001");
                Assert.True(form.HasUnsavedChangesInPropertyPages);

                FormHelper.Find<Button>(form, "buttonOK").PerformClick();
                Application.DoEvents();
                Assert.Empty(answers.Messages);
            }

            Assert.Equal(20000m, new MST_UNITTableAdapter().GetData().FindByName("UnitAssemblyCost").Price);
            // The cost-rate box typed on the rates tab is checked against the RateProfit entry of
            // MST_RATE.
            Assert.Equal(75m, new MST_RATETableAdapter().GetData().FindByName("RateProfit").Rate);
            Assert.Equal(0m, new MST_RATETableAdapter().GetData().FindByName("RateConsumptionTax").Rate);
            Assert.Equal("9001", global::VALVIREN.Properties.Settings.Default.YayoiItemCode);

            // 新しい見積の初期値になる
            using (new MessageBoxAnswerer())
            using (var list = new FormOrderList())
            {
                FormEstimate estimate = EstimateFormTests.Open(new FormEstimate(list));
                Assert.Equal("20,000", FormHelper.Find<TextBox>(estimate, "textBoxUnitAssemblyCost").Text);
                Assert.Equal("75", FormHelper.Find<TextBox>(estimate, "textBoxCostRate").Text);
                estimate.Close();
            }
        }

        [Fact]
        public void DataFoldersPageSavesTheSettingsFile()
        {
            // The page is added to the sheet and also registered, so the sheet's save reaches it.
            using (var sheet = new SaPropertySheet())
            {
                var page = new PpgDataFolders(sheet, false);
                sheet.Controls.Add(page);
                sheet.RegisterPropertyPage(page);
                sheet.Show();
                Application.DoEvents();
                string excel = Path.Combine(db.Folder, "Excel2");
                FormHelper.Find<TextBox>(page, "textBoxDataFolderExcel").Text = excel;
                // The page is marked changed by hand so that SaveChangesInPropertyPages saves it.
                page.HasUnsavedChange = true;
                sheet.SaveChangesInPropertyPages();
                // DataFoldersConfig.Load rereads the settings file, so this checks the stored
                // value rather than the page's text box.
                Assert.Equal(excel, DataFoldersConfig.Load().ExcelDataFolderPath);
                Assert.True(sheet.HasSavedChangesInPropertyPages);
            }
        }
    }
}
