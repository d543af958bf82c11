/*
 * Tests SaPrtPrintFunc and SaPrtCoordCalc by drawing into an in-memory bitmap whose resolution
 * decides how millimetre coordinates turn into pixels, then reading pixel brightness back. Draw
 * builds the print function with fresh draw tools, coordinate calculator and sheet layout and
 * passes them to the test's drawing action; Dark and InkBounds check where ink landed, for the
 * edges of a rectangle and for the alignment and shrinking of text. The last test sets
 * PageSettings hard margins by reflection to check that the origin is shifted when printing but
 * not in preview.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using WeldaNex.Printing;
using Xunit;

namespace Tests.Printing
{
    public class SaPrtPrintFuncTests
    {
        // dpi = 254 なら 1 mm = 10 ピクセル、25.4 なら 1 mm = 1 ピクセル
        private static Bitmap Draw(float dpi, Action<SaPrtPrintFunc, SaPrtDrawTools> draw)
        {
            // 1000 × 1000 pixels covers 100 mm at 254 dpi and 1000 mm at 25.4 dpi.
            Bitmap bmp = new Bitmap(1000, 1000);
            bmp.SetResolution(dpi, dpi);
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                gr.Clear(Color.White);
                SaPrtDrawTools tools = new SaPrtDrawTools();
                draw(new SaPrtPrintFunc(gr, tools, new SaPrtCoordCalc(), new SaPrtSheetLayout()), tools);
            }
            return bmp;
        }

        private static bool Dark(Bitmap bmp, int x, int y)
        {
            // Anything below half brightness counts as ink, which includes anti-aliased edges.
            return bmp.GetPixel(x, y).GetBrightness() < 0.5f;
        }

        // 黒いピクセルの範囲
        private static Rectangle InkBounds(Bitmap bmp)
        {
            // Starting values lie outside the image, so the first dark pixel sets all four bounds;
            // the maxima are inclusive pixel positions.
            int minX = int.MaxValue, minY = int.MaxValue, maxX = -1, maxY = -1;
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    if (Dark(bmp, x, y))
                    {
                        minX = Math.Min(minX, x); maxX = Math.Max(maxX, x);
                        minY = Math.Min(minY, y); maxY = Math.Max(maxY, y);
                    }
            return Rectangle.FromLTRB(minX, minY, maxX, maxY);
        }

        [Fact]
        public void RectangleInMillimetresLandsOnPixels()
        {
            // At 10 pixels per mm the rectangle's sides fall at x = 100 and 400 and y = 200 and
            // 600.
            using (Bitmap bmp = Draw(254, (f, t) => f.PrintRect(new RectangleF(10, 20, 30, 40))))
            {
                Assert.True(Dark(bmp, 100, 400));   // 左辺 x = 10mm
                Assert.True(Dark(bmp, 400, 400));   // 右辺 x = 40mm
                Assert.True(Dark(bmp, 250, 200));   // 上辺 y = 20mm
                Assert.True(Dark(bmp, 250, 600));   // 下辺 y = 60mm
                Assert.False(Dark(bmp, 250, 400));  // 内側
                Assert.False(Dark(bmp, 90, 400));   // 外側
            }
        }

        // libgdiplus は文字の描画と計測で PageUnit を無視する (ピクセル単位になる) ため、
        // 文字のテストは 1 mm = 1 ピクセルのビットマップで単位をそろえて行う
        [Theory]
        [InlineData(SaPrtPrintFunc.HorzAlign.Left, SaPrtPrintFunc.VertAlign.Top, 100, 100)]
        [InlineData(SaPrtPrintFunc.HorzAlign.Center, SaPrtPrintFunc.VertAlign.Middle, 300, 150)]
        [InlineData(SaPrtPrintFunc.HorzAlign.Right, SaPrtPrintFunc.VertAlign.Bottom, 500, 200)]
        public void StringIsAlignedInItsBox(SaPrtPrintFunc.HorzAlign hta, SaPrtPrintFunc.VertAlign vta, int x, int y)
        {
            // 枠 x = 100..500, y = 100..200
            using (Bitmap bmp = Draw(25.4f, (f, t) => f.PrintString(new RectangleF(100, 100, 400, 100), t.GetFont("PGothic10"), "ABCDE", hta, vta)))
            {
                Rectangle ink = InkBounds(bmp);
                int inkX = hta == SaPrtPrintFunc.HorzAlign.Left ? ink.Left : hta == SaPrtPrintFunc.HorzAlign.Right ? ink.Right : (ink.Left + ink.Right) / 2;
                int inkY = vta == SaPrtPrintFunc.VertAlign.Top ? ink.Top : vta == SaPrtPrintFunc.VertAlign.Bottom ? ink.Bottom : (ink.Top + ink.Bottom) / 2;
                // ±8 pixels is ±8 mm at this resolution.
                Assert.InRange(inkX, x - 8, x + 8);
                Assert.InRange(inkY, y - 8, y + 8);
                // However it is aligned, the ink must stay inside the box.
                Assert.True(ink.Left >= 100 && ink.Right <= 500 && ink.Top >= 100 && ink.Bottom <= 200);
            }
        }

        [Fact]
        public void TooWideTextIsShrunkToFit()
        {
            const string text = "印刷するデータがありません印刷するデータがありません";
            using (Bitmap bmp = Draw(25.4f, (f, t) =>
            {
                // The box is only 60 mm wide and 30 mm high.
                f.PrintString(new RectangleF(100, 100, 60, 30), t.GetFont("PGothic10"), text,
                    SaPrtPrintFunc.HorzAlign.Left, SaPrtPrintFunc.VertAlign.Top);
            }))
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                gr.PageUnit = GraphicsUnit.Millimeter;
                // The text measures wider than 180 mm, three times the box width, so it can only
                // fit if it is shrunk.
                Assert.True(gr.MeasureString(text, new SaPrtDrawTools().GetFont("PGothic10")).Width > 60 * 3);
                Rectangle ink = InkBounds(bmp);
                // Ink that starts near the left edge and ends inside the box's right edge at 160
                // shows that the text was shrunk rather than clipped or spilled over.
                Assert.InRange(ink.Left, 100, 110);
                Assert.InRange(ink.Right, 115, 160);
            }
        }

        [Fact]
        public void OriginOffsetIsTheHardMarginForPrintOnly()
        {
            PageSettings pgs = new PageSettings();
            // PageSettings keeps hard margins in hundredths of an inch: 50 is 12.7 mm and 100 is
            // 25.4 mm, which the printed offsets below subtract.
            typeof(PageSettings).GetField("hardMarginX", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pgs, 50f);
            typeof(PageSettings).GetField("hardMarginY", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pgs, 100f);
            SaPrtCoordCalc calc = new SaPrtCoordCalc();

            calc.InitOriginOffset(new PrintEventArgs(), pgs);  // 既定は PrintToFile: 印刷
            PointF pos = calc.GetGraphicsPos(new PointF(10, 10));
            Assert.Equal(10 - 12.7f, pos.X, 3);
            Assert.Equal(10 - 25.4f, pos.Y, 3);

            // Uses the non-public constructor to make preview event arguments; in preview no
            // offset is applied.
            PrintEventArgs preview = (PrintEventArgs)typeof(PrintEventArgs).GetConstructor(
                BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(PrintAction) }, null)
                .Invoke(new object[] { PrintAction.PrintToPreview });
            calc.InitOriginOffset(preview, pgs);
            Assert.Equal(new PointF(10, 10), calc.GetGraphicsPos(new PointF(10, 10)));
        }
    }
}
