using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe
{
    /// <summary>
    /// Wzorzec pojedynczego pola filtra: tabela i pole, których dotyczy, opis oraz FILTR z wprowadzonej wartości.
    /// Enter w polu zgłasza zdarzenie Szukaj.
    /// </summary>
    public class UCWzorFiltr : UserControl
    {
        public UCWzorFiltr()
        {
        }

        public UCWzorFiltr(string tabela, string pole, string opisFiltru)
            : this()
        {
            Tabela = tabela;
            Pole = pole;
            OpisFiltru = opisFiltru;
        }

        [Category("_Dravodor")]
        public string Tabela { get; set; }

        [Category("_Dravodor")]
        public string Pole { get; set; }

        [Category("_Dravodor")]
        public string OpisFiltru { get; set; }

        [Category("_Dravodor")]
        public event EventHandler Szukaj;

        /// <summary>
        /// FILTR z wartości wprowadzonej w polu albo null, gdy pole jest puste.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FILTR DaneZFiltrow
        {
            get { return ZwrocObiektXMLDanych(); }
        }

        /// <summary>
        /// Szerokość, którą wzorzec dodaje do kontrolek pola (marginesy wewnętrzne).
        /// </summary>
        public int ZwrocSzerokoscKontrolekDziedziczonych()
        {
            return Padding.Left + Padding.Right;
        }

        public virtual void CzyscFiltry()
        {
        }

        protected virtual FILTR ZwrocObiektXMLDanych()
        {
            return null;
        }

        protected virtual string ZwrocWartoscWprowadzona()
        {
            return null;
        }

        protected virtual string ZwrocWarunekFiltruTekst()
        {
            return null;
        }

        protected void OnSzukaj()
        {
            if (Szukaj != null)
                Szukaj(this, EventArgs.Empty);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && Szukaj != null)
            {
                OnSzukaj();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
