/*
 * Edits three rates stored as named rows of the MST_RATE table, each shown in a percent text box.
 * On load, each box is paired with a row name and a default value, then the table is read and
 * stored rates replace the defaults. Validating requires non-empty real-number text, and Validated
 * copies the parsed value into its item and sets HasUnsavedChange when it differs. SaveData writes
 * the values back through the table read at load, so loading must come first.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using WeldaNex.PropertyPage;

using WeldaNex;
using WeldaNex.Error;
using WeldaNex.Junks;
using VALVIRENLib;

namespace VALVIREN
{
    public partial class PpgRates : SaPropertyPage
    {
        public PpgRates(IPropertyPageOwner _owner) :
            base(_owner)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Ties a text box to the MST_RATE row name it edits and holds its current value, which
        /// starts as a default and is replaced by a stored rate.
        /// </summary>
        private class DataItem
        {
            public TextBox TextBox;
            public string Name;
            public decimal Value;

            public DataItem(TextBox _textBox, string _name, decimal _value)
            {
                TextBox = _textBox;
                Name = _name;
                Value = _value;
            }
        }

        valvirenDataSet.MST_RATEDataTable _table;
        DataItem[] dataItems;

        private void PpgRates_Load(object sender, EventArgs e)
        {
            // The defaults 70, 90 and 5 remain when no row with that name exists, and SaveData
            // then inserts them as new rows.
            dataItems = new[] {
                new DataItem(textBoxCostRate, "RateProfit", 70),
                new DataItem(textBoxRateMarketPrice, "RateMultiplicationPartition", 90),
                new DataItem(textBoxRateConsumptionTax, "RateConsumptionTax", 5)
                };
            LoadRates();
        }


        void LoadRates()
        {
            try
            {
                _table = MST_RATETableAdapter.GetData();
                foreach (var item in dataItems)
                {
                    var row = _table.FindByName(item.Name);
                    if (row != null)
                    {
                        item.Value = row.Rate;
                    }
                    // The "0.#" format shows at most one decimal place, so 70 shows as "70" and
                    // 12.34 as "12.3".
                    item.TextBox.Text = item.Value.ToString("0.#");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        private void textBoxRate_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                TextValidator.CheckRequiredText(sender, e, errorProvider);
                // Returning here keeps an empty box from also getting a number-format error.
                if (e.Cancel)
                    return;
                TextValidator.CheckRealNumberText(sender, e, errorProvider);
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        private void textBoxRate_Validated(object sender, EventArgs e)
        {
            errorProvider.Clear();
            foreach (var dataItem in dataItems)
            {
                if (dataItem.TextBox == (TextBox)sender)
                {
                    decimal value = dataItem.Value;
                    // If parsing fails, the stored Value is kept and the text is reset to it
                    // below.
                    if (decimal.TryParse(dataItem.TextBox.Text, out value))
                    {
                        if (value != dataItem.Value)
                        {
                            dataItem.Value = value;
                            HasUnsavedChange = true;
                        }
                    }
                    // Rewrites the box in the same one-decimal form, so typing "5.00" leaves "5".
                    dataItem.TextBox.Text = dataItem.Value.ToString("0.#");
                    break;
                }
            }
        }
        #region ウィンドウ操作

        /// <summary>
        /// このページで行った操作の結果をデータベースへ保存します。
        /// </summary>
        public override bool SaveData()
        {
            bool ret = true;
            try
            {
                bool isUpdated = false;
                foreach (var item in dataItems)
                {
                    // Looks rows up in the _table kept from LoadRates, so existing rows are
                    // changed in place and the adapter can update them.
                    var row = _table.FindByName(item.Name);
                    if (row == null)
                    {
                        // A name missing from the table gets a new row carrying the current value
                        // and timestamp.
                        row = _table.NewMST_RATERow();
                        row.Name = item.Name;
                        row.UpdateDatetime = DateTime.Now;
                        row.Rate = item.Value;
                        _table.AddMST_RATERow(row);
                        isUpdated = true;
                    }
                    else
                    {
                        if (row.Rate != item.Value)
                        {
                            row.UpdateDatetime = DateTime.Now;
                            row.Rate = item.Value;
                            isUpdated = true;
                        }
                            
                    }
                }
                // The adapter is called only when a row was added or a rate changed.
                if (isUpdated)
                    MST_RATETableAdapter.Update(_table);
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex);
                // Returns false after showing the message so the caller can tell the save failed.
                ret = false;
            }

            return ret;
        }
        #endregion
    }
}
