using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls
{
    /// <summary>
    /// Pole filtra wybieranego ze słownika: przycisk "..." zgłasza WybierzZeSlownika, obsługa wypełnia Wynik.
    /// Przy MultiWybor wybrane rekordy dokłada, inaczej zastępuje. Filtr: Pole = wartość albo Pole IN (...).
    /// </summary>
    public class UCFiltrSlownik : UCWzorFiltr
    {
        public class Rekord
        {
            public string Opis { get; set; }
            public string Wartosc { get; set; }
            public string OpisWieluZwracanych { get; set; }
            public string KodFkMPK { get; set; }
        }

        public class ParametryWybierzEventArgs : EventArgs
        {
            public IList<Rekord> Wynik { get; private set; }

            public ParametryWybierzEventArgs()
            {
                Wynik = new List<Rekord>();
            }
        }

        public delegate void ParametryWybierzDelegate(object sender, ParametryWybierzEventArgs e);

        [Category("_Dravodor")]
        public event ParametryWybierzDelegate WybierzZeSlownika;

        private readonly List<Rekord> wybrane = new List<Rekord>();
        private Label lblNazwa;
        private TextBox edWybrane;
        private Button btWybierz;
        private Button btCzysc;

        [Category("_Dravodor")]
        public bool MultiWybor { get; set; }

        public UCFiltrSlownik()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!Uzytki.DesignMode)
                lblNazwa.Text = string.Format("{0}:", OpisFiltru);
        }

        /// <summary>Ustawia jedną wartość (identyfikator), która jest też opisem.</summary>
        public void UstawPojedynczaWartoscFiltry(string wartosc)
        {
            wybrane.Clear();
            wybrane.Add(new Rekord { Opis = wartosc, Wartosc = wartosc });
            PokazWybrane();
        }

        /// <summary>Ustawia jedną wartość bez identyfikatora: filtr porówna ją z kodem (KOD_FK_MPK).</summary>
        public void UstawPojedynczaWartoscFiltryBezId(string wartosc)
        {
            wybrane.Clear();
            wybrane.Add(new Rekord { Opis = wartosc, Wartosc = null, KodFkMPK = wartosc });
            PokazWybrane();
        }

        public FILTR ZwrocDaneZFiltrow()
        {
            return ZwrocObiektXMLDanych();
        }

        public override void CzyscFiltry()
        {
            wybrane.Clear();
            PokazWybrane();
        }

        protected override FILTR ZwrocObiektXMLDanych()
        {
            if (wybrane.Count == 0)
                return null;

            bool bezId = wybrane.All(r => r.Wartosc == null);
            string kolumna = bezId ? "KOD_FK_MPK" : Pole;
            List<string> wartosci = wybrane.Select(r => (bezId ? r.KodFkMPK : r.Wartosc) ?? "").Select(w => w.ExtQuoteString("'")).ToList();

            FILTR filtr = new FILTR { TABELA = this.Tabela };
            if (wartosci.Count == 1)
                filtr.KOLUMNY.Add(new KOLUMNA { NAZWA = kolumna, WARTOSC = wartosci[0], WARUNEK = "=" });
            else
                filtr.KOLUMNY.Add(new KOLUMNA { NAZWA = kolumna, WARTOSC = "(" + string.Join(",", wartosci) + ")", WARUNEK = "IN" });
            return filtr;
        }

        protected override string ZwrocWartoscWprowadzona()
        {
            return wybrane.Count == 0 ? null : edWybrane.Text;
        }

        protected override string ZwrocWarunekFiltruTekst()
        {
            return wybrane.Count == 0 ? null : OpisFiltru + ": " + edWybrane.Text;
        }

        private void PokazWybrane()
        {
            if (wybrane.Count == 1)
                edWybrane.Text = wybrane[0].Opis;
            else if (wybrane.Count > 1)
                edWybrane.Text = string.Format("{0} ({1})", wybrane[0].OpisWieluZwracanych, wybrane.Count);
            else
                edWybrane.Text = "";
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            if (WybierzZeSlownika == null)
                return;
            var args = new ParametryWybierzEventArgs();
            WybierzZeSlownika(this, args);
            if (args.Wynik.Count == 0)
                return;
            if (!MultiWybor)
                wybrane.Clear();
            foreach (Rekord r in args.Wynik)
                if (!wybrane.Any(w => w.Wartosc == r.Wartosc && w.KodFkMPK == r.KodFkMPK))
                    wybrane.Add(r);
            PokazWybrane();
        }

        private void btCzysc_Click(object sender, EventArgs e)
        {
            CzyscFiltry();
        }

        private void InitializeComponent()
        {
            this.lblNazwa = new Label();
            this.edWybrane = new TextBox();
            this.btWybierz = new Button();
            this.btCzysc = new Button();
            this.SuspendLayout();
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Dock = DockStyle.Left;
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Padding = new Padding(0, 3, 0, 0);
            this.edWybrane.Dock = DockStyle.Fill;
            this.edWybrane.Name = "edWybrane";
            this.edWybrane.ReadOnly = true;
            this.edWybrane.TabIndex = 0;
            this.btWybierz.Dock = DockStyle.Right;
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new Size(24, 20);
            this.btWybierz.TabIndex = 1;
            this.btWybierz.Text = "...";
            this.btWybierz.Click += new EventHandler(this.btWybierz_Click);
            this.btCzysc.Dock = DockStyle.Right;
            this.btCzysc.Name = "btCzysc";
            this.btCzysc.Size = new Size(24, 20);
            this.btCzysc.TabIndex = 2;
            this.btCzysc.Text = "X";
            this.btCzysc.Click += new EventHandler(this.btCzysc_Click);
            this.Controls.Add(this.edWybrane);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btWybierz);
            this.Controls.Add(this.btCzysc);
            this.Name = "UCFiltrSlownik";
            this.Size = new Size(228, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
