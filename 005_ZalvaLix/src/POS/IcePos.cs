/*
 * Builds a QR code image for a POS. It encrypts a barcode with AES, prefixes the result with
 * "user:", renders it as a QR code and saves it as a 500×500 PNG. The parameters come from XML
 * deserialized once in the constructor.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using ZalvaLix.Klasy;
using QRCoder;

namespace ZalvaLix.POS
{
    public class IcePos
    {
        private ZalvaLixParametry zalvaLixParam;

        /// <summary>
        /// Throws if the XML does not deserialize to ZalvaLixParametry.
        /// </summary>
        public IcePos(string paramWeXML) 
        {
            zalvaLixParam = (ZalvaLixParametry)Procedury.XMLDoObiektu(paramWeXML, typeof(ZalvaLixParametry));

        }

        /// <summary>
        /// daneWejsciowe: 
        ///   #1 Kod Kreskowy
        ///   #2 Klucz szyfrujący 
        ///   #3 Ścieżka zapisu pliku obrazu QR
        /// </summary>
        public void GenerujKodQR()
        {
          string kodKreskowy = zalvaLixParam.WartoscParametru(Metody.PARAM_LANNOVO_POS_KOD_KRESKOWY.ToUpper());
          string klucz = zalvaLixParam.WartoscParametru(Metody.PARAM_LANNOVO_POS_KLUCZ.ToUpper());
          // EncryptAES uses a fresh random IV each time, so the same barcode and key give a
          // different QR image on every call. The key must be the Base64 form of a 32-byte key.
          string kodEncode = Procedury.EncryptAES(kodKreskowy, klucz);

          string tekstDlaKoduQR = "user:" + kodEncode; 

          string sciezkaZapisuPliku = zalvaLixParam.WartoscParametru(Metody.PARAM_LANNOVO_POS_SCIEZKA_PLIKU_GRAFIKI.ToUpper());

          // Wygenerowaie grafiki QR kodu
          QRCodeGenerator qrGenerator = new QRCodeGenerator();
          // Uses error-correction level Q, and GetGraphic(20) draws 20 pixels per module before
          // the fixed resize.
          QRCodeData qrCodeData = qrGenerator.CreateQrCode(tekstDlaKoduQR, QRCodeGenerator.ECCLevel.Q);
          QRCode qrCode = new QRCode(qrCodeData);
          Bitmap qrBitmap = qrCode.GetGraphic(20);

          // Zmiana rozdzielczości do 500x500
          Bitmap qrBitmapResized = ResizeBitmap(qrBitmap, 500, 500);

          // Zapisanie pliku PNG
          qrBitmapResized.Save(sciezkaZapisuPliku, ImageFormat.Png);
        }

        private static Bitmap ResizeBitmap(Bitmap sourceBitmap, int width, int height)
        {
          // Stretches the source to exactly width×height with bicubic interpolation, and the
          // caller owns the returned bitmap.
          Bitmap resized = new Bitmap(width, height);
          using (Graphics g = Graphics.FromImage(resized))
          {
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(sourceBitmap, 0, 0, width, height);
          }
          return resized;
        }

    }
} // namespace ZalvaLix.POS
