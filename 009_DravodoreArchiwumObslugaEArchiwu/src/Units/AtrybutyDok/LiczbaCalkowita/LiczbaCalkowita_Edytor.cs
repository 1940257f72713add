using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.LiczbaCalkowita
{
    /// <summary>
    /// Edytor liczby całkowitej: pole tekstowe przyjmujące cyfry i znak minus; walidacja sprawdza, czy tekst jest liczbą.
    /// </summary>
    public class LiczbaCalkowita_Edytor : UserControl, IAtrybutDok_Edytor
    {
        private TextBox textEdit1;

        public bool WalidacjaOK { get; set; }
        public string KomunikatWalidacji { get; set; }
        public Dokument.Dokument Dokument { get; set; }

        public LiczbaCalkowita_Edytor()
        {
            textEdit1 = new TextBox { Dock = DockStyle.Fill, Name = "textEdit1" };
            textEdit1.KeyPress += (s, e) =>
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
                    e.Handled = true;
            };
            Controls.Add(textEdit1);
            Name = "LiczbaCalkowita_Edytor";
            Size = new System.Drawing.Size(50, 20);
            Validating += LiczbaCalkowita_Edytor_Validating;
        }

        public Control KontrolkaEdycyjna { get { return textEdit1; } }

        public Control KontrolkaDoBledu { get { return this; } }

        public bool TylkoOdczyt
        {
            get { return textEdit1.ReadOnly; }
            set { textEdit1.ReadOnly = value; }
        }

        public string Wartosc
        {
            get { return textEdit1.Text.Trim(); }
            set { textEdit1.Text = value; }
        }

        private void LiczbaCalkowita_Edytor_Validating(object sender, CancelEventArgs e)
        {
            long liczba;
            WalidacjaOK = Wartosc == "" || long.TryParse(Wartosc, out liczba);
            KomunikatWalidacji = WalidacjaOK ? null : "Wartość musi być liczbą całkowitą";
        }
    }
}
