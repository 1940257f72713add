using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Controls
{
    /// <summary>
    /// Siatka z dymkami komórek, filtrowaniem po wartości bieżącej komórki (Ctrl+F, Ctrl+Shift+F zdejmuje filtr)
    /// i zdarzeniem o zmianie liczby widocznych rekordów.
    /// </summary>
    public class KDataGridView : DataGridView
    {
        public class A_OnZmianaLiczbyRekordowEventArgs : EventArgs
        {
            public int LiczbaRekordow { get; private set; }

            public A_OnZmianaLiczbyRekordowEventArgs(int liczbaRekordow)
            {
                LiczbaRekordow = liczbaRekordow;
            }
        }

        public delegate void A_OnZmianaLiczbyRekordowEventHandler(object sender, A_OnZmianaLiczbyRekordowEventArgs e);

        [Category("_Dravodor")]
        public event A_OnZmianaLiczbyRekordowEventHandler A_OnZmianaLiczbyRekordow;

        private int ostatniaLiczbaRekordow = -1;

        [Category("_Dravodor"), DefaultValue(true)]
        public bool KDymekWlaczony
        {
            get { return ShowCellToolTips; }
            set { ShowCellToolTips = value; }
        }

        [Category("_Dravodor"), DefaultValue(false)]
        public bool KZezwolNaFiltrowanie { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (KZezwolNaFiltrowanie && e.Control && e.KeyCode == Keys.F)
            {
                IBindingListView lista = ZwrocListeFiltrowana();
                if (lista != null)
                {
                    if (e.Shift)
                        lista.RemoveFilter();
                    else if (CurrentCell != null && CurrentCell.OwningColumn.DataPropertyName.ExtIsNullOrWhitespace() == false)
                    {
                        object wartosc = CurrentCell.Value;
                        string kolumna = "[" + CurrentCell.OwningColumn.DataPropertyName + "]";
                        lista.Filter = wartosc == null || wartosc == DBNull.Value
                            ? kolumna + " IS NULL"
                            : kolumna + " = '" + Convert.ToString(wartosc).Replace("'", "''") + "'";
                    }
                    e.Handled = true;
                    return;
                }
            }
            base.OnKeyDown(e);
        }

        private IBindingListView ZwrocListeFiltrowana()
        {
            IBindingListView lista = DataSource as IBindingListView;
            if (lista == null && DataSource != null)
                lista = ListBindingHelper.GetList(DataSource, DataMember) as IBindingListView;
            return lista != null && lista.SupportsFiltering ? lista : null;
        }

        private void SprawdzLiczbeRekordow()
        {
            int liczba = RowCount - (AllowUserToAddRows ? 1 : 0);
            if (liczba == ostatniaLiczbaRekordow)
                return;
            ostatniaLiczbaRekordow = liczba;
            if (A_OnZmianaLiczbyRekordow != null)
                A_OnZmianaLiczbyRekordow(this, new A_OnZmianaLiczbyRekordowEventArgs(liczba));
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            SprawdzLiczbeRekordow();
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            SprawdzLiczbeRekordow();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            SprawdzLiczbeRekordow();
        }

        // Zmiana filtra listy przebudowuje wiersze bez OnRowsAdded, więc liczba jest sprawdzana też po zmianie listy.
        private CurrencyManager menedzerListy;

        private void PodepnijListe()
        {
            if (menedzerListy != null)
                menedzerListy.ListChanged -= MenedzerListy_ListChanged;
            menedzerListy = DataSource == null || BindingContext == null ? null : BindingContext[DataSource, DataMember] as CurrencyManager;
            if (menedzerListy != null)
                menedzerListy.ListChanged += MenedzerListy_ListChanged;
        }

        private void MenedzerListy_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Siatka może przebudować wiersze po tym zdarzeniu, więc sprawdzenie idzie po obsłudze bieżących komunikatów.
            if (IsHandleCreated)
                BeginInvoke((Action)SprawdzLiczbeRekordow);
            else
                SprawdzLiczbeRekordow();
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            PodepnijListe();
        }

        protected override void OnDataMemberChanged(EventArgs e)
        {
            base.OnDataMemberChanged(e);
            PodepnijListe();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            PodepnijListe();
        }
    }
}
