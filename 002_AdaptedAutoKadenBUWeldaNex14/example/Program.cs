/*
 * Sets up app-wide error handling, then lets the user choose the printer, paper and orientation,
 * and prints one page. If the setup dialog is not confirmed with OK, the program ends without
 * printing. Otherwise BeginPrint sets the coordinate origin once per job, and PrintPage works out
 * the page size in millimetres. It then draws an outer frame, a framed centred title and the
 * no-data warning through SaPrtPrintFunc. The handlers must be attached before Print is called,
 * and any exception from Print is reported through ErrorManager.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using WeldaNex.Error;
using WeldaNex.Printing;

namespace PrintExample
{
    /// <summary>
    /// WeldaNex 印刷ライブラリの例。
    /// SaPrtSetupDialog でプリンタ・用紙・向きを選び、SaPrtPrintFunc で描いた 1 ページを印刷します。
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Runs before any window exists, because ErrorManager.Init sets the
            // unhandled-exception mode, which WinForms refuses once a control has been created.
            ErrorManager.Init();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SaPrtDocument printDoc = new SaPrtDocument();
            printDoc.DocumentName = "WeldaNex 印刷サンプル";

            // 印刷設定ダイアログ (OK で設定がドキュメントに渡される)
            using (SaPrtSetupDialog dialog = new SaPrtSetupDialog(printDoc))
            {
                // Cancelling ends Main here, and the using block has already disposed the dialog,
                // so no print job is started.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            SaPrtDrawTools drawTools = new SaPrtDrawTools();
            SaPrtCoordCalc coordCalc = new SaPrtCoordCalc();
            SaPrtSheetLayout sheetLayout = new SaPrtSheetLayout();

            // BeginPrint fires once before the first PrintPage, so the origin offset comes from
            // DefaultPageSettings and not from the per-page settings.
            printDoc.BeginPrint += delegate(object sender, PrintEventArgs e)
            {
                coordCalc.InitOriginOffset(e, printDoc.DefaultPageSettings);
            };
            printDoc.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                PageSettings pgs = e.PageSettings;
                // In landscape the page's horizontal extent runs along the paper's long side, so
                // the layout's default height is passed as the reference width instead of the
                // default width.
                coordCalc.InitPaperSizeRate(pgs, pgs.Landscape ? sheetLayout.DefaultPaperHeightMm : sheetLayout.DefaultPaperWidthMm);
                SaPrtPrintFunc func = new SaPrtPrintFunc(e.Graphics, drawTools, coordCalc, sheetLayout);

                // 用紙の大きさ (mm、基準の用紙幅に換算)
                float widthMm = pgs.Bounds.Width * 0.254f / coordCalc.PaperSizeRate;
                float heightMm = pgs.Bounds.Height * 0.254f / coordCalc.PaperSizeRate;

                // 枠、枠で囲んだ中央揃えの表題、データなしの警告
                func.PrintRect(new RectangleF(10, 10, widthMm - 20, heightMm - 20));
                // The title sits 10 mm inside the outer frame on the left, top and right. On a 210
                // mm wide page the frame spans 10 to 200 and the title spans 20 to 190.
                RectangleF titleRect = new RectangleF(20, 20, widthMm - 40, 15);
                func.PrintRect(titleRect);
                func.PrintString(titleRect, drawTools.GetFont("PGothic16"), printDoc.DocumentName,
                    SaPrtPrintFunc.HorzAlign.Center, SaPrtPrintFunc.VertAlign.Middle);
                func.PrintNoDataWarning();
                // Only one page is ever printed.
                e.HasMorePages = false;
            };

            // Exceptions thrown while printing are shown here with a print-specific message
            // instead of reaching the generic handlers.
            try
            {
                printDoc.Print();
            }
            catch (Exception ex)
            {
                ErrorManager.ShowExceptionMessage(ex, "印刷に失敗しました。");
            }
        }
    }
}
