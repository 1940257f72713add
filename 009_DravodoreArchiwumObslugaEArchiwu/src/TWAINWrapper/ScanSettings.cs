/*
 * Holds the page format, resolution and colour mode that ModulSkanowania turns into scanner
 * capabilities, with defaults of A4, 200 DPI and gray. The inch properties map the page format to
 * a page size and throw for any format they do not list.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.TWAINWrapper
{
    /// <summary>
    /// ScanSettings class, it holds the scan settings,
    /// and if nothing is passed the settings are
    /// set to the default values.
    /// </summary>
    /// 
    public class ScanSettings
    {
        /// <summary>
        /// Each value is the resolution itself, sent unchanged as both the X and the Y resolution.
        /// </summary>
        public enum DPIEnum
        {
            DPI75 = 75,
            DPI100 = 100,
            DPI150 = 150,
            DPI200 = 200,
            DPI250 = 250,
            DPI300 = 300
        }

        /// <summary>
        /// AUTO has the same value 1 as A4, so the code cannot tell them apart and AUTO takes the
        /// A4 branch everywhere.
        /// </summary>
        public enum PageFormatEnum
        {
            A4 = 1,
            AUTO = 1,
            Skladanka = 2
        }

        public enum ColorEnum
        {
            Color = 2,
            Gray = 1,
            BW = 0
        }

        /// <summary>
        /// A4 gives 8.267 by 11.692 inches and Skladanka 8.5 by 12; any other value reaches the
        /// default case and throws.
        /// </summary>
        public decimal PageWidthInches
        {
            get
            {
                switch (PageFormat)
                {
                    case PageFormatEnum.A4:
                        return (decimal)8.267;
                    case PageFormatEnum.Skladanka:
                        return (decimal)8.5;
                    default:
                        throw new Exception("Unsupported PageWidth " + PageFormat.ToString());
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
                        return (decimal)11.692;
                    case PageFormatEnum.Skladanka:
                        return (decimal)12;
                    default:
                        throw new Exception("Unsupported PageWidth " + PageFormat.ToString());
                }
            }
        }

        public PageFormatEnum PageFormat = PageFormatEnum.A4;
        public DPIEnum DPI = DPIEnum.DPI200;
        public ColorEnum Color = ColorEnum.Gray;
    }
}
