/*
 * Copies the worksheets of an Excel template workbook into one new workbook, fills each copy with
 * order header values and one table row per estimate row, and leaves that workbook open for the
 * user. ExportExcelSheets is the only public entry point. Before calling it once, the caller sets
 * the header properties, EstimTable and SheetsToMake. It opens the template, walks SheetsToMake in
 * order and hands each kind to a private sheet method, passing the output workbook by reference:
 * the first method to copy a sheet creates the workbook, and later ones append to it. The four
 * sheet methods repeat the same dimension layout and row-spacing steps, and differ in header
 * cells, start row and which value columns they fill. Each method catches and reports its own
 * exceptions, so one failed sheet does not stop the others.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using WeldaNex;
using VALVIRENLib;


namespace VALVIREN
{
    /// <summary>
    /// Excel出力関連処理
    /// </summary>
    public class ExpExcelFunc
    {
        #region フィールド

        // 受注番号
        private string orderCode = string.Empty;

        // 得意先名
        private string customerName = string.Empty;

        // 工事名
        private string koujiName = string.Empty;

        // 品名
        private string itemName = string.Empty;

        // 納品先
        private string deliveryPlace = string.Empty;

        // 消費税率
        private decimal consumptionTaxRate = 0.05m;

        #endregion


        #region プロパティ

        /// <summary>
        /// 受注番号
        /// </summary>
        public string OrderCode
        {
            get { return orderCode; }
            set { orderCode = value; }
        }

        /// <summary>
        /// 得意先名
        /// </summary>
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        /// <summary>
        /// 工事名
        /// </summary>
        public string KoujiName
        {
            get { return koujiName; }
            set { koujiName = value; }
        }

        /// <summary>
        /// 品名
        /// </summary>
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }

        /// <summary>
        /// 納品先
        /// </summary>
        public string DeliveryPlace
        {
            get { return deliveryPlace; }
            set { deliveryPlace = value; }
        }

        /// <summary>
        /// 消費税率
        /// </summary>
        public decimal ConsumptionTaxRate
        {
            // Defaults to 0.05 until set. The value is written as is to AA10 on the estimate sheet
            // and AB10 on the invoice sheet, and it is not used in any calculation here.
            get { return consumptionTaxRate; }
            set { consumptionTaxRate = value; }
        }

        /// <summary>
        /// 作成するシートリスト
        /// </summary>
        public List<ExcelSheetKind> SheetsToMake
        {
            // The order of this list decides the order of sheets in the output workbook, and a
            // kind listed twice gives two filled sheets. With an empty list the template is still
            // opened and closed, but no output workbook is created.
            get { return sheetsToMake; }
            set { sheetsToMake = value; }
        }

        /// <summary>
        /// 見積テーブル
        /// </summary>
        public valvirenDataSet.TRN_ESTIMDataTable EstimTable
        {
            // This has no default, so it must be set before exporting. If it is null, each sheet
            // method fails on its first row access after its sheet copy and header cells are made,
            // and the failure is reported through that method's own catch.
            get { return estimTable; }
            set { estimTable = value; }
        }

        // フォルダ情報
        private DataFoldersConfig dfc = DataFoldersConfig.Load();

        #endregion


        #region 列挙体

        /// <summary>
        /// Excelシートの種類
        /// </summary>
        public enum ExcelSheetKind
        {
            None,
            Estimate,
            EstimateDetail,
            Nouhin,
            Seikyu
        }

        #endregion


        #region フィールド

        /// <summary>
        /// 作成するシートリスト
        /// </summary>
        private List<ExpExcelFunc.ExcelSheetKind> sheetsToMake = new List<ExpExcelFunc.ExcelSheetKind>();

        /// <summary>
        /// 見積テーブル
        /// </summary>
        private valvirenDataSet.TRN_ESTIMDataTable estimTable;

        #endregion

        #region メソッド

        /// <summary>
        /// 作成指示のあったシートをExcelに出力する
        /// </summary>
        public void ExportExcelSheets()
        {
            // Opens the template, creates the requested sheets in list order, then closes the
            // template and hands Excel to the user. The output workbook is neither saved nor
            // closed here, so it stays open and visible.
            try
            {
                // テンプレートファイルパス生成
                string templateFilePath = this.dfc.ExcelTemplateDataFolderPath 
                    + "\\VALVIREN-TEMPLATE.xls";

                // A new Excel instance is started for every call. It is made visible at once, so
                // the sheets appear while they are being built, and Excel's default file folder is
                // set to the data folder taken from dfc.
                SaExcel2k.Application excelApp = new SaExcel2k.Application();
                excelApp.DefaultFilePath = this.dfc.ExcelDataFolderPath;
                excelApp.Visible = true;

                // The template serves only as a source of sheets. Its sheets are copied out, and
                // the workbook is closed again without saving.
                SaExcel2k.Workbook workBookTemplate = excelApp.Workbooks.Open(templateFilePath, Type.Missing,
                    true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // This stays null until the first sheet method copies a sheet. It is passed by ref
                // so that the workbook created there is the one every later sheet is appended to.
                SaExcel2k.Workbook workBookNew = null;

                // Each pass copies one template sheet into the output workbook, so the order of
                // SheetsToMake becomes the order of tabs in the output.
                foreach (ExcelSheetKind exSheetKind in this.SheetsToMake)
                {
                    switch (exSheetKind)
                    {
                        case ExcelSheetKind.Estimate:
                            // Every sheet method gets the same Excel instance and template and may
                            // set workBookNew. Only the first successful copy does so.
                            this.ExportEstimateSheet(excelApp, workBookTemplate, ref workBookNew);
                            break;
                        case ExcelSheetKind.EstimateDetail:
                            this.ExportEstimateDetailSheet(excelApp, workBookTemplate, ref workBookNew);
                            break;
                        case ExcelSheetKind.Nouhin:
                            this.ExportNouhinSheet(excelApp, workBookTemplate, ref workBookNew);
                            break;
                        case ExcelSheetKind.Seikyu:
                            this.ExportSeikyuSheet(excelApp, workBookTemplate, ref workBookNew);
                            break;
                        // None, and any kind without a case above, produces no sheet and does not
                        // touch workBookNew.
                        default:
                            break;
                    }
                }

                // Close with false discards any change to the template, so the template file is
                // never overwritten. After this, UserControl is set so Excel stays open under the
                // user's control. The sheet methods catch their own exceptions, so a failed sheet
                // does not skip this step.
                workBookTemplate.Close(false, Type.Missing, Type.Missing);

                //Excelを操作可能にする
                excelApp.UserControl = true;
            }
            catch (Exception ex)
            {
                // This catches failures outside the sheet methods, such as a missing template or
                // Excel failing to start, and reports them through ErrorManager. The Excel
                // instance that was already started is not closed on this path.
                WeldaNex.Error.ErrorManager.ShowExceptionMessage(ex, "EXCEL 出力エラー");
            }
        }

        /// <summary>
        /// Excelテンプレートの「見積書」シートに見積データを出力する
        /// </summary>
        /// <param name="excelApp">Excelアプリケーション</param>
        /// <param name="workBookTemplate">テンプレートのブック</param>
        /// <param name="workBookNew">新規シートを追加するブック</param>
        private void ExportEstimateSheet(
            SaExcel2k.Application excelApp, SaExcel2k.Workbook workBookTemplate, ref SaExcel2k.Workbook workBookNew)
        {
            // Adds one copy of the template's 見積書 sheet to the output workbook and fills its
            // header cells. It then writes one table row per non-deleted estimate row, starting at
            // sheet row 16.
            try
            {
                // Sheets is indexed by tab name, so the template must contain a sheet with exactly
                // this name. Otherwise the lookup fails and the catch below reports it.
                SaExcel2k.Worksheet sheetEstimate = (SaExcel2k.Worksheet)workBookTemplate.Sheets["見積書"];

                // 見積書シートをコピーして、新規見積書シートをアクティブにする
                if (workBookNew == null)
                {
                    // Copy with neither a Before nor an After sheet puts the copy into a new
                    // workbook, which Excel makes active. That workbook is captured as the output
                    // for all later sheets.
                    sheetEstimate.Copy(Type.Missing, Type.Missing);
                    workBookNew = excelApp.ActiveWorkbook;
                }
                else
                {
                    // Otherwise the copy is placed after the current last sheet of the output
                    // workbook, so the tabs follow the order of the calls.
                    sheetEstimate.Copy(Type.Missing, workBookNew.Sheets[workBookNew.Sheets.Count]);
                }

                // This relies on Excel activating the sheet it has just copied. Anything that
                // activates another sheet between the copy and this line would send every write
                // below to the wrong sheet.
                SaExcel2k.Worksheet sheetNewEstimateNow = (SaExcel2k.Worksheet)excelApp.ActiveSheet;

                // 見積書シートに受注番号を書き込む
                sheetNewEstimateNow.get_Range("AB1", Type.Missing).Value = this.OrderCode;

                // 見積書シートに得意先名を書き込む
                sheetNewEstimateNow.get_Range("AB2", Type.Missing).Value = this.CustomerName;
                // The customer name is written to both AB2 and A2. The cell after this one
                // receives DateTime.Now, date and time together, and the template's cell format
                // decides how it is shown.
                sheetNewEstimateNow.get_Range("A2", Type.Missing).Value = this.CustomerName;

                // 見積書シートに本日の日付を書き込む
                sheetNewEstimateNow.get_Range("T2", Type.Missing).Value = DateTime.Now;

                // 見積書シートに工事名を書き込む
                sheetNewEstimateNow.get_Range("C11", Type.Missing).Value = this.KoujiName;

                // 見積書シートに納品先を書き込む
                sheetNewEstimateNow.get_Range("C13", Type.Missing).Value = this.DeliveryPlace;

                // 見積書シートに消費税率を書き込む
                sheetNewEstimateNow.get_Range("AA10", Type.Missing).Value = this.ConsumptionTaxRate;

                #region 見積表出力

                // 見積書シートの見積表を書き込む行のはじめ
                int rowCountEstimateSheet = 16;

                // Rows are walked by index in the DataTable's stored order, so the sheet shows
                // them in that order, unsorted.
                for (int rowCountSource = 0; rowCountSource < this.EstimTable.Rows.Count; rowCountSource++)
                {
                    valvirenDataSet.TRN_ESTIMRow estimRow =
                        (valvirenDataSet.TRN_ESTIMRow)this.EstimTable.Rows[rowCountSource];

                    // 削除された行を除外
                    if (estimRow.RowState == DataRowState.Deleted)
                    {
                        // A row marked Deleted cannot have its current values read in ADO.NET, so
                        // it is skipped before any field access. The sheet row counter does not
                        // advance, so no gap is left.
                        continue;
                    }
                    
                    // 名称
                    if (estimRow.IsNameNull() == false)
                    {
                        // A null name leaves B empty, but the sheet row is still used for the
                        // row's other values.
                        sheetNewEstimateNow.get_Range("B" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = estimRow.Name;
                    }

                    // 区分
                    switch(estimRow.Division)
                    {
                        // 直材 加工 他社
                        case 1: 
                        // Divisions 1 to 3 get a dimension layout in G to K, and division 4 puts
                        // the spec text across merged G:K. Any other division leaves G to K empty,
                        // while the columns after the switch are still written.
                        case 2:
                        case 3:

                            // 基本寸法が入ってれば書き込む
                            decimal length = decimal.Zero;
                            // Null dimensions count as zero. The tests below use > 0 for length
                            // and width, so a zero, null or negative length or width is left out.
                            if (estimRow.IsLengthNull() == false)
                            {
                                length = estimRow.Length;
                            }

                            decimal width = decimal.Zero;
                            if (estimRow.IsWidthNull() == false)
                            {
                                width = estimRow.Width;
                            }

                            decimal height = decimal.Zero;
                            if (estimRow.IsHeightNull() == false)
                            {
                                height = estimRow.Height;
                            }

                            // The split flag is read only for divisions 1 and 2. For division 3 it
                            // stays false whatever the row holds, so 半割 never appears for division
                            // 3.
                            bool isCalculateDivision = false;
                            if (estimRow.Division != 3)
                            {
                                if (estimRow.IsCalculateDivisionNull() ==false)
                                {
                                    isCalculateDivision = estimRow.CalculateDivision;
                                }
                            }

                            // 高さがゼロならば奥行きに書き込む
                            if (height == 0)
                            {
                                // With a height of zero the layout has two dimensions. Example:
                                // length 3000 and width 150 give G=3000, H=×, I=150. Length 0 and
                                // width 150 give only I=150, with no ×. If both are zero, nothing
                                // is written.
                                if (length > 0)
                                {
                                    sheetNewEstimateNow.get_Range("G" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = length;

                                    if (width > 0)
                                    {
                                        sheetNewEstimateNow.get_Range("H" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = "×";
                                        sheetNewEstimateNow.get_Range("I" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = width;
                                    }
                                }
                                else if (width > 0)
                                {
                                    sheetNewEstimateNow.get_Range("I" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = width;
                                }

                                // 割計算なら「半割」
                                if (isCalculateDivision == true)
                                {
                                    // 半割 goes to K, the column that holds the height in the
                                    // three-dimension layout, which is free here because the
                                    // height is zero. When the height is nonzero, the flag is not
                                    // shown.
                                    sheetNewEstimateNow.get_Range("K" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = "半割";
                                }
                            }
                            else
                            {
                                // Any nonzero height takes this branch, a negative one included,
                                // because the test above compares only with zero.
                                if (length > 0)
                                {
                                    sheetNewEstimateNow.get_Range("G" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = length;
                                }

                                // Example: length 3000, width 150 and height 90 give G=3000, H=×,
                                // I=150, J=×, K=90.
                                if (width > 0)
                                {
                                    sheetNewEstimateNow.get_Range("H" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = "×";
                                    sheetNewEstimateNow.get_Range("I" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = width;
                                    sheetNewEstimateNow.get_Range("J" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = "×";
                                    sheetNewEstimateNow.get_Range("K" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = height;
                                }
                                else
                                {
                                    sheetNewEstimateNow.get_Range("H" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = "×";
                                    sheetNewEstimateNow.get_Range("J" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = "×";
                                    sheetNewEstimateNow.get_Range("K" + Convert.ToString(rowCountEstimateSheet), Type.Missing).Value = height;
                                }
                            }
                            break;

                        // 仕様
                        case 4:
                            if (estimRow.IsSpecNull() == false)
                            {
                                // G:K is merged first, so the spec text spans the five dimension
                                // columns, and the value is then written to G, the top-left cell
                                // of the merge. A null spec leaves the cells unmerged.
                                sheetNewEstimateNow.get_Range("G" + rowCountEstimateSheet + ":K" + rowCountEstimateSheet, Type.Missing).Merge(Type.Missing);
                                sheetNewEstimateNow.get_Range("G" + rowCountEstimateSheet, Type.Missing).Value = estimRow.Spec;
                            }
                            break;

                        default:
                            break;
                    }

                    // 数量
                    if (estimRow.IsCountNull() == false)
                    {
                        // From here on, the columns are written for every division. Each null
                        // field leaves its cell untouched.
                        sheetNewEstimateNow.get_Range("L" + rowCountEstimateSheet, Type.Missing).Value = estimRow.Count;
                    }

                    // 単位
                    if (estimRow.IsUnitNull() == false)
                    {
                        sheetNewEstimateNow.get_Range("N" + rowCountEstimateSheet, Type.Missing).Value = estimRow.Unit;
                    }

                    // 上代
                    if (estimRow.IsUnitRetailPriceNull() == false)
                    {
                        sheetNewEstimateNow.get_Range("O" + rowCountEstimateSheet, Type.Missing).Value = estimRow.UnitRetailPrice;
                    }

                    // 摘要
                    if (estimRow.IsNoteNull() == false)
                    {
                        sheetNewEstimateNow.get_Range("S" + rowCountEstimateSheet, Type.Missing).Value = estimRow.Note;
                    }

                    // 原価
                    if (estimRow.IsTotalCostNull() == false)
                    {
                        // AA in a table row holds the row's cost, while AA10 in the header holds
                        // the tax rate.
                        sheetNewEstimateNow.get_Range("AA" + rowCountEstimateSheet, Type.Missing).Value = estimRow.TotalCost;
                    }

                    // 時価
                    if (estimRow.IsUnitMarketPriceNull() == false)
                    {
                        sheetNewEstimateNow.get_Range("AC" + rowCountEstimateSheet, Type.Missing).Value = estimRow.UnitMarketPrice;
                    }

                    // The counter moves on before the spacer step, so it now names the sheet row
                    // the next estimate row will use.
                    rowCountEstimateSheet++;

                    // 1行空ける
                    int rowCountRef = rowCountEstimateSheet + 1;
                    // Worked example: after the first record on row 16 the counter is 17. A blank
                    // row is inserted at 18 and row 17 is copied into it. The next record goes to
                    // row 17, so the table stays contiguous, while everything from row 18 down
                    // moves one row lower for each record. This keeps a row copied from the next
                    // write row beneath the table.
                    sheetNewEstimateNow.get_Range(rowCountRef + ":" + rowCountRef, Type.Missing).Insert(Type.Missing);
                    sheetNewEstimateNow.get_Range(rowCountEstimateSheet + ":" + rowCountEstimateSheet, Type.Missing).Copy(sheetNewEstimateNow.get_Range(rowCountRef + ":" + rowCountRef, Type.Missing));
                }

                #endregion
            }
            catch(Exception ex)
            {
                // A failure leaves this sheet partly filled in the output workbook.
                // ExportExcelSheets then continues with the next kind. If the failure came before
                // workBookNew was set, the next sheet starts a new workbook.
                WeldaNex.Error.ErrorManager.ShowExceptionMessage(ex, "EXCEL 出力エラー (見積書)");
            }
        }

        /// <summary>
        /// Excelテンプレートの「見積内訳書」シートに見積データを出力する
        /// </summary>
        /// <param name="excelApp">Excelアプリケーション</param>
        /// <param name="workBookTemplate">テンプレートのブック</param>
        /// <param name="workBookNew">新規シートを追加するブック</param>
        private void ExportEstimateDetailSheet(
            SaExcel2k.Application excelApp, SaExcel2k.Workbook workBookTemplate, ref SaExcel2k.Workbook workBookNew)
        {
            // This follows the estimate sheet flow with the 見積内訳書 sheet. The header goes to S1,
            // S2, C3 and C4 with no date or tax rate. The table starts at row 7, with material in
            // D and the dimension block two columns further left, in E to I.
            try
            {
                // The template must contain a tab with exactly this name, or the lookup fails into
                // the catch below.
                SaExcel2k.Worksheet sheetEstimateDetail = (SaExcel2k.Worksheet)workBookTemplate.Sheets["見積内訳書"];

                // 見積内訳書シートをコピーして、新規見積内訳書シートをアクティブにする
                if (workBookNew == null)
                {
                    // As on the estimate sheet, the first copy creates and activates a new
                    // workbook, and that workbook becomes the shared output.
                    sheetEstimateDetail.Copy(Type.Missing, Type.Missing);
                    workBookNew = excelApp.ActiveWorkbook;
                }
                else
                {
                    sheetEstimateDetail.Copy(Type.Missing, workBookNew.Sheets[workBookNew.Sheets.Count]);
                }

                // The writes below depend on the copied sheet being the active one.
                SaExcel2k.Worksheet sheetNewEstimateDetailNow = (SaExcel2k.Worksheet)excelApp.ActiveSheet;

                #region シート情報入力

                // 見積内訳書に受注番号を書き込む
                sheetNewEstimateDetailNow.get_Range("S1", Type.Missing).Value = this.OrderCode;

                // 見積内訳書に得意先名を書き込む
                sheetNewEstimateDetailNow.get_Range("S2", Type.Missing).Value = this.CustomerName;

                // 工事名を書き込む
                sheetNewEstimateDetailNow.get_Range("C3", Type.Missing).Value = this.KoujiName;

                //品名を書き込む
                sheetNewEstimateDetailNow.get_Range("C4", Type.Missing).Value = this.ItemName;

                #endregion

                #region 見積表出力

                // 見積内訳書シートの見積表を書き込む行のはじめ
                int rowCountEstimateDetailSheet = 7;

                // Each non-deleted source row takes exactly one sheet row, beginning at row 7.
                for (int rowCountSource = 0; rowCountSource < this.EstimTable.Rows.Count; rowCountSource++)
                {
                    valvirenDataSet.TRN_ESTIMRow estimRow =
                        (valvirenDataSet.TRN_ESTIMRow)this.EstimTable.Rows[rowCountSource];

                    // 削除された行を除外
                    if (estimRow.RowState == DataRowState.Deleted)
                    {
                        // Deleted rows are skipped before any field is read, because their current
                        // values cannot be accessed.
                        continue;
                    }
                    
                    // 名称
                    if (estimRow.IsNameNull() == false)
                    {
                        sheetNewEstimateDetailNow.get_Range("B" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = estimRow.Name;
                    }

                    // 材質
                    if (estimRow.IsMaterialNull() == false)
                    {
                        // Material appears only on this sheet. The other sheets leave it out.
                        sheetNewEstimateDetailNow.get_Range("D" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = estimRow.Material;
                    }

                    // 寸法
                    switch (estimRow.Division)
                    {
                        // 直材 加工 他社
                        case 1:
                        case 2:
                        case 3:
                            // 長さが入ってれば書き込む
                            decimal length = decimal.Zero;
                            // Null dimensions become zero, so only positive lengths and widths are
                            // written.
                            if (estimRow.IsLengthNull() == false)
                            {
                                length = estimRow.Length;
                            }

                            decimal width = decimal.Zero;
                            if (estimRow.IsWidthNull() == false)
                            {
                                width = estimRow.Width;
                            }

                            decimal height = decimal.Zero;
                            if (estimRow.IsHeightNull() == false)
                            {
                                height = estimRow.Height;
                            }

                            // Division 3 never shows 半割, because the flag is read only for
                            // divisions 1 and 2.
                            bool isCalculateDivision = false;
                            if (estimRow.Division != 3)
                            {
                                if (estimRow.IsCalculateDivisionNull() == false)
                                {
                                    isCalculateDivision = estimRow.CalculateDivision;
                                }
                            }

                            #region 判定

                            // 高さがゼロならば奥行きに書き込む
                            if (height == 0)
                            {
                                // Example with no height: length 1820 and width 90 give E=1820,
                                // F=×, G=90. A width alone goes to G with no ×.
                                if (length > 0)
                                {
                                    sheetNewEstimateDetailNow.get_Range("E" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = length;

                                    if (width > 0)
                                    {
                                        sheetNewEstimateDetailNow.get_Range("F" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = "×";
                                        sheetNewEstimateDetailNow.get_Range("G" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = width;
                                    }
                                }
                                else if (width > 0)
                                {
                                    sheetNewEstimateDetailNow.get_Range("G" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = width;
                                }

                                // 割計算なら「半割」
                                if (isCalculateDivision == true)
                                {
                                    // With a height of zero, the split mark uses I, the column
                                    // that would otherwise hold the height.
                                    sheetNewEstimateDetailNow.get_Range("I" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = "半割";
                                }
                            }
                            else
                            {
                                // Any nonzero height, negative included, gives the three-dimension
                                // layout.
                                if (length > 0)
                                {
                                    sheetNewEstimateDetailNow.get_Range("E" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = length;
                                }

                                // Example: 1820 × 90 × 45 gives E=1820, F=×, G=90, H=×, I=45.
                                if (width > 0)
                                {
                                    sheetNewEstimateDetailNow.get_Range("F" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = "×";
                                    sheetNewEstimateDetailNow.get_Range("G" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = width;
                                    sheetNewEstimateDetailNow.get_Range("H" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = "×";
                                    sheetNewEstimateDetailNow.get_Range("I" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = height;
                                }
                                else
                                {
                                    // With no width, F and H still get × marks and G stays empty.
                                    sheetNewEstimateDetailNow.get_Range("F" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = "×";
                                    sheetNewEstimateDetailNow.get_Range("H" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = "×";
                                    sheetNewEstimateDetailNow.get_Range("I" + Convert.ToString(rowCountEstimateDetailSheet), Type.Missing).Value = height;
                                }
                            }
                            #endregion

                            break;

                        // 仕様
                        case 4:
                            if (estimRow.IsSpecNull() == false)
                            {
                                sheetNewEstimateDetailNow.get_Range("E" + rowCountEstimateDetailSheet + ":I" + rowCountEstimateDetailSheet, Type.Missing).Merge(Type.Missing);
                                sheetNewEstimateDetailNow.get_Range("E" + rowCountEstimateDetailSheet, Type.Missing).Value = estimRow.Spec;
                            }
                            break;

                        default:
                            break;
                    }

                    // 数量
                    if (estimRow.IsCountNull() == false)
                    {
                        // Count and unit sit in J and K, one column left of their place on the
                        // estimate sheet.
                        sheetNewEstimateDetailNow.get_Range("J" + rowCountEstimateDetailSheet, Type.Missing).Value = estimRow.Count;
                    }
                    
                    // 単位
                    if (estimRow.IsUnitNull() == false)
                    {
                        sheetNewEstimateDetailNow.get_Range("K" + rowCountEstimateDetailSheet, Type.Missing).Value = estimRow.Unit;
                    }

                    // 材積
                    if (estimRow.IsTotalVolumeNull() == false)
                    {
                        // Total volume goes to L with the unit text m3 in M. Both are written only
                        // when TotalVolume is not null, so a row without it gets no unit either.
                        sheetNewEstimateDetailNow.get_Range("L" + rowCountEstimateDetailSheet, Type.Missing).Value = estimRow.TotalVolume;
                        sheetNewEstimateDetailNow.get_Range("M" + rowCountEstimateDetailSheet, Type.Missing).Value = "m3";
                    }
                    
                    // 上代
                    if (estimRow.IsUnitRetailPriceNull() == false)
                    {
                        sheetNewEstimateDetailNow.get_Range("N" + rowCountEstimateDetailSheet, Type.Missing).Value = estimRow.UnitRetailPrice;
                    }
                    
                    // 摘要
                    if (estimRow.IsNoteNull() == false)
                    {
                        sheetNewEstimateDetailNow.get_Range("P" + rowCountEstimateDetailSheet, Type.Missing).Value = estimRow.Note;
                    }
                    
                    // 原価
                    if (estimRow.IsTotalCostNull() == false)
                    {
                        // Cost and market price go to S and T here. S1 in the header holds the
                        // order code.
                        sheetNewEstimateDetailNow.get_Range("S" + rowCountEstimateDetailSheet, Type.Missing).Value = estimRow.TotalCost;
                    }
                    
                    // 時価
                    if (estimRow.IsUnitMarketPriceNull() == false)
                    {
                        sheetNewEstimateDetailNow.get_Range("T" + rowCountEstimateDetailSheet, Type.Missing).Value = estimRow.UnitMarketPrice;
                    }
                    
                    // The counter advances first, so the spacer step below works on the next write
                    // row.
                    rowCountEstimateDetailSheet++;

                    // 1行空ける
                    int rowCountRef = rowCountEstimateDetailSheet + 1;
                    // Example: after the record on row 7 the counter is 8. A row is inserted at 9
                    // and row 8 is copied into it. The next record goes to row 8.
                    sheetNewEstimateDetailNow.get_Range(rowCountRef + ":" + rowCountRef, Type.Missing).Insert(Type.Missing);
                    sheetNewEstimateDetailNow.get_Range(rowCountEstimateDetailSheet + ":" + rowCountEstimateDetailSheet, Type.Missing).Copy(sheetNewEstimateDetailNow.get_Range(rowCountRef + ":" + rowCountRef, Type.Missing));
                }
                #endregion
            }
            catch(Exception ex)
            {
                // Reports the failure and returns, so ExportExcelSheets goes on with the next kind
                // in the list.
                WeldaNex.Error.ErrorManager.ShowExceptionMessage(ex, "EXCEL 出力エラー (見積内訳書)");
            }
        }

        /// <summary>
        /// Excelテンプレートの「納品書」シートに見積データを出力する
        /// </summary>
        /// <param name="excelApp">Excelアプリケーション</param>
        /// <param name="workBookTemplate">テンプレートのブック</param>
        /// <param name="workBookNew">新規シートを追加するブック</param>
        private void ExportNouhinSheet(
            SaExcel2k.Application excelApp, SaExcel2k.Workbook workBookTemplate, ref SaExcel2k.Workbook workBookNew)
        {
            // This is the estimate flow on the 納品書 sheet. Order code and customer move to AC1 and
            // AC2, there is no tax rate, and the row columns carry count, unit, per-row volume and
            // note, with no price or cost columns.
            try
            {
                // The template must contain a tab with exactly this name.
                SaExcel2k.Worksheet sheetNouhin = (SaExcel2k.Worksheet)workBookTemplate.Sheets["納品書"];

                // 納品書シートをコピーして、新規納品書シートをアクティブにする
                if (workBookNew == null)
                {
                    // The first sheet copied in a run creates the output workbook. Later runs of
                    // this method append to it.
                    sheetNouhin.Copy(Type.Missing, Type.Missing);
                    workBookNew = excelApp.ActiveWorkbook;
                }
                else
                {
                    sheetNouhin.Copy(Type.Missing, workBookNew.Sheets[workBookNew.Sheets.Count]);
                }

                // The writes below depend on the sheet just copied being active.
                SaExcel2k.Worksheet sheetNewNouhinNow = (SaExcel2k.Worksheet)excelApp.ActiveSheet;

                // 納品書シートに受注番号を書き込む
                sheetNewNouhinNow.get_Range("AC1", Type.Missing).Value = this.OrderCode;

                // 納品書シートに得意先名を書き込む
                sheetNewNouhinNow.get_Range("AC2", Type.Missing).Value = this.CustomerName;
                // Customer name goes to both AC2 and A2. The date and time follow in T2.
                sheetNewNouhinNow.get_Range("A2", Type.Missing).Value = this.CustomerName;

                // 納品書シートに本日の日付を書き込む
                sheetNewNouhinNow.get_Range("T2", Type.Missing).Value = DateTime.Now;

                // 納品書シートに工事名を書き込む
                sheetNewNouhinNow.get_Range("C11", Type.Missing).Value = this.KoujiName;

                // 納品書シートに納品先を書き込む
                sheetNewNouhinNow.get_Range("C13", Type.Missing).Value = this.DeliveryPlace;

                #region 見積表出力

                // 納品書シートの見積表を書き込む行のはじめ
                int rowCountNouhinSheet = 16;

                // The table starts at row 16, the same start row as the estimate and invoice
                // sheets.
                for (int rowCountSource = 0; rowCountSource < this.EstimTable.Rows.Count; rowCountSource++)
                {
                    valvirenDataSet.TRN_ESTIMRow estimRow =
                        (valvirenDataSet.TRN_ESTIMRow)this.EstimTable.Rows[rowCountSource];

                    // 削除された行を除外
                    if (estimRow.RowState == DataRowState.Deleted)
                    {
                        // Deleted rows are skipped before any field read and take no sheet row.
                        continue;
                    }

                    // 名称
                    if (estimRow.IsNameNull() == false)
                    {
                        sheetNewNouhinNow.get_Range("B" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = estimRow.Name;
                    }

                    // 区分
                    switch (estimRow.Division)
                    {
                        // 直材 加工 他社
                        case 1:
                        // The dimension layout and cells match the estimate sheet, columns G to K.
                        // Division 4 merges G:K for the spec text.
                        case 2:
                        case 3:

                            // 基本寸法が入ってれば書き込む
                            decimal length = decimal.Zero;
                            // Null dimensions count as zero, and only positive lengths and widths
                            // are written.
                            if (estimRow.IsLengthNull() == false)
                            {
                                length = estimRow.Length;
                            }

                            decimal width = decimal.Zero;
                            if (estimRow.IsWidthNull() == false)
                            {
                                width = estimRow.Width;
                            }

                            decimal height = decimal.Zero;
                            if (estimRow.IsHeightNull() == false)
                            {
                                height = estimRow.Height;
                            }

                            // The split flag is ignored for division 3.
                            bool isCalculateDivision = false;
                            if (estimRow.Division != 3)
                            {
                                if (estimRow.IsCalculateDivisionNull() == false)
                                {
                                    isCalculateDivision = estimRow.CalculateDivision;
                                }
                            }

                            // 高さがゼロならば奥行きに書き込む
                            if (height == 0)
                            {
                                // Example: length 4000 with no width and no height gives only
                                // G=4000. Adding width 120 also writes H=× and I=120.
                                if (length > 0)
                                {
                                    sheetNewNouhinNow.get_Range("G" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = length;

                                    if (width > 0)
                                    {
                                        sheetNewNouhinNow.get_Range("H" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = "×";
                                        sheetNewNouhinNow.get_Range("I" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = width;
                                    }
                                }
                                else if (width > 0)
                                {
                                    sheetNewNouhinNow.get_Range("I" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = width;
                                }

                                // 割計算なら「半割」
                                if (isCalculateDivision == true)
                                {
                                    // 半割 is shown only when the height is zero, in the otherwise
                                    // unused K.
                                    sheetNewNouhinNow.get_Range("K" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = "半割";
                                }
                            }
                            else
                            {
                                // Any nonzero height takes this branch.
                                if (length > 0)
                                {
                                    sheetNewNouhinNow.get_Range("G" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = length;
                                }

                                // Example: 4000 × 120 × 60 gives G=4000, H=×, I=120, J=×, K=60.
                                if (width > 0)
                                {
                                    sheetNewNouhinNow.get_Range("H" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = "×";
                                    sheetNewNouhinNow.get_Range("I" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = width;
                                    sheetNewNouhinNow.get_Range("J" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = "×";
                                    sheetNewNouhinNow.get_Range("K" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = height;
                                }
                                else
                                {
                                    sheetNewNouhinNow.get_Range("H" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = "×";
                                    sheetNewNouhinNow.get_Range("J" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = "×";
                                    sheetNewNouhinNow.get_Range("K" + Convert.ToString(rowCountNouhinSheet), Type.Missing).Value = height;
                                }
                            }
                            break;

                        // 仕様
                        case 4:
                            if (estimRow.IsSpecNull() == false)
                            {
                                // A null spec leaves G:K unmerged and empty.
                                sheetNewNouhinNow.get_Range("G" + rowCountNouhinSheet + ":K" + rowCountNouhinSheet, Type.Missing).Merge(Type.Missing);
                                sheetNewNouhinNow.get_Range("G" + rowCountNouhinSheet, Type.Missing).Value = estimRow.Spec;
                            }
                            break;
                        default:
                            break;
                    }

                    // 数量
                    if (estimRow.IsCountNull() == false)
                    {
                        sheetNewNouhinNow.get_Range("L" + rowCountNouhinSheet, Type.Missing).Value = estimRow.Count;
                    }

                    // 単位
                    if (estimRow.IsUnitNull() == false)
                    {
                        sheetNewNouhinNow.get_Range("N" + rowCountNouhinSheet, Type.Missing).Value = estimRow.Unit;
                    }

                    // 材積
                    if (estimRow.IsVolumeNull() == false)
                    {
                        // This sheet reads Volume, not the TotalVolume used on the detail sheet,
                        // and writes no unit text beside it.
                        sheetNewNouhinNow.get_Range("O" + rowCountNouhinSheet, Type.Missing).Value = estimRow.Volume;
                    }

                    // 摘要
                    if (estimRow.IsNoteNull() == false)
                    {
                        sheetNewNouhinNow.get_Range("S" + rowCountNouhinSheet, Type.Missing).Value = estimRow.Note;
                    }

                    // The counter moves to the next write row before the spacer step.
                    rowCountNouhinSheet++;

                    // 1行空ける
                    int rowCountRef = rowCountNouhinSheet + 1;
                    // Each record inserts one row below the next write row and copies that row
                    // into it, pushing everything from there down by one row.
                    sheetNewNouhinNow.get_Range(rowCountRef + ":" + rowCountRef, Type.Missing).Insert(Type.Missing);
                    sheetNewNouhinNow.get_Range(rowCountNouhinSheet + ":" + rowCountNouhinSheet, Type.Missing).Copy(sheetNewNouhinNow.get_Range(rowCountRef + ":" + rowCountRef, Type.Missing));
                }

                #endregion
            }
            catch (Exception ex)
            {
                // A failure here leaves a partly filled delivery sheet, and the run continues.
                WeldaNex.Error.ErrorManager.ShowExceptionMessage(ex, "EXCEL 出力エラー (納品書)");
            }
        }

        /// <summary>
        /// Excelテンプレートの「請求書」シートに見積データを出力する
        /// </summary>
        /// <param name="excelApp">Excelアプリケーション</param>
        /// <param name="workBookTemplate">テンプレートのブック</param>
        /// <param name="workBookNew">新規シートを追加するブック</param>
        private void ExportSeikyuSheet(
            SaExcel2k.Application excelApp, SaExcel2k.Workbook workBookTemplate, ref SaExcel2k.Workbook workBookNew)
        {
            // This is the estimate flow on the 請求書 sheet. The header matches the delivery sheet,
            // plus the item name at K11 and the tax rate at AB10. The rows carry the estimate
            // sheet's price columns, with cost and market price moved one column right, to AB and
            // AD.
            try
            {
                // The template must contain a tab with exactly this name.
                SaExcel2k.Worksheet sheetSeikyu = (SaExcel2k.Worksheet)workBookTemplate.Sheets["請求書"];

                // 請求書シートをコピーして、新規請求書シートをアクティブにする
                if (workBookNew == null)
                {
                    // When this is the first kind in the list, this copy creates the output
                    // workbook.
                    sheetSeikyu.Copy(Type.Missing, Type.Missing);
                    workBookNew = excelApp.ActiveWorkbook;
                }
                else
                {
                    sheetSeikyu.Copy(Type.Missing, workBookNew.Sheets[workBookNew.Sheets.Count]);
                }

                // The writes below depend on Excel activating the copied sheet.
                SaExcel2k.Worksheet sheetNewSeikyuNow = (SaExcel2k.Worksheet)excelApp.ActiveSheet;

                // 請求書シートに受注番号を書き込む
                sheetNewSeikyuNow.get_Range("AC1", Type.Missing).Value = this.OrderCode;

                // 請求書シートに得意先名を書き込む
                sheetNewSeikyuNow.get_Range("AC2", Type.Missing).Value = this.CustomerName;
                // As on the delivery sheet, the customer name goes to both AC2 and A2.
                sheetNewSeikyuNow.get_Range("A2", Type.Missing).Value = this.CustomerName;

                // 請求書シートに本日の日付を書き込む
                sheetNewSeikyuNow.get_Range("T2", Type.Missing).Value = DateTime.Now;

                // 請求書シートに工事名を書き込む
                sheetNewSeikyuNow.get_Range("C11", Type.Missing).Value = this.KoujiName;

                // 請求書シートに品名を書き込む
                sheetNewSeikyuNow.get_Range("K11", Type.Missing).Value = this.ItemName;

                // 請求書シートに納品先を書き込む
                sheetNewSeikyuNow.get_Range("C13", Type.Missing).Value = this.DeliveryPlace;

                // 請求書シートに消費税率を書き込む
                sheetNewSeikyuNow.get_Range("AB10", Type.Missing).Value = this.ConsumptionTaxRate;

                #region 見積表出力
                // 請求書シートの見積表を書き込む行のはじめ
                int rowCountSeikyuSheet = 16;

                // Rows are written from sheet row 16 on, in DataTable order.
                for (int rowCountSource = 0; rowCountSource < this.EstimTable.Rows.Count; rowCountSource++)
                {
                    valvirenDataSet.TRN_ESTIMRow estimRow =
                        (valvirenDataSet.TRN_ESTIMRow)this.EstimTable.Rows[rowCountSource];

                    // 削除された行を除外
                    if (estimRow.RowState == DataRowState.Deleted)
                    {
                        // Deleted rows are skipped before any field read.
                        continue;
                    }
                    
                    // 名称
                    if (estimRow.IsNameNull() == false)
                    {
                        sheetNewSeikyuNow.get_Range("B" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = estimRow.Name;
                    }

                    // 区分
                    switch (estimRow.Division)
                    {
                        // 直材 加工 他社
                        case 1:
                        // The dimension layout matches the estimate sheet in G to K, and division
                        // 4 puts the spec in merged G:K.
                        case 2:
                        case 3:

                            // 基本寸法が入ってれば書き込む
                            decimal length = decimal.Zero;
                            // Null dimensions become zero, so they are not written.
                            if (estimRow.IsLengthNull() == false)
                            {
                                length = estimRow.Length;
                            }

                            decimal width = decimal.Zero;
                            if (estimRow.IsWidthNull() == false)
                            {
                                width = estimRow.Width;
                            }

                            decimal height = decimal.Zero;
                            if (estimRow.IsHeightNull() == false)
                            {
                                height = estimRow.Height;
                            }

                            // Only divisions 1 and 2 can show 半割.
                            bool isCalculateDivision = false;
                            if (estimRow.Division != 3)
                            {
                                if (estimRow.IsCalculateDivisionNull() == false)
                                {
                                    isCalculateDivision = estimRow.CalculateDivision;
                                }
                            }

                            // 高さがゼロならば奥行きに書き込む
                            if (height == 0)
                            {
                                // Example: length 2000 and width 300 with no height give G=2000,
                                // H=×, I=300.
                                if (length > 0)
                                {
                                    sheetNewSeikyuNow.get_Range("G" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = length;

                                    if (width > 0)
                                    {
                                        sheetNewSeikyuNow.get_Range("H" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = "×";
                                        sheetNewSeikyuNow.get_Range("I" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = width;
                                    }
                                }
                                else if (width > 0)
                                {
                                    sheetNewSeikyuNow.get_Range("I" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = width;
                                }

                                // 割計算なら「半割」
                                if (isCalculateDivision == true)
                                {
                                    // The split mark uses K, which is empty when there is no
                                    // height.
                                    sheetNewSeikyuNow.get_Range("K" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = "半割";
                                }
                            }
                            else
                            {
                                // Any nonzero height takes this branch, a negative one included.
                                if (length > 0)
                                {
                                    sheetNewSeikyuNow.get_Range("G" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = length;
                                }

                                // Example: 2000 × 300 × 30 gives G=2000, H=×, I=300, J=×, K=30.
                                if (width > 0)
                                {
                                    sheetNewSeikyuNow.get_Range("H" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = "×";
                                    sheetNewSeikyuNow.get_Range("I" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = width;
                                    sheetNewSeikyuNow.get_Range("J" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = "×";
                                    sheetNewSeikyuNow.get_Range("K" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = height;
                                }
                                else
                                {
                                    // With no width, the two × marks surround an empty I.
                                    sheetNewSeikyuNow.get_Range("H" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = "×";
                                    sheetNewSeikyuNow.get_Range("J" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = "×";
                                    sheetNewSeikyuNow.get_Range("K" + Convert.ToString(rowCountSeikyuSheet), Type.Missing).Value = height;
                                }
                            }
                            break;

                        // 仕様
                        case 4:
                            if (estimRow.IsSpecNull() == false)
                            {
                                // The merge happens only when a spec is present.
                                sheetNewSeikyuNow.get_Range("G" + rowCountSeikyuSheet + ":K" + rowCountSeikyuSheet, Type.Missing).Merge(Type.Missing);
                                sheetNewSeikyuNow.get_Range("G" + rowCountSeikyuSheet, Type.Missing).Value = estimRow.Spec;
                            }
                            break;
                        default:
                            break;
                    }

                    // 数量
                    if (estimRow.IsCountNull() == false)
                    {
                        sheetNewSeikyuNow.get_Range("L" + rowCountSeikyuSheet, Type.Missing).Value = estimRow.Count;
                    }
                    
                    // 単位
                    if (estimRow.IsUnitNull() == false)
                    {
                        sheetNewSeikyuNow.get_Range("N" + rowCountSeikyuSheet, Type.Missing).Value = estimRow.Unit;
                    }
                    
                    // 上代
                    if (estimRow.IsUnitRetailPriceNull() == false)
                    {
                        sheetNewSeikyuNow.get_Range("O" + rowCountSeikyuSheet, Type.Missing).Value = estimRow.UnitRetailPrice;
                    }
                    
                    // 摘要
                    if (estimRow.IsNoteNull() == false)
                    {
                        sheetNewSeikyuNow.get_Range("S" + rowCountSeikyuSheet, Type.Missing).Value = estimRow.Note;
                    }
                    
                    // 原価
                    if (estimRow.IsTotalCostNull() == false)
                    {
                        // Cost goes to AB here, the column whose row 10 holds the tax rate on this
                        // sheet. On the estimate sheet it is AA.
                        sheetNewSeikyuNow.get_Range("AB" + rowCountSeikyuSheet, Type.Missing).Value = estimRow.TotalCost;
                    }
                    
                    // 時価
                    if (estimRow.IsUnitMarketPriceNull() == false)
                    {
                        // Market price goes to AD, one column right of its place on the estimate
                        // sheet.
                        sheetNewSeikyuNow.get_Range("AD" + rowCountSeikyuSheet, Type.Missing).Value = estimRow.UnitMarketPrice;
                    }
                    
                    // The counter advances first, so the insert and copy below work relative to
                    // the next write row.
                    rowCountSeikyuSheet++;

                    // 1行空ける
                    int rowCountRef = rowCountSeikyuSheet + 1;
                    // Example: after row 16 the counter is 17, a row is inserted at 18, and row 17
                    // is copied into it.
                    sheetNewSeikyuNow.get_Range(rowCountRef + ":" + rowCountRef, Type.Missing).Insert(Type.Missing);
                    sheetNewSeikyuNow.get_Range(rowCountSeikyuSheet + ":" + rowCountSeikyuSheet, Type.Missing).Copy(sheetNewSeikyuNow.get_Range(rowCountRef + ":" + rowCountRef, Type.Missing));
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Reports the failure under the invoice caption. Any sheets created earlier stay
                // in the output workbook.
                WeldaNex.Error.ErrorManager.ShowExceptionMessage(ex, "EXCEL 出力エラー (請求書)");
            }
        }

        #endregion
    }
}
