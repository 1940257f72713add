/*
 * Date filter made of a check box and a date picker. It yields a condition only when the box is
 * checked and the picker's Format is Short. An empty date is shown by switching the picker to a
 * custom format of a single space. Short is restored by DataPoczatkowa, by a mouse press on the
 * picker, or by the designer default. ZwrocObiektXMLDanych, WybranaData and
 * ZwrocWarunekFiltruTekst all test that same pair of conditions. UstawBlad and CzyscBlad let
 * callers mark the picker with an error message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls
{
    public class UCFiltrData : UCWzorFiltr
    {
        FiltryWarunki.Warunek _warunekFiltru = FiltryWarunki.Warunek.Rowne;
        /// <summary>
        /// When true, the query receives the day after the picked date. WybranaData and the text
        /// description still show the picked date itself.
        /// </summary>
        bool _dataPlusJedenDzien = false;

        [Category("_Dravodor")]
        public FiltryWarunki.Warunek WarunekFiltru
        {
            get { return _warunekFiltru; }
            set { _warunekFiltru = value; }
        }

        [Category("_Dravodor")]
        public bool DataPlusJedenDzien
        {
            get { return _dataPlusJedenDzien; }
            set { _dataPlusJedenDzien = value; }
        }

        DateTime? _dataPoczatkowa = null;
        [Category("_Dravodor")]
        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [AttributeProvider(typeof(DateTime))]
        public DateTime? DataPoczatkowa
        {
            get { return _dataPoczatkowa; }
            set
            {
                // A DateTimePicker cannot hold a null Value, so null is shown by blanking the
                // display. The custom format is what the other members read as "no date", whatever
                // Value still holds.
                if (value != null)
                {
                    _dataPoczatkowa = value.Value;
                    deData.Format = DateTimePickerFormat.Short;
                    deData.Value = (DateTime)value;
                }
                else
                {
                    _dataPoczatkowa = null;
                    deData.Format = DateTimePickerFormat.Custom;
                    deData.CustomFormat = " ";
                }
            }
        }

        [Category("_Dravodor")]
        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [AttributeProvider(typeof(Boolean))]
        public Boolean DomyslneZaznaczone
        {
            // DomyslneZaznaczone and CzyZaznaczone both read the same check box; only
            // DomyslneZaznaczone can set it.
            get { return ceNazwa.Checked; }
            set { ceNazwa.Checked = value; }
        }

        [Category("_Dravodor")]
        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [AttributeProvider(typeof(Boolean))]
        public Boolean CzyZaznaczone
        {
            get { return ceNazwa.Checked; }            
        }

        public UCFiltrData()
        {
            InitializeComponent();
        }

        public UCFiltrData(string tabela, string pole, string opisFiltru, FiltryWarunki.Warunek warunekFiltru)
            : base(tabela, pole, opisFiltru)
        {
            InitializeComponent();
            ceNazwa.Text = String.Format("{0}:", OpisFiltru);
            _warunekFiltru = warunekFiltru;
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
            if (!Uzytki.DesignMode)
                UstawKontrolki();
        }

        public void UstawKontrolki()
        {
            ceNazwa.Text = String.Format("{0}:", OpisFiltru);
            deData.Width = 175;
            this.Width = ZwrocSzerokosc();
        }

        public int ZwrocSzerokosc()
        {
            // The width is the check box, the 175-pixel picker, a 6-pixel gap and
            // ZwrocSzerokoscKontrolekDziedziczonych(). For example, a 52-pixel check box gives 233
            // plus that amount.
            int szerOdstepu=6;

            return ceNazwa.Width + deData.Width + szerOdstepu + ZwrocSzerokoscKontrolekDziedziczonych();
        }

        public override void CzyscFiltry()
        {
            // Only the picker is blanked and the check box keeps its state. A checked box still
            // yields no condition until a date is picked again.
            deData.Format = DateTimePickerFormat.Custom;
            deData.CustomFormat = " ";
        }

        protected override FILTR ZwrocObiektXMLDanych()
        {
            FILTR filtr = new FILTR() { TABELA = Tabela };

            // Both tests are needed: a blank picker still has a Value, and that Value must not be
            // sent.
            if (ceNazwa.Checked && deData.Format == DateTimePickerFormat.Short)
            {
                if (!CzyAtrybutDokumentu)
                {
                    KOLUMNA kol = new KOLUMNA { NAZWA = Pole};
                    // The plain column receives the date as yyyyMMdd with no separators. The
                    // attribute branch below uses yyyy-MM-dd.
                    if (!_dataPlusJedenDzien)
                        kol.WARTOSC = deData.Value.ToString("yyyyMMdd").ExtQuoteString("'");
                    else
                        kol.WARTOSC = deData.Value.AddDays(1).ToString("yyyyMMdd").ExtQuoteString("'");
                    kol.WARUNEK = _warunekFiltru.Value;
                    filtr.KOLUMNY.Add(kol);
                }
                else
                {
                    // Attribute filter: NAZWA must equal the attribute name in Pole, and WARTOSC
                    // is compared with the formatted date under the configured condition.
                    KOLUMNA kol1 = new KOLUMNA() { NAZWA = "NAZWA", WARTOSC = Pole.ExtQuoteString("'"), WARUNEK = "=" };
                    KOLUMNA kol2 = new KOLUMNA() { NAZWA = "WARTOSC" };
                    if (!_dataPlusJedenDzien)
                        kol2.WARTOSC=deData.Value.ToString("yyyy-MM-dd").ExtQuoteString("'");
                    else
                        kol2.WARTOSC=deData.Value.AddDays(1).ToString("yyyy-MM-dd").ExtQuoteString("'");
                    kol2.WARUNEK = _warunekFiltru.Value;
                    filtr.KOLUMNY.Add(kol1);
                    filtr.KOLUMNY.Add(kol2);
                }
            }

            if (filtr.KOLUMNY.Count > 0)
                return filtr;
            else
                return null;
        }

        public DateTime? WybranaData
        {
            // Returns the picked date without the one-day shift, or null under the same conditions
            // that suppress the filter.
            get { if (ceNazwa.Checked && deData.Format == DateTimePickerFormat.Short)
                    return deData.Value;
                else
                    return null;
            }
        }

        public void UstawBlad(string komunikat)
        {
            // The error icon is attached to the picker and stays until CzyscBlad clears every
            // error on epError.
            epError.SetError(deData, komunikat);
        }

        public void CzyscBlad()
        {
            epError.Clear();
        }

        protected override string ZwrocWarunekFiltruTekst()
        {
            string opis = "";
            if (ceNazwa.Checked && deData.Format == DateTimePickerFormat.Short)
            {
                opis = OpisFiltru + ": " + deData.Value.ToString("yyyy-MM-dd");
            }

            if (opis != "")
                return opis;
            else
                return null;
        }

        /// <summary>
        /// Any mouse press switches the blank picker back to Short, which makes a date count as
        /// entered. Keyboard input alone does not do this.
        /// </summary>
        private void deData_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as DateTimePicker).Format = DateTimePickerFormat.Short;
        }

        private IContainer components = null;
        private DateTimePicker deData;
        private CheckBox ceNazwa;
        private ErrorProvider epError;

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
            this.components = new Container();
            this.deData = new DateTimePicker();
            this.ceNazwa = new CheckBox();
            this.epError = new ErrorProvider(this.components);
            ((ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // deData
            // 
            this.deData.Dock = DockStyle.Right;
            this.deData.Format = DateTimePickerFormat.Short;
            this.deData.Location = new Point(126, 3);
            this.deData.Name = "deData";
            this.deData.Size = new Size(150, 20);
            this.deData.TabIndex = 1;
            this.deData.MouseDown += new MouseEventHandler(this.deData_MouseDown);
            // 
            // ceNazwa
            // 
            this.ceNazwa.AutoSize = true;
            this.ceNazwa.Dock = DockStyle.Right;
            this.ceNazwa.Location = new Point(74, 3);
            this.ceNazwa.Margin = new Padding(0);
            this.ceNazwa.Name = "ceNazwa";
            this.ceNazwa.Size = new Size(52, 23);
            this.ceNazwa.TabIndex = 0;
            this.ceNazwa.Text = "Data:";
            this.ceNazwa.UseVisualStyleBackColor = true;
            // 
            // epError
            // 
            this.epError.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.epError.ContainerControl = this;
            // 
            // UCFiltrData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ceNazwa);
            this.Controls.Add(this.deData);
            this.Name = "UCFiltrData";
            this.Padding = new Padding(0, 3, 0, 0);
            this.Controls.SetChildIndex(this.deData, 0);
            this.Controls.SetChildIndex(this.ceNazwa, 0);
            ((ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
