using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls
{
    /// <summary>
    /// Zakres dat: dwa pola UCFiltrData (od, do) na tym samym polu; filtr łączy warunki obu.
    /// </summary>
    public class UCFiltrZakresDat : UCWzorFiltr
    {
        private UCFiltrData filtrOd;
        private UCFiltrData filtrDo;

        public UCFiltrZakresDat()
        {
            InitializeComponent();
        }

        public UCFiltrZakresDat(string tabela, string pole, string opisFiltru, FiltryWarunki.Warunek warunekOd, FiltryWarunki.Warunek warunekDo)
            : base(tabela, pole, opisFiltru)
        {
            InitializeComponent();
            WarunekDlaDatyOd = warunekOd;
            WarunekDlaDatyDo = warunekDo;
            OpisDlaDatyOd = opisFiltru + " od";
            OpisDlaDatyDo = opisFiltru + " do";
        }

        public bool CzyAtrybutDokumentu { get; set; }

        [Category("_Dravodor")]
        public string OpisDlaDatyOd { get { return filtrOd.OpisFiltru; } set { filtrOd.OpisFiltru = value; } }

        [Category("_Dravodor")]
        public string OpisDlaDatyDo { get { return filtrDo.OpisFiltru; } set { filtrDo.OpisFiltru = value; } }

        [Category("_Dravodor"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FiltryWarunki.Warunek WarunekDlaDatyOd { get { return filtrOd.WarunekFiltru; } set { filtrOd.WarunekFiltru = value; } }

        [Category("_Dravodor"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FiltryWarunki.Warunek WarunekDlaDatyDo { get { return filtrDo.WarunekFiltru; } set { filtrDo.WarunekFiltru = value; } }

        [Category("_Dravodor")]
        public bool DataPlusJedenDzienDataOd { get { return filtrOd.DataPlusJedenDzien; } set { filtrOd.DataPlusJedenDzien = value; } }

        [Category("_Dravodor")]
        public bool DataPlusJedenDzienDataDo { get { return filtrDo.DataPlusJedenDzien; } set { filtrDo.DataPlusJedenDzien = value; } }

        [Category("_Dravodor")]
        public bool DataOdDomyslneZaznaczona { get { return filtrOd.DomyslneZaznaczone; } set { filtrOd.DomyslneZaznaczone = value; } }

        [Category("_Dravodor")]
        public bool DataDoDomyslneZaznaczona { get { return filtrDo.DomyslneZaznaczone; } set { filtrDo.DomyslneZaznaczone = value; } }

        [Category("_Dravodor"), DefaultValue(null)]
        public DateTime? DataOdPoczatkowa { get { return filtrOd.DataPoczatkowa; } set { filtrOd.DataPoczatkowa = value; } }

        [Category("_Dravodor"), DefaultValue(null)]
        public DateTime? DataDoPoczatkowa { get { return filtrDo.DataPoczatkowa; } set { filtrDo.DataPoczatkowa = value; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Pola od i do zadokowane u góry mają szerokość tej kontrolki: mieści ona opis i datę szerszego z nich.
            if (!Units.Uzytki.DesignMode)
                Width = Math.Max(filtrOd.ZwrocSzerokosc(), filtrDo.ZwrocSzerokosc()) + ZwrocSzerokoscKontrolekDziedziczonych();
        }

        public override void CzyscFiltry()
        {
            filtrOd.CzyscFiltry();
            filtrDo.CzyscFiltry();
        }

        protected override FILTR ZwrocObiektXMLDanych()
        {
            FILTR filtr = null;
            foreach (UCFiltrData f in new[] { filtrOd, filtrDo })
            {
                f.Tabela = Tabela;
                f.Pole = Pole;
                f.CzyAtrybutDokumentu = CzyAtrybutDokumentu;
                FILTR czesc = f.DaneZFiltrow;
                if (czesc == null)
                    continue;
                if (filtr == null)
                    filtr = czesc;
                else
                    foreach (KOLUMNA k in czesc.KOLUMNY)
                        filtr.KOLUMNY.Add(k);
            }
            return filtr;
        }

        private void InitializeComponent()
        {
            this.filtrOd = new UCFiltrData();
            this.filtrDo = new UCFiltrData();
            this.SuspendLayout();
            this.filtrOd.Dock = DockStyle.Top;
            this.filtrOd.Name = "filtrOd";
            this.filtrOd.Size = new Size(228, 26);
            this.filtrOd.TabIndex = 0;
            this.filtrOd.Szukaj += (s, e) => OnSzukaj();
            this.filtrDo.Dock = DockStyle.Top;
            this.filtrDo.Name = "filtrDo";
            this.filtrDo.Size = new Size(228, 26);
            this.filtrDo.TabIndex = 1;
            this.filtrDo.Szukaj += (s, e) => OnSzukaj();
            this.Controls.Add(this.filtrDo);
            this.Controls.Add(this.filtrOd);
            this.Name = "UCFiltrZakresDat";
            this.Size = new Size(228, 56);
            this.ResumeLayout(false);
        }
    }
}
