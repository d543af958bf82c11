/*
 * Maps layout coordinates, given in millimetres for a standard paper width, onto the page being
 * printed. InitOriginOffset and InitPaperSizeRate set two stored values that GetGraphicsPos and
 * GetGraphicsRect then apply to each point or rectangle. Until both init methods have run, the
 * rate stays 1 and the offset stays zero, so coordinates pass through unchanged.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace WeldaNex.Printing {
    public class SaPrtCoordCalc {
        private const float c_fMmPerInch = 25.4f;
        /// <summary>
        /// Converts hundredths of an inch, the unit of PageSettings margins and bounds, to
        /// millimetres.
        /// </summary>
        private const float c_fMmPerCI = 0.254f;

        private PointF fOriginOffsetMm = new PointF( 0, 0 );
        private float fPaperSizeRate = 1.0f;

        public PointF OriginOffsetMm
        {
            get
            {
                return fOriginOffsetMm;
            }
        }
        public float PaperSizeRate
        {
            get
            {
                return fPaperSizeRate;
            }
        }

        public SaPrtCoordCalc( ) {
        }
        public void InitOriginOffset( PrintEventArgs e, PageSettings pgs ) {
            // Preview draws from the paper corner, so no offset is needed; a printer's origin sits
            // at the hard margin, so that margin is subtracted later.
            if ( e.PrintAction == PrintAction.PrintToPreview ) {
                fOriginOffsetMm.X = 0;
                fOriginOffsetMm.Y = 0;
            } else {
                // Example: a hard margin of 17 hundredths of an inch gives 17 * 0.254 = 4.318 mm.
                fOriginOffsetMm.X = pgs.HardMarginX * c_fMmPerCI;
                fOriginOffsetMm.Y = pgs.HardMarginY * c_fMmPerCI;
            }
        }
        public void InitPaperSizeRate( PageSettings pgs, float fStdPaperWidthMm ) {
            float fPaperWidth = pgs.Bounds.Width * c_fMmPerCI;
            // Example: an A4 width of 827 hundredths is 210.058 mm, so against a 210 mm standard
            // the rate is about 1.0003. A zero standard width yields an infinite float rate rather
            // than an exception.
            fPaperSizeRate = fPaperWidth / fStdPaperWidthMm;
        }
        public PointF GetGraphicsPos( PointF fPointMm ) {
            PointF fPoint = fPointMm;
            fPoint.X *= fPaperSizeRate;
            fPoint.Y *= fPaperSizeRate;
            // The offset is subtracted after scaling, so it stays in real millimetres. Example:
            // (100, 50) at rate 1.0 with a 4.318 mm offset gives (95.682, 45.682).
            fPoint.X -= fOriginOffsetMm.X;
            fPoint.Y -= fOriginOffsetMm.Y;
            return fPoint;
        }
        public RectangleF GetGraphicsRect( RectangleF fRectMm ) {
            RectangleF fRect = fRectMm;
            fRect.X *= fPaperSizeRate;
            fRect.Y *= fPaperSizeRate;
            // Size is only scaled, never offset, because the margin moves position but not extent.
            fRect.Width *= fPaperSizeRate;
            fRect.Height *= fPaperSizeRate;
            fRect.X -= fOriginOffsetMm.X;
            fRect.Y -= fOriginOffsetMm.Y;
            return fRect;
        }
    }
}
