// Zastępnik KSeF.Client: obraz PNG kodu QR (QRCoder).
using System;
using QRCoder;

namespace KSeF.Client.Api.Services
{
    public static class QrCodeService
    {
        /// <summary>Moduł ma pixelsPerModule pikseli, zmniejszany tak, by cały kod zmieścił się w sizeInPixels.</summary>
        public static byte[] GenerateQrCode(string payload, int pixelsPerModule = 20, int sizeInPixels = 300)
        {
            using (var generator = new QRCodeGenerator())
            using (QRCodeData dane = generator.CreateQrCode(payload, QRCodeGenerator.ECCLevel.M))
            {
                int liczbaModulow = dane.ModuleMatrix.Count;
                int piksele = Math.Max(1, Math.Min(pixelsPerModule, sizeInPixels / liczbaModulow));
                return new PngByteQRCode(dane).GetGraphic(piksele);
            }
        }
    }
}
