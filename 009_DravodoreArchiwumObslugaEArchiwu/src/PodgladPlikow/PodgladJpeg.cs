/*
 * Shows raster image bytes in a picture box inside a scrolling panel, with zoom, drag panning,
 * rotation, re-saving, and page stepping for multi-page TIFF. Inicjalizuj loads the bytes, records
 * the source format, chooses which toolbar buttons apply and fits oversize images to the panel.
 * Later calls all work on that same pictureBox1.Image. A size change of either the panel or the
 * picture re-centres the picture horizontally. Saving re-encodes the current image and passes the
 * bytes, with the stored IdDanych, to ZapamietajEvent. currentTiffPageIndex is shared by page
 * navigation and the page label, and Wyczysc resets it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Wzorce;
using System.IO;
using System.Drawing.Imaging;
using System.Linq;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    public partial class PodgladJpeg : UserControl, IKontrolkaPodgladuIntf
    {
        /// <summary>
        /// Raised by the save button with the stored data id and the re-encoded image bytes.
        /// </summary>
        public event ZapamietajEventHandler ZapamietajEvent;

        /// <summary>
        /// Mouse-down point in picture-box coordinates, used as the anchor for drag panning.
        /// </summary>
        private Point _clickPosn;
        /// <summary>
        /// Scroll offset as positive values, updated while dragging.
        /// </summary>
        private Point _scrollPosn;
        /// <summary>
        /// Format the bytes were loaded in. It is recorded at load time so saving can write the
        /// same format after rotations.
        /// </summary>
        private ImageFormat _oryginalny_format;
        private int? IdDanych;
        /// <summary>
        /// Each zoom step multiplies or divides both picture dimensions by this factor.
        /// </summary>
        private double ZOOMFACTOR = 1.25;
        /// <summary>
        /// Zoom limit: growth stops near 5 times the panel size and shrinking stops near one fifth
        /// of it.
        /// </summary>
        private int MINMAX = 5;
        /// <summary>
        /// Zero-based index of the TIFF frame currently shown.
        /// </summary>
        private int currentTiffPageIndex;



        public PodgladJpeg()
        {
            InitializeComponent();

            pictureBox1.Location = new Point(0, 0);
            OuterPanel.Cursor = Cursors.NoMove2D;
            OuterPanel.MouseEnter += new EventHandler(pictureBox1_MouseEnter);
            // Recentre whenever the panel is resized, so the horizontal offset matches the new
            // width.
            OuterPanel.SizeChanged += OuterPanel_SizeChanged;

            // Focus follows the mouse, so wheel events reach the picture box without a click.
            pictureBox1.MouseEnter += new EventHandler(pictureBox1_MouseEnter);
            pictureBox1.MouseWheel += new MouseEventHandler(MouseWheelEventHandler);
            pictureBox1.MouseDown += new MouseEventHandler(pictureBox1_MouseDown);
            pictureBox1.MouseMove += new MouseEventHandler(pictureBox1_MouseMove);
            pictureBox1.SizeChanged += PictureEdit1_SizeChanged;
        }

        private void PictureEdit1_SizeChanged(object sender, EventArgs e)
        {
            UstawObrazekNaSrodku();
        }

        private void OuterPanel_SizeChanged(object sender, EventArgs e)
        {
            UstawObrazekNaSrodku();
        }

        public void UstawMozliwoscZapisu(bool mozliwoscZapisu)
        {
        }


        public void ZoomIn()
        {
            // Grows only while both dimensions are under MINMAX times the panel. Example: with an
            // 800x400 panel and an 800x400 picture, the picture becomes 1000x500. The last step
            // can pass the limit by up to one factor.
            if (pictureBox1.Width < MINMAX * OuterPanel.Width && pictureBox1.Height < MINMAX * OuterPanel.Height)
            {
                // Convert.ToInt32 rounds to the nearest integer rather than truncating.
                pictureBox1.Width = Convert.ToInt32(pictureBox1.Width * ZOOMFACTOR);
                pictureBox1.Height = Convert.ToInt32(pictureBox1.Height * ZOOMFACTOR);
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }


        public void ZoomOut()
        {
            // The limit uses integer division. An 800-wide panel gives 160, so the picture keeps
            // shrinking while it is wider than 160 and taller than its own panel limit. Example:
            // 1000x500 divided by 1.25 gives 800x400.
            if (pictureBox1.Width > OuterPanel.Width / MINMAX && pictureBox1.Height > OuterPanel.Height / MINMAX)
            {
                pictureBox1.Width = Convert.ToInt32(pictureBox1.Width / ZOOMFACTOR);
                pictureBox1.Height = Convert.ToInt32(pictureBox1.Height / ZOOMFACTOR);
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }

        /// <summary>
        /// Centres only horizontally. Example: an 800-wide panel and a 600-wide picture give Left =
        /// 100. A picture as wide as the panel or wider is pinned at 0 so scrolling starts at its
        /// left edge.
        /// </summary>
        private void UstawObrazekNaSrodku()
        {
            if (pictureBox1.Width < OuterPanel.Width)
            {
                pictureBox1.Left = (OuterPanel.Width - pictureBox1.Width) / 2;
            }
            else
            {
                pictureBox1.Left = 0;
            }
        }


        public void Inicjalizuj(ParametryPodgladu parametryPodgladu)
        {
            // Hidden while the image and sizes change. The finally block shows it again even if
            // decoding throws.
            pictureBox1.Visible = false;
            IdDanych = parametryPodgladu.IdDanych;
            try
            {
                // Resets the scroll and the picture position so a new image does not open at the
                // previous image's offset.
                OuterPanel.AutoScrollPosition = new Point(0, 0);

                pictureBox1.Location = new Point(0, 0);
                pictureBox1.Image = null;
                // AutoSize makes the box take the image's natural size once the image is assigned.
                // The oversize check below relies on that size.
                pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;


                // The stream stays open, since GDI+ needs the source stream for the lifetime of an
                // Image created from it.
                MemoryStream memoryStream = new MemoryStream(parametryPodgladu.Dane);

                pictureBox1.Image = Image.FromStream(memoryStream);

                _oryginalny_format = pictureBox1.Image.RawFormat;
                // Button visibility depends on the decoded format, so it must run after the image
                // is assigned.
                PokazIUkryjPrzyciskiNaStarcieWRaziePotrzeby();

                // An image larger than the panel in either dimension is fitted to the panel in
                // Zoom mode. Smaller images keep their natural size.
                if (pictureBox1.Width > OuterPanel.Width || pictureBox1.Height > OuterPanel.Height)
                {
                    pictureBox1.Width = OuterPanel.Width;
                    pictureBox1.Height = OuterPanel.Height;
                    pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                }
                UstawObrazekNaSrodku();
            }
            finally
            {
                pictureBox1.Visible = true;
            }
        }


        void MouseWheelEventHandler(object sender, MouseEventArgs e)
        {
            // Wheel zooms only while Ctrl is held. Without Ctrl the event is left alone and the
            // panel scrolls as usual.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                if (e.Delta > 0)
                {
                    ZoomIn();
                }
                else
                {
                    ZoomOut();
                }
                ((HandledMouseEventArgs)e).Handled = true;
            }
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            if (!pictureBox1.Focused)
            {
                pictureBox1.Focus();
            }
        }

        void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            _clickPosn.X = e.X;
            _clickPosn.Y = e.Y;
            // AutoScrollPosition reads back as negative offsets, so it is negated to get a
            // positive scroll position.
            _scrollPosn = new Point(-OuterPanel.AutoScrollPosition.X, -OuterPanel.AutoScrollPosition.Y);
        }

        // Handler for MouseMove event.
        void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Panning with the left button: new scroll = start scroll + click point - current
            // point. Example: start 100, click at 50, mouse at 30 gives 120. Each axis is clamped
            // between 0 and the picture size.
            if (e.Button == MouseButtons.Left)
            {
                _scrollPosn.X = Math.Min(pictureBox1.Width, Math.Max(0, _scrollPosn.X + _clickPosn.X - e.X));
                _scrollPosn.Y = Math.Min(pictureBox1.Height, Math.Max(0, _scrollPosn.Y + _clickPosn.Y - e.Y));
                OuterPanel.AutoScrollPosition = _scrollPosn;
            }
        }

        private void btn90_Click(object sender, EventArgs e)
        {
            // A quarter turn swaps the image's width and height, so the box dimensions are swapped
            // to keep its shape matching.
            pictureBox1.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            int tempWidth = pictureBox1.Width;
            pictureBox1.Width = pictureBox1.Height;
            pictureBox1.Height = tempWidth;
            pictureBox1.Refresh();
        }

        private void btn180_Click(object sender, EventArgs e)
        {
            // A half turn keeps the dimensions, so the box size is left as it is.
            pictureBox1.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            pictureBox1.Refresh();
        }

        private void btnMinus90_Click(object sender, EventArgs e)
        {
            // Rotate270 is a quarter turn the other way, and the box dimensions are swapped just
            // as for 90.
            pictureBox1.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            int tempWidth = pictureBox1.Width;
            pictureBox1.Width = pictureBox1.Height;
            pictureBox1.Height = tempWidth;
            pictureBox1.Refresh();
        }

        /// <summary>
        /// Saves the image as it currently is, including rotations.
        /// </summary>
        private void btnZapamietaj_Click(object sender, EventArgs e)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // A JPEG source is re-encoded with an explicit quality of 85. Any other format is
                // saved with its own encoder's defaults.
                if (_oryginalny_format.Guid.Equals(ImageFormat.Jpeg.Guid))
                {
                    ImageCodecInfo jpgEncoder = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                    EncoderParameters myEncoderParameters = new EncoderParameters
                    {
                        Param = new[] { new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 85L) }
                    };
                    pictureBox1.Image.Save(memoryStream, jpgEncoder, myEncoderParameters);
                }
                else
                {
                    pictureBox1.Image.Save(memoryStream, _oryginalny_format);
                }

                ZapamietajEvent(IdDanych, memoryStream.ToArray());
            }
        }

        /// <summary>
        /// Fits the picture to the panel size, using Zoom to keep the aspect ratio.
        /// </summary>
        private void btDopasuj_Click(object sender, EventArgs e)
        {
            pictureBox1.Width = OuterPanel.Width;
            pictureBox1.Height = OuterPanel.Height;
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
        }

        private void btFull_Click(object sender, EventArgs e)
        {
            // AutoSize returns the box to the image's natural size.
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
        }

        /// <summary>
        /// Resets the page index so the next multi-page TIFF starts counting from its first page.
        /// </summary>
        public void Wyczysc()
        {
            currentTiffPageIndex = 0;
            pictureBox1.Image = null;
        }

        static bool CzyObrazekToTiff(Image image)
        {
            // A null image gives a null Guid, which compares false, so the result is false rather
            // than an exception.
            return image?.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.Tiff.Guid;
        }

        static bool CzyObrazekToWielostronicowyTiff(Image image)
        {
            // True only for a TIFF with more than one page. The null-conditional makes a null
            // image return false.
            return image?.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.Tiff.Guid
                   && image?.GetFrameCount(FrameDimension.Page) > 1;
        }

        /// <summary>
        /// For any TIFF, rotation and saving are hidden. For a multi-page TIFF, the page buttons
        /// and label are also shown and the label is filled. For a non-TIFF image, rotation and
        /// saving are shown and the page controls are hidden.
        /// </summary>
        void PokazIUkryjPrzyciskiNaStarcieWRaziePotrzeby()
        {
            //Szczególny przypadek dla Tiff
            if (CzyObrazekToTiff(pictureBox1.Image))
            {
                btn180.Visible = false;
                btn90.Visible = false;
                btnMinus90.Visible = false;
                btnZapamietaj.Visible = false;

                if (CzyObrazekToWielostronicowyTiff(pictureBox1.Image))
                {
                    btPoprzedniaStrona.Visible = true;
                    btNastepnaStrona.Visible = true;
                    lblNumerStrony.Visible = true;

                    WyswietlNrStrony();
                    return;
                }
            }
            else
            {
                btn180.Visible = true;
                btn90.Visible = true;
                btnMinus90.Visible = true;
                btnZapamietaj.Visible = true;
                btPoprzedniaStrona.Visible = false;
                btNastepnaStrona.Visible = false;
                lblNumerStrony.Visible = false;
            }
            
        }

        /// <summary>
        /// Steps back one frame, wrapping from the first frame to the last. Example: with 3 pages,
        /// index 0 becomes 2. The label is updated and the box repainted to show the newly selected
        /// frame.
        /// </summary>
        void WyswietlPoprzedniaStroneTiff(Image image)
        {
            if (CzyObrazekToWielostronicowyTiff(image))
            {
                int pageCount = image.GetFrameCount(FrameDimension.Page);
                if (pageCount > 1)
                {
                    // Move to the previous page or loop to the last page
                    if (currentTiffPageIndex > 0)
                    {
                        image.SelectActiveFrame(FrameDimension.Page, currentTiffPageIndex - 1);
                        currentTiffPageIndex--;
                    }
                    else
                    {
                        image.SelectActiveFrame(FrameDimension.Page, pageCount - 1);
                        currentTiffPageIndex = pageCount - 1;
                    }
                    WyswietlNrStrony(currentTiffPageIndex, pageCount);
                    pictureBox1.Invalidate();
                }
            }
        }

        /// <summary>
        /// Steps forward one frame, wrapping from the last frame to the first. Example: with 3
        /// pages, index 2 becomes 0.
        /// </summary>
        void WyswietlNastepnaStroneTiff(Image image)
        {
            if (CzyObrazekToWielostronicowyTiff(image))
            {
                int pageCount = image.GetFrameCount(FrameDimension.Page);
                if (pageCount > 1)
                {
                    // Move to the next page or loop to the first page
                    if (currentTiffPageIndex < pageCount - 1)
                    {
                        image.SelectActiveFrame(FrameDimension.Page, currentTiffPageIndex + 1);
                        currentTiffPageIndex++;
                    }
                    else
                    {
                        image.SelectActiveFrame(FrameDimension.Page, 0);
                        currentTiffPageIndex = 0;
                    }
                    WyswietlNrStrony(currentTiffPageIndex, pageCount);
                    pictureBox1.Invalidate();
                }
            }
        }

        /// <summary>
        /// Fills the label only for a multi-page TIFF, using the stored index.
        /// </summary>
        void WyswietlNrStrony()
        {
            if (CzyObrazekToWielostronicowyTiff(pictureBox1.Image))
            {
                int pageCount = pictureBox1.Image.GetFrameCount(FrameDimension.Page);
                WyswietlNrStrony(currentTiffPageIndex, pageCount);
            }
        }

        /// <summary>
        /// Shows the page 1-based. Example: index 0 of 3 pages shows "Strona: 1/3". The parameter
        /// hides the field of the same name.
        /// </summary>
        void WyswietlNrStrony(int currentTiffPageIndex, int pageCount)
        {
            lblNumerStrony.Text = $"Strona: {currentTiffPageIndex + 1}/{pageCount}";
        }

        private void btPoprzedniaStrona_Click(object sender, EventArgs e)
        {
            WyswietlPoprzedniaStroneTiff(pictureBox1.Image);
        }

        private void btNastepnaStrona_Click(object sender, EventArgs e)
        {
            WyswietlNastepnaStroneTiff(pictureBox1.Image);
        }
    }
}
