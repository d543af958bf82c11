/*
 * Writes the estimate rows in EstimTable as one sales-slip CSV text file in the Yayoi exchange
 * folder. The caller sets the slip kind, file name, customer and table, then calls ExportYayoiCsv.
 * That method opens the file, lets ExportSalesSlipCsv build one comma-separated line per row, and
 * reports success or failure in a message box. The private export step wraps any failure in a new
 * exception, and the public method catches it and shows it, so nothing escapes to the caller.
 */
using System;
using System.IO;
using WeldaNex.Error;
using System.Text;
using System.Windows.Forms;

namespace VALVIREN
{
    /// <summary>
    /// 弥生販売ＣＳＶ出力
    /// </summary>
    public class ExpYayoiFunc
    {
        #region プロパティ

        /// <summary>
        /// CSVの伝票種別
        /// </summary>
        public enum SlipKind
        {
            None,
            RetailSales,
            MarketSales,
            Purchase
        }

        /// <summary>
        /// Selects both whether any lines are written and which unit-price column
        /// ExportSalesSlipCsv reads; left unset it is None, which writes an empty file.
        /// </summary>
        private SlipKind slipKind;
        public SlipKind CsvSlipKind
        {
            get { return this.slipKind; }
            set { this.slipKind = value; }
        }

        private string orderCode = string.Empty;
        public string OrderCode
        {
            get { return this.orderCode; }
            set { this.orderCode = value; }
        }

        private string customerCode = string.Empty;
        public string CustomerCode
        {
            get { return this.customerCode; }
            set { this.customerCode = value; }
        }

        private string fileName = string.Empty;
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        private string customerName = string.Empty;
        public string CustomerName
        {
            get { return this.customerName; }
            set { this.customerName = value; }
        }

        private string supplierCode = string.Empty;
        public string SupplierCode
        {
            get { return this.supplierCode; }
            set { this.supplierCode = value; }
        }

        private string supplierName = string.Empty;
        public string SupplierName
        {
            get { return this.supplierName; }
            set { this.supplierName = value; }
        }

        private string itemCode = string.Empty;
        public string ItemCode
        {
            get { return this.itemCode; }
            set { this.itemCode = value; }
        }

        /// <summary>
        /// Must be assigned before ExportYayoiCsv; a null table makes the foreach in
        /// ExportSalesSlipCsv throw, which ends up as the error dialog rather than an exception to
        /// the caller.
        /// </summary>
        private valvirenDataSet.TRN_ESTIMDataTable estimTable;
        public valvirenDataSet.TRN_ESTIMDataTable EstimTable
        {
            get { return this.estimTable; }
            set { this.estimTable = value; }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExpYayoiFunc()
        {
            // Seeds the item code from application settings; a caller may still overwrite it
            // through ItemCode before exporting.
            this.ItemCode = Properties.Settings.Default.YayoiItemCode;
        }

        /// <summary>
        /// 弥生CSV出力処理
        /// </summary>
        public void ExportYayoiCsv()
        {
            // Declared outside the try so the finally block can close the file even when creating
            // it or writing to it fails part-way.
            StreamWriter writer = null;
            try
            {
                // The path is the configured folder, a backslash, FileName and ".TXT", so "A001"
                // gives "<folder>\A001.TXT"; append is false, so an existing file of that name is
                // overwritten, and text is encoded as Shift_JIS.
                writer = new StreamWriter(
                    Properties.Settings.Default.YayoiExchangeFolder + @"\" + this.FileName + ".TXT",
                    false, Encoding.GetEncoding("Shift_JIS"));

                // Only the two sales kinds produce lines; both go through the same writer, and the
                // kind is checked again there to pick the price.
                switch (this.CsvSlipKind)
                {
                    case SlipKind.RetailSales:
                    case SlipKind.MarketSales:
                        ExportSalesSlipCsv(writer);
                        break;
                    // For None and Purchase the file has already been created, truncated and left
                    // empty, and the success message below still shows.
                    case SlipKind.None:
                    case SlipKind.Purchase:
                        break;
                }

                // Reached only if creation and writing both finished without an exception; any
                // failure skips straight to the catch.
                MessageBox.Show(
                    "弥生販売用CSV \"" + this.FileName + ".TXT\"" + " を出力しました。",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information
                    );
            }
            catch (Exception ex)
            {
                // Also receives the wrapped exception thrown by ExportSalesSlipCsv, whose message
                // names the sales-slip step and whose inner exception holds the cause.
                ErrorManager.ShowExceptionMessage(ex, "弥生販売用CSV出力エラー");
            }
            finally
            {
                // Null when the StreamWriter constructor itself threw, for example on a missing
                // folder, so there is nothing to close.
                if (writer != null)
                {
                    writer.Close();
                    writer.Dispose();
                }
            }

        }

        /// <summary>
        /// 弥生販売用CSV出力処理(販売伝票)
        /// </summary>
        private void ExportSalesSlipCsv(StreamWriter writer)
        {
            try
            {
                // One date stamp is taken before the loop so every line in the file carries the
                // same date even if the export crosses midnight.
                string slipDateString = DateTime.Now.ToString("yyyyMMdd");

                // Numbers only the lines actually written, so skipped rows leave no gaps: rows
                // with Division 0, 1, 5, 3 get line numbers 1 and 2.
                int slipNumber = 1;

                StringBuilder builder = new StringBuilder();

                // Rows with Division 0 or 5 (None and Footer in the Division enum) are skipped;
                // every other row becomes exactly one record.
                foreach (valvirenDataSet.TRN_ESTIMRow row in
                    this.EstimTable)
                {
                    // 木拾いの場合は、出力しない
                    if ((row.Division == 0) ||
                        (row.Division == 5))
                        continue;

                    // Resets the single reused builder so each record starts empty instead of
                    // appending to the previous line.
                    builder.Length = 0;

                    // レコード区分
                    builder.Append("1,");

                    // 識別フラグ
                    builder.Append("1,");

                    // 伝票番号
                    builder.Append(",");

                    // 決算整理仕訳フラグ
                    builder.Append(slipDateString + ",");

                    // 手形番号
                    builder.Append(",");

                    // 伝票区分
                    builder.Append("24,");

                    // 入力方法
                    builder.Append("1,");

                    // 借方貸方区分
                    builder.Append("1,");

                    // 種別
                    builder.Append("3,");

                    // 取引先コード
                    builder.Append("\"" + CustomerCode + "\",");

                    // 赤伝
                    builder.Append(",");

                    // 仕訳番号
                    builder.Append(",");

                    // 行番号
                    builder.Append(slipNumber.ToString() + ",");
                    // Incremented right after use, so the next written row gets the following
                    // number.
                    slipNumber++;

                    // 行枠固定フラグ
                    builder.Append("1,");

                    // 品目ｺｰﾄﾞ
                    builder.Append("\"" + this.ItemCode + "\",");

                    // 残量
                    builder.Append(",");

                    // 品名
                    builder.Append("\"");
                    // Embedded double quotes are doubled so the quoted field stays one CSV field;
                    // a null name gives an empty quoted field.
                    if (!row.IsNameNull()) builder.Append(row.Name.Replace("\"", "\"\""));
                    builder.Append("\",");

                    // 単位
                    builder.Append("11,");

                    // 単位名

                    builder.Append("\"");
                    if (!row.IsUnitNull()) builder.Append(row.Unit.Replace("\"", "\"\""));
                    builder.Append("\",");

                    // 入力単位
                    builder.Append("0,");

                    // 行単位
                    builder.Append("0,");

                    // 数量

                    decimal count = (row.IsCountNull()) ?
                        decimal.Zero : row.Count;

                    // Format "#0" prints a whole number with no grouping, so a count of 2.5 prints
                    // rounded, while the amounts below still multiply the unrounded count.
                    builder.Append(count.ToString("#0") + ",");

                    // 単価

                    decimal unitPrice = new decimal();
                    // RetailSales reads UnitRetailPrice; any other kind reaching here, in practice
                    // MarketSales, reads UnitMarketPrice. A null price leaves the value at zero.
                    if (this.CsvSlipKind == SlipKind.RetailSales)
                    {
                        if (!row.IsUnitRetailPriceNull())
                            unitPrice = row.UnitRetailPrice;
                    }
                    else
                    {
                        if (!row.IsUnitMarketPriceNull())
                            unitPrice = row.UnitMarketPrice;
                    }

                    // Amount and pre-tax amount are the same product: a price of 1250 and count 3
                    // give "1250", "3750" and "3750".
                    builder.Append(unitPrice.ToString("#0") + ",");

                    // 金額
                    builder.Append((unitPrice * count).ToString("#0") + ",");

                    // 割引き
                    builder.Append(",");

                    // 税抜金額
                    builder.Append((unitPrice * count).ToString("#0") + ",");

                    // 経費額
                    decimal totalCost = (row.IsTotalCostNull()) ?
                        decimal.Zero : row.TotalCost;

                    // Unit cost is total cost divided by count, so 900 over a count of 4 writes
                    // 225; a count of zero or less leaves the field empty instead of dividing by
                    // zero.
                    builder.Append(totalCost.ToString("#0") + ",");

                    // 単位原価
                    if (count > 0)
                        builder.Append((totalCost / count).ToString("#0") + ",");
                    else
                        builder.Append(",");

                    // 摘要
                    builder.Append("\"");
                    if (!row.IsNoteNull()) builder.Append(row.Note.Replace("\"", "\"\""));
                    builder.Append("\",");

                    // 手数料(非課金)
                    builder.Append("0,");

                    // 手数料(課税売上対象)
                    builder.Append("0,");

                    // 明細摘要
                    builder.Append("\"");
                    // Builds the detail-note text inside one quoted field; the cases below decide
                    // what goes between the quotes.
                    switch (row.Division)
                    {
                        case 1:
                        case 2:
                        case 3:
                            {
                                // Casting to int drops the fraction, so a length of 1800.7 prints
                                // as 1800; a null dimension counts as 0 and is omitted.
                                int length = 0;
                                if (!row.IsLengthNull())
                                    length = (int)row.Length;

                                int width = 0;
                                if (!row.IsWidthNull())
                                    width = (int)row.Width;

                                int height = 0;
                                if (!row.IsHeightNull())
                                    height = (int)row.Height;

                                // The flag is read only for divisions 1 and 2, and it adds " 半割"
                                // only when there is no height.
                                bool bCalcDiv = false;
                                if ((row.Division != 3) &&
                                    !row.IsCalculateDivisionNull())
                                    bCalcDiv = row.CalculateDivision;

                                // Without height: length 1800 and width 90 give "1800 × 90",
                                // length alone gives "1800", width alone gives "90", and the flag
                                // appends " 半割".
                                if (height == 0)
                                {
                                    // 厚みがない場合

                                    // 長さ
                                    if (length > 0)
                                    {
                                        builder.Append(length.ToString());

                                        // 幅
                                        if (width > 0)
                                            builder.Append(" × " + width.ToString());
                                    }
                                    else
                                    {
                                        if (width > 0)
                                            builder.Append(width.ToString());
                                    }

                                    // 重量材
                                    if (bCalcDiv) builder.Append(" 半割");
                                }
                                else
                                {
                                    // 厚みがある場合
                                    if (length > 0)
                                        builder.Append(length.ToString());

                                    // With height: 1800, 90 and 45 give "1800 × 90 × 45". A zero
                                    // width keeps an empty slot, "1800 ×    × 45", and a zero
                                    // length leaves the text starting with " × ".
                                    if (width > 0)
                                        builder.Append(" × " + width.ToString() +
                                            " × " + height.ToString());
                                    else
                                        builder.Append(" ×    × " + height.ToString());
                                }
                            }
                            break;
                        // Division 4 uses the row's Spec text, quotes doubled; a null Spec leaves
                        // the field empty.
                        case 4:
                            {
                                if (!row.IsSpecNull())
                                    builder.Append(row.Spec.Replace("\"", "\"\""));
                            }
                            break;
                        default:
                            // デフォルト処理（無視）
                            break;
                    }
                    // Closes the detail-note field; any division without a case here still yields
                    // an empty quoted field, so the column count stays the same.
                    builder.Append("\",");

                    // 部門
                    builder.Append(",");

                    // ﾌﾟﾛｼﾞｪｸﾄ
                    builder.Append(",");

                    // 分類2
                    builder.Append(",");

                    // 分類3
                    builder.Append(",");

                    // 分類4
                    builder.Append(",");

                    // 相手先
                    builder.Append("\"" + this.CustomerName.Replace("\"", "\"\"") + "\"");

                    // The final customer-name field has no trailing comma, so WriteLine's newline
                    // ends the record.
                    writer.WriteLine(builder.ToString());

                }
            }
            catch (Exception ex)
            {
                // Wrapping stops at the first failing row; lines already written stay in the file,
                // and the caller's catch shows the message.
                throw new Exception("弥生販売用CSV出力エラー(販売伝票)", ex);
            }
        }
    }
}
