using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dravodor.Tools;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Controls
{
    /// <summary>
    /// Grid z dymkami, prostym filtrowaniem wg wartości komórki i zdarzeniem zmiany liczby widocznych rekordów
    /// </summary>
    public class KDataGridView : DataGridView
    {
        public class A_OnZmianaLiczbyRekordowEventArgs : EventArgs
        {
            public int LiczbaRekordow { get; }

            public A_OnZmianaLiczbyRekordowEventArgs(int liczbaRekordow)
            {
                LiczbaRekordow = liczbaRekordow;
            }
        }

        /// <summary>
        /// Zgłaszane, gdy zmieni się liczba wierszy widoku danych pod gridem (nowe dane, filtr)
        /// </summary>
        public event EventHandler<A_OnZmianaLiczbyRekordowEventArgs> A_OnZmianaLiczbyRekordow;

        private int _liczbaRekordow = -1;

        public KDataGridView()
        {
            // Listy tylko do przeglądania: bez wiersza nowego rekordu
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        /// <summary>
        /// Czy pokazywać dymki z zawartością komórek
        /// </summary>
        [DefaultValue(true)]
        public bool KDymekWlaczony
        {
            get { return ShowCellToolTips; }
            set { ShowCellToolTips = value; }
        }

        /// <summary>
        /// Czy użytkownik może filtrować: F3 zostawia wiersze o wartości bieżącej komórki, Esc zdejmuje filtr
        /// </summary>
        [DefaultValue(false)]
        public bool KZezwolNaFiltrowanie { get; set; }

        /// <summary>
        /// Widok danych pod gridem (DataView wprost lub przez BindingSource)
        /// </summary>
        private DataView ZwrocWidok()
        {
            var zrodlo = DataSource is BindingSource bs ? bs.List : DataSource;
            return zrodlo as DataView;
        }

        /// <summary>
        /// Zostawia wiersze, w których kolumna bieżącej komórki ma jej wartość
        /// </summary>
        public void KFiltrujWgBiezacejKomorki()
        {
            var widok = ZwrocWidok();
            if (!KZezwolNaFiltrowanie || widok == null || CurrentCell == null)
            {
                return;
            }
            var pole = Columns[CurrentCell.ColumnIndex].DataPropertyName;
            if (pole.ExtIsNullOrWhitespace() || !widok.Table.Columns.Contains(pole))
            {
                return;
            }
            var wartosc = CurrentCell.Value;
            var warunek = wartosc == null || wartosc is DBNull
                ? $"[{pole}] IS NULL"
                : $"[{pole}] = '{Convert.ToString(wartosc, System.Globalization.CultureInfo.InvariantCulture).Replace("'", "''")}'";
            widok.RowFilter = widok.RowFilter.ExtIsNullOrWhitespace() ? warunek : $"({widok.RowFilter}) AND {warunek}";
        }

        /// <summary>
        /// Zdejmuje filtr
        /// </summary>
        public void KUsunFiltr()
        {
            var widok = ZwrocWidok();
            if (widok != null)
            {
                widok.RowFilter = "";
            }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (KZezwolNaFiltrowanie && e.KeyCode == Keys.F3)
            {
                KFiltrujWgBiezacejKomorki();
                return true;
            }
            if (KZezwolNaFiltrowanie && e.KeyCode == Keys.Escape && !IsCurrentCellInEditMode)
            {
                KUsunFiltr();
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            var widok = ZwrocWidok();
            if (widok == null)
            {
                return;
            }
            var liczba = widok.Count;
            if (liczba != _liczbaRekordow)
            {
                _liczbaRekordow = liczba;
                A_OnZmianaLiczbyRekordow?.Invoke(this, new A_OnZmianaLiczbyRekordowEventArgs(liczba));
            }
        }
    }

    public class MyKDataGridView : KDataGridView
    {
    }
}
