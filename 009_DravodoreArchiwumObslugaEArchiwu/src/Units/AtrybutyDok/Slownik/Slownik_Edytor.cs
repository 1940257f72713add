using System.ComponentModel;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Slownik
{
    /// <summary>
    /// Edytor wyboru wartości ze słownika wartości atrybutów (SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA).
    /// </summary>
    public class Slownik_Edytor : UserControl, IAtrybutDok_Edytor
    {
        private ComboBox lookUpEdit1;

        public bool WalidacjaOK { get; set; }
        public string KomunikatWalidacji { get; set; }
        public Dokument.Dokument Dokument { get; set; }

        public Slownik_Edytor(string nazwaSlownika)
        {
            lookUpEdit1 = new ComboBox { Dock = DockStyle.Fill, Name = "lookUpEdit1", DropDownStyle = ComboBoxStyle.DropDownList };
            lookUpEdit1.Items.Add("");
            if (!Uzytki.DesignMode)
            {
                using (var db = ObslugaEArchiwum.eA.UtworzDBContext())
                {
                    foreach (string w in DM_AtrybutyDok.SlownikWartosciAtrybutowDokListaZwrocListe(db, nazwaSlownika))
                        lookUpEdit1.Items.Add(w);
                }
            }
            Controls.Add(lookUpEdit1);
            Name = "Slownik_Edytor";
            Size = new System.Drawing.Size(50, 21);
            Validating += (s, e) => WalidacjaOK = true;
        }

        public Control KontrolkaEdycyjna { get { return lookUpEdit1; } }

        public Control KontrolkaDoBledu { get { return this; } }

        public bool TylkoOdczyt
        {
            get { return !lookUpEdit1.Enabled; }
            set { lookUpEdit1.Enabled = !value; }
        }

        public string Wartosc
        {
            get { return lookUpEdit1.SelectedIndex > 0 ? (string)lookUpEdit1.SelectedItem : null; }
            set
            {
                // Wartość spoza słownika zostaje dopisana, aby nie zgubić zapisanej wartości.
                if (!string.IsNullOrEmpty(value) && !lookUpEdit1.Items.Contains(value))
                    lookUpEdit1.Items.Add(value);
                lookUpEdit1.SelectedItem = string.IsNullOrEmpty(value) ? "" : value;
            }
        }
    }
}
