/*
 * Default sheet settings for printing: A4 portrait, 210 × 297 mm, with B4 dimensions also given as
 * constants; the virtual properties let a derived layout return other paper, orientation or size.
 */
using System.Drawing.Printing;

namespace WeldaNex.Printing
{
    public class SaPrtSheetLayout
    {
        public const float A4WidthMm = 210;
        public const float A4HeightMm = 297;
        public const float B4WidthMm = 257;
        public const float B4HeightMm = 364;

        public virtual PaperKind DefaultPaperKind
        {
            get { return PaperKind.A4; }
        }

        public virtual bool DefaultLandscape
        {
            get { return false; }
        }

        public virtual float DefaultPaperWidthMm
        {
            get { return A4WidthMm; }
        }

        public virtual float DefaultPaperHeightMm
        {
            get { return A4HeightMm; }
        }
    }
}
