/*
 * Carries the page format, resolution and colour mode for one scan. WIAScanner.SetDeviceProperties
 * copies the enum values straight into the device item's properties, and multiplies the page size
 * in inches by the DPI to get pixel extents.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.WIAWrapper
{
    public class ScanSettings
    {
        public enum PageFormatEnum
        {
            A4 = 0,
            /// <summary>
            /// AUTO is the only format written to the page-size property, as 100. It also skips the
            /// extent properties.
            /// </summary>
            AUTO = 100,
            Skladanka = 101
        }

        public enum DPIEnum
        {
            DPI75 = 75,
            DPI100 = 100,
            DPI150 = 150,
            DPI200 = 200,
            DPI250 = 250,
            DPI300 = 300
        }

        public enum ColorEnum
        {
            Color = 1,
            Gray = 2,
            BW = 4
        }

        public PageFormatEnum PageFormat;

        /// <summary>
        /// Throws for AUTO, so callers must test for AUTO first. Example: A4 at DPI200 gives
        /// Truncate(826.7)/100 = 8.26 in, and 8.26 × 200 = 1652 pixels of X extent.
        /// </summary>
        public decimal PageWidthInches
        {
            get
            {
                switch (PageFormat)
                {
                    case PageFormatEnum.A4:
                        return 8.267m;
                    case PageFormatEnum.Skladanka:
                        return 8.5m;
                    default:
                        throw new System.Exception("Unsupported PageWidth " + PageFormat.ToString());
                }
            }
        }
        public decimal PageHeightInches
        {
            get
            {
                switch (PageFormat)
                {
                    case PageFormatEnum.A4:
                        return 11.692m;
                    case PageFormatEnum.Skladanka:
                        return 12m;
                    default:
                        throw new System.Exception("Unsupported PageWidth " + PageFormat.ToString());
                }
            }
        }

        public DPIEnum DPI = DPIEnum.DPI200;
        public ColorEnum Color = ColorEnum.BW;
    }
}
