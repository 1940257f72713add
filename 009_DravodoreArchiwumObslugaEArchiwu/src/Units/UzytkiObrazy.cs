/*
 * Serialises a GDI+ image to a byte array as JPEG or PNG through an in-memory stream.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    class UzytkiObrazy
    {
        public static byte[] ZwrocImageJakoJpeg(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Images not already JPEG are re-encoded with the system JPEG encoder at quality
                // 85, and First throws if no such encoder exists; a JPEG source is saved in its
                // own raw format.
                if (!image.RawFormat.Guid.Equals(ImageFormat.Jpeg.Guid))
                {
                    ImageCodecInfo jpgEncoder = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);

                    EncoderParameters codecParams = new EncoderParameters() { Param = new EncoderParameter[] { new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 85L) } };
                    image.Save(ms, jpgEncoder, codecParams);

                }
                else
                {
                    image.Save(ms, image.RawFormat);
                }
                return ms.ToArray();
            }
        }

        public static byte[] ZwrocImageJakoPng(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // PNG is used for every input, whatever its original format.
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
