/*
 * Drop-down filter that offers a set of values and turns the chosen text into a FILTR column
 * condition. When CzyAtrybutDokumentu is false the values come from TextLista. When it is true
 * they come from a dictionary read from the database or from the pair O and U. The list is built
 * in OnLoad, so the properties and constructor arguments must be in place before the control
 * loads. A non-blank choice becomes one condition on Pole, or a NAZWA/WARTOSC pair for a document
 * attribute. A blank choice gives null from every result method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls
{
    public class UCFiltrComboWybierz : UCWzorFiltr
    {
        FiltryWarunki.Warunek _warunekFiltru = FiltryWarunki.Warunek.Rowne;
        /// <summary>
        /// _typAtrybutu and _nazwaSlownika are set only by the six-argument constructor. With the
        /// other constructors both stay empty, so in attribute mode UzupelnijListe adds no items.
        /// </summary>
        string _typAtrybutu = "";
        string _nazwaSlownika = "";
        List<string> _TextLista = new List<string>();

        public UCFiltrComboWybierz()
        {
            InitializeComponent();
        }

        public UCFiltrComboWybierz(string tabela, string pole, string opisFiltru, FiltryWarunki.Warunek warunekFiltru, string typ_atrybutu, string nazwa_slownika)
            : base(tabela, pole, opisFiltru)
        {
            InitializeComponent();
            lblNazwa.Text = String.Format("{0}:", OpisFiltru);
            _warunekFiltru = warunekFiltru;
            _typAtrybutu = typ_atrybutu;
            _nazwaSlownika = nazwa_slownika;
        }

        public UCFiltrComboWybierz(string tabela, string pole, string opisFiltru)
            : base(tabela, pole, opisFiltru)
        {
            InitializeComponent();
            lblNazwa.Text = String.Format("{0}:", OpisFiltru);
        }

        [Category("_Dravodor")]
        public FiltryWarunki.Warunek WarunekFiktru
        {
            get { return _warunekFiltru; }
            set { _warunekFiltru = value; }
        }

        public List<string> TextLista
        {
            get { return _TextLista; }
            set { _TextLista = value; }
        }

        public bool CzyAtrybutDokumentu
        {
            get { return _czyAtrybutDok; }
            set { _czyAtrybutDok = value; }
        }
        bool _czyAtrybutDok = false;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // When Uzytki.DesignMode is true, neither the list nor the width is set up, so the
            // database query in UzupelnijListe does not run.
            if (!Uzytki.DesignMode)
            {
                UzupelnijListe(_typAtrybutu, _nazwaSlownika);
                UstawKontrolki();
            }
        }

        private void UstawKontrolki()
        {
            lblNazwa.Text = String.Format("{0}:", OpisFiltru);
            listBoxControl1.Width = 175;
            // Width is the label, plus the fixed 175-pixel combo, plus
            // ZwrocSzerokoscKontrolekDziedziczonych(). For example, a 60-pixel label gives 235
            // plus that amount.
            this.Width = lblNazwa.Width + listBoxControl1.Width + ZwrocSzerokoscKontrolekDziedziczonych();
        }

        public override void CzyscFiltry()
        {
            listBoxControl1.SelectedIndex = -1;
        }

        protected override FILTR ZwrocObiektXMLDanych()
        {
            FILTR filtr = new FILTR() { TABELA = Tabela };
            // The combo keeps the default editable drop-down style, so Text may hold typed text
            // that is not in the list. Any non-blank text is used as is.
            if (!String.IsNullOrWhiteSpace(listBoxControl1.Text))
            {
                if (!CzyAtrybutDokumentu)
                {
                    // Plain table filter: column Pole is compared with the quoted text using the
                    // configured condition.
                    KOLUMNA kol = new KOLUMNA { NAZWA = Pole, WARTOSC = listBoxControl1.Text.ExtQuoteString("'"), WARUNEK = _warunekFiltru.Value };
                    filtr.KOLUMNY.Add(kol);
                }
                else
                {
                    // Attribute filter: NAZWA must equal the attribute name held in Pole, and
                    // WARTOSC is compared with the chosen text under the configured condition.
                    KOLUMNA kol1 = new KOLUMNA() { NAZWA = "NAZWA", WARTOSC = Pole.ExtQuoteString("'"), WARUNEK = "=" };
                    KOLUMNA kol2 = new KOLUMNA() { NAZWA = "WARTOSC", WARTOSC = listBoxControl1.Text.ExtQuoteString("'"), WARUNEK = _warunekFiltru.Value };
                    filtr.KOLUMNY.Add(kol1);
                    filtr.KOLUMNY.Add(kol2);
                }
            }

            // A FILTR with no columns is returned as null, so the caller can tell that this
            // control adds no condition.
            if (filtr.KOLUMNY.Count > 0)
                return filtr;
            else
                return null;
        }

        protected override string ZwrocWartoscWprowadzona()
        {
            if (!String.IsNullOrWhiteSpace(listBoxControl1.Text))
                return listBoxControl1.Text;
            else
                return null;
        }

        private void UzupelnijListe(string typ_atrybutu, string nazwa_slownika)
        {
            if (CzyAtrybutDokumentu)
            {
                // The comparisons are exact, so the type name must match these literals, including
                // case and Polish letters.
                if (typ_atrybutu == "Słownik")
                {
                    // DataSource is cleared before Items.Clear because WinForms refuses to change
                    // Items while a data source is bound.
                    listBoxControl1.DataSource = null;
                    listBoxControl1.Items.Clear();
                    using (var db = eA.UtworzDBContext())
                    {
                        List<string> lista = new List<string>();
                        // The returned list is bound as DataSource, and the context is disposed
                        // when the using block ends.
                        lista = DAL.ProceduryDM.DM_AtrybutyDok.SlownikWartosciAtrybutowDokListaZwrocListe(db, nazwa_slownika);
                        listBoxControl1.DataSource = lista;
                    }
                }
                else if (typ_atrybutu == "Wyróżnik O/U")
                {
                    listBoxControl1.Items.Add("O");
                    listBoxControl1.Items.Add("U");
                }
            }
            else
            {
                // TextLista is copied into Items only here, and this runs from OnLoad. Changes
                // made to TextLista after loading do not appear in the combo.
                listBoxControl1.Items.Clear();
                foreach (string tekst in TextLista){
                    listBoxControl1.Items.Add(tekst);
                }
            }
            // The list starts with nothing selected, so an untouched filter contributes nothing.
            listBoxControl1.SelectedIndex = -1;
        }

        protected override string ZwrocWarunekFiltruTekst()
        {
            string opis = "";
            if (!string.IsNullOrWhiteSpace(listBoxControl1.Text))
            {
                opis = OpisFiltru + ": " + listBoxControl1.Text;
            }

            if (opis != "")
                return opis;
            else
                return null;
        }

        private IContainer components = null;
        private ComboBox listBoxControl1;
        private Label lblNazwa;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBoxControl1 = new ComboBox();
            this.lblNazwa = new Label();
            this.SuspendLayout();
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Dock = DockStyle.Right;
            this.listBoxControl1.FormattingEnabled = true;
            this.listBoxControl1.Location = new Point(125, 3);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new Size(151, 21);
            this.listBoxControl1.TabIndex = 1;
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Dock = DockStyle.Right;
            this.lblNazwa.Location = new Point(74, 3);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Padding = new Padding(3, 3, 5, 0);
            this.lblNazwa.Size = new Size(51, 16);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Atrybut:";
            // 
            // UCFiltrComboWybierz
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.listBoxControl1);
            this.Name = "UCFiltrComboWybierz";
            this.Controls.SetChildIndex(this.listBoxControl1, 0);
            this.Controls.SetChildIndex(this.lblNazwa, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
