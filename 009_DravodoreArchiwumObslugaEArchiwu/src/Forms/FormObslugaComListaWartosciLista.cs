using System;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.ListaWartosci;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Edycja listy wartości atrybutu (ListaWartosciXML.W): dodawanie, zmiana i usuwanie wpisów na przekazanej liście.
    /// </summary>
    public class FormObslugaComListaWartosciLista : WzorObslugaComForm
    {
        private readonly ListaWartosciXML _Lista;
        private ListBox lbWartosci;
        private Panel pnPrzyciski;
        private Button btDodaj;
        private Button btEdytuj;
        private Button btUsun;
        private Button btZamknij;

        public FormObslugaComListaWartosciLista(ListaWartosciXML lista)
        {
            _Lista = lista;
            InitializeComponent();
            Odswiez();
        }

        public void UkryjPanelPrzyciskow()
        {
            btDodaj.Visible = false;
            btEdytuj.Visible = false;
            btUsun.Visible = false;
        }

        private void Odswiez()
        {
            lbWartosci.Items.Clear();
            foreach (string w in _Lista.W)
                lbWartosci.Items.Add(w);
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            string wartosc = "";
            if (UzytkiDialog.ZwrocWartosc("Nowa wartość", ref wartosc) && !wartosc.ExtIsNullOrWhitespace())
            {
                _Lista.W.Add(wartosc);
                Odswiez();
            }
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            int i = lbWartosci.SelectedIndex;
            if (i < 0)
                return;
            string wartosc = _Lista.W[i];
            if (UzytkiDialog.ZwrocWartosc("Zmiana wartości", ref wartosc))
            {
                _Lista.W[i] = wartosc;
                Odswiez();
                lbWartosci.SelectedIndex = i;
            }
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            int i = lbWartosci.SelectedIndex;
            if (i < 0)
                return;
            _Lista.W.RemoveAt(i);
            Odswiez();
        }

        private void InitializeComponent()
        {
            this.lbWartosci = new ListBox();
            this.pnPrzyciski = new Panel();
            this.btDodaj = new Button();
            this.btEdytuj = new Button();
            this.btUsun = new Button();
            this.btZamknij = new Button();
            this.pnPrzyciski.SuspendLayout();
            this.SuspendLayout();
            this.lbWartosci.Dock = DockStyle.Fill;
            this.lbWartosci.Name = "lbWartosci";
            this.lbWartosci.DoubleClick += new EventHandler(this.btEdytuj_Click);
            this.pnPrzyciski.Controls.Add(this.btZamknij);
            this.pnPrzyciski.Controls.Add(this.btUsun);
            this.pnPrzyciski.Controls.Add(this.btEdytuj);
            this.pnPrzyciski.Controls.Add(this.btDodaj);
            this.pnPrzyciski.Dock = DockStyle.Right;
            this.pnPrzyciski.Name = "pnPrzyciski";
            this.pnPrzyciski.Width = 90;
            this.btDodaj.Location = new Point(6, 6);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Text = "&Dodaj";
            this.btDodaj.Click += new EventHandler(this.btDodaj_Click);
            this.btEdytuj.Location = new Point(6, 35);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Text = "&Zmień";
            this.btEdytuj.Click += new EventHandler(this.btEdytuj_Click);
            this.btUsun.Location = new Point(6, 64);
            this.btUsun.Name = "btUsun";
            this.btUsun.Text = "&Usuń";
            this.btUsun.Click += new EventHandler(this.btUsun_Click);
            this.btZamknij.DialogResult = DialogResult.OK;
            this.btZamknij.Location = new Point(6, 110);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Text = "Za&mknij";
            this.CancelButton = this.btZamknij;
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.lbWartosci);
            this.Controls.Add(this.pnPrzyciski);
            this.Name = "FormObslugaComListaWartosciLista";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lista wartości";
            this.Controls.SetChildIndex(this.pnPrzyciski, 0);
            this.Controls.SetChildIndex(this.lbWartosci, 0);
            this.pnPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
