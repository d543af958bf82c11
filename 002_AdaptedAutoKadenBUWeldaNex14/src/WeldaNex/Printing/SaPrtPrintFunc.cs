/*
 * Draws lines, rectangles, ellipses, closed curves and text onto a Graphics using millimetre
 * coordinates. Each method first converts its sheet-millimetre input through coordCalc, then draws
 * with drawTools' default pen or brush unless a pen or brush is passed in. Aligned text is shrunk
 * until it fits the box width, then placed by the chosen horizontal and vertical alignment. The
 * inverted form fills the box first and writes white text over it.
 */
using System.Drawing;

namespace WeldaNex.Printing
{
    public class SaPrtPrintFunc
    {
        /// <summary>
        /// Target surface supplied by the caller; the constructor changes its PageUnit, so the
        /// caller's Graphics remains in millimetre units afterwards.
        /// </summary>
        private Graphics gr;
        private SaPrtDrawTools drawTools;
        private SaPrtCoordCalc coordCalc;
        private SaPrtSheetLayout sheetLayout;

        public SaPrtPrintFunc(
            Graphics _gr, SaPrtDrawTools _drawTools,
            SaPrtCoordCalc _coordCalc, SaPrtSheetLayout _sheetLayout)
        {
            gr = _gr;
            drawTools = _drawTools;
            coordCalc = _coordCalc;
            sheetLayout = _sheetLayout;

            // Without this, GDI+ would read the converted coordinates in the Graphics' previous
            // unit instead of millimetres.
            gr.PageUnit = GraphicsUnit.Millimeter;
        }

        public void PrintLine(PointF fPointFromMm, PointF fPointToMm)
        {
            PrintLine(fPointFromMm, fPointToMm, drawTools.DefaultPen);
        }

        /// <summary>
        /// Both endpoints are converted separately; the one-pen-less overload forwards here with
        /// drawTools.DefaultPen.
        /// </summary>
        public void PrintLine(PointF fPointFromMm, PointF fPointToMm, Pen pen)
        {
            PointF ptFrom = coordCalc.GetGraphicsPos(fPointFromMm);
            PointF ptTo = coordCalc.GetGraphicsPos(fPointToMm);

            gr.DrawLine(pen, ptFrom, ptTo);
        }

        public void PrintRect(RectangleF fRectMm)
        {
            RectangleF rc = coordCalc.GetGraphicsRect(fRectMm);

            gr.DrawRectangle(drawTools.DefaultPen, rc.X, rc.Y, rc.Width, rc.Height);
        }

        public void FillRect(RectangleF fRectMm)
        {
            RectangleF rc = coordCalc.GetGraphicsRect(fRectMm);

            gr.FillRectangle(drawTools.DefaultBrush, rc);
        }

        public void PrintEllipse(RectangleF fRectMm)
        {
            RectangleF rc = coordCalc.GetGraphicsRect(fRectMm);

            gr.DrawEllipse(drawTools.DefaultPen, rc.X, rc.Y, rc.Width, rc.Height);
        }

        public void FillEllipse(RectangleF fRectMm)
        {
            RectangleF rc = coordCalc.GetGraphicsRect(fRectMm);

            gr.FillEllipse(drawTools.DefaultBrush, rc);
        }

        /// <summary>
        /// Points are converted into a new array, so the caller's array is left untouched;
        /// DrawClosedCurve joins the last point back to the first with a smooth curve.
        /// </summary>
        public void PrintClosedCurve(PointF[] fPointMms)
        {
            PointF[] ptMms = new PointF[fPointMms.Length];
            for (int i = 0; i < fPointMms.Length; i++)
                ptMms[i] = coordCalc.GetGraphicsPos(fPointMms[i]);

            gr.DrawClosedCurve(drawTools.DefaultPen, ptMms);
        }

        public void FillClosedCurve(PointF[] fPointMms)
        {
            PointF[] ptMms = new PointF[fPointMms.Length];
            for (int i = 0; i < fPointMms.Length; i++)
                ptMms[i] = coordCalc.GetGraphicsPos(fPointMms[i]);

            gr.FillClosedCurve(drawTools.DefaultBrush, ptMms);
        }

        /// <summary>
        /// Draws unaligned, unshrunk text with its top-left corner at the converted point.
        /// </summary>
        public void PrintString(PointF fPosMm, Font font, string strData)
        {
            PointF pos = coordCalc.GetGraphicsPos(fPosMm);

            gr.DrawString(strData, font, drawTools.DefaultBrush, pos);
        }

        public enum HorzAlign{ Left, Center, Right };
        public enum VertAlign{ Top, Middle, Bottom };

        public void PrintString(
            RectangleF fRectMm, Font font, string strData,
            HorzAlign hta, VertAlign vta)
        {
            PrintString(fRectMm, font, drawTools.DefaultBrush,
                strData, hta, vta);
        }

        /// <summary>
        /// Order matters: the box is filled with the default brush first and the text is then drawn
        /// in white on top; reversed, the fill would cover the text.
        /// </summary>
        public void PrintInvertedString(
            RectangleF fRectMm, Font font, string strData,
            HorzAlign hta, VertAlign vta)
        {
            FillRect(fRectMm);

            PrintString(fRectMm, font, drawTools.WhiteBrush,
                strData, hta, vta);
        }

        /// <summary>
        /// Only the width is tested when shrinking; the measured height is used only to place the
        /// text.
        /// </summary>
        public void PrintString(
            RectangleF fRectMm, Font font, Brush brush, string strData,
            HorzAlign hta, VertAlign vta)
        {
            RectangleF rc = coordCalc.GetGraphicsRect(fRectMm);

            PointF pos;
            pos = new PointF();
            SizeF szTxt;
            // orgFont belongs to the caller and is never disposed here; each reduced font made in
            // the loop is disposed when replaced and again after drawing.
            Font orgFont = font;
            float orgFontSize = font.Size;
            float mag = 1f;
            while (true)
            {
                szTxt = gr.MeasureString(strData, font);
                if (szTxt.Width <= rc.Width)
                    break;

                // Each round lowers the size by 2.5% of the original size, not of the last one: a
                // 10pt font after three failed rounds becomes 10 × 0.925 = 9.25pt.
                mag -= 0.025f;
                if (font != orgFont)
                    font.Dispose();
                font = new Font(orgFont.Name, orgFontSize * mag, orgFont.Style);
            }

            // 横方向
            switch (hta)
            {
                case HorzAlign.Left:
                    pos.X = rc.Left;
                    break;
                case HorzAlign.Center:
                    // Example: a box at left 20 that is 100 wide, with text 60 wide, gives X = 20
                    // + (100 − 60) / 2 = 40.
                    pos.X = rc.Left + (rc.Width - szTxt.Width) / 2;
                    break;
                case HorzAlign.Right:
                    pos.X = rc.Right - szTxt.Width;
                    break;
            }

            // 縦方向
            switch (vta)
            {
                case VertAlign.Top:
                    pos.Y = rc.Top;
                    break;
                case VertAlign.Middle:
                    pos.Y = rc.Top + (rc.Height - szTxt.Height) / 2;
                    break;
                case VertAlign.Bottom:
                    pos.Y = rc.Bottom - szTxt.Height;
                    break;
            }

            gr.DrawString(strData, font, brush, pos);
            if (font != orgFont)
                font.Dispose();
        }

        /// <summary>
        /// Shows the no-data message as white text centred in a filled box at (20, 50), 170 wide
        /// and 30 high in sheet millimetres, using the font drawTools returns for the key
        /// PGothic10.
        /// </summary>
        public void PrintNoDataWarning()
        {
            PrintInvertedString(
                new RectangleF(20, 50, 20 + 150, 30),
                drawTools.GetFont("PGothic10"),
                "印刷するデータがありません",
                HorzAlign.Center, VertAlign.Middle);
        }
    }
}
