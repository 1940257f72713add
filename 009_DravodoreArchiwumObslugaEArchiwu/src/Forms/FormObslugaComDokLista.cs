using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Lista dokumentów dla obreRen (COM_OBREREN_DOKUMENTY_LISTA) z filtrami UCDokumentyFiltryOBREREN. Użytkownik
    /// zaznacza dokumenty; po OK ListaFaktur zawiera ich dane (COM_OBREREN_DOKUMENTY_WG_LISTY_ID_LISTA), a PrzypiszSciezke
    /// stan pola "Przypisz ścieżkę obiegu".
    /// </summary>
    public class FormObslugaComDokLista : WzorObslugaComForm
    {
        private readonly string _ParametryXml;
        private IContainer components = null;
        private UCDokumentyFiltryOBREREN filtry;
        private Controls.KDataGridView gv;
        private BindingSource bsLista;
        private Panel pnPrzyciski;
        private CheckBox chkPrzypiszSciezke;
        private Button btOk;
        private Button btAnuluj;

        public bool PrzypiszSciezke { get; private set; }

        public string ListaFaktur { get; private set; }

        public FormObslugaComDokLista(string parametryXml)
        {
            _ParametryXml = parametryXml;
            InitializeComponent();
            filtry.Szukaj += (s, e) => Wczytaj();
            // Siatka konfigurowana po wczytaniu, gdy okno ma już kontekst wiązania (pod Mono wiąże wtedy kolumny).
            Load += (s, e) => { if (!Units.Uzytki.DesignMode) Wczytaj(); KonfigurujGrid(gv); };
        }

        private void Wczytaj()
        {
            using (var con = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                bsLista.DataSource = DM_Dok.ComOBRERENDokumentyListaSortable(con, _ParametryXml, filtry.ZwrocFiltryXml());
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            gv.EndEdit();
            var wybrane = bsLista.List.Cast<COM_OBREREN_DOKUMENTY_LISTA>().Where(d => d.X_ZAZNACZENIE).ToList();
            if (wybrane.Count == 0)
            {
                UzytkiDialog.Okno("Nie zaznaczono żadnego dokumentu");
                return;
            }
            var listaId = new XElement("LISTA_ID", wybrane.Select(d => new XElement("ID", d.ID_DOK)));
            using (var con = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                ListaFaktur = DM_Dok.ComOBRERENDokumentyWgListyIdLista(con, listaId.ToString(SaveOptions.DisableFormatting));
            }
            PrzypiszSciezke = chkPrzypiszSciezke.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.filtry = new UCDokumentyFiltryOBREREN();
            this.gv = new Controls.KDataGridView();
            this.bsLista = new BindingSource(this.components);
            this.pnPrzyciski = new Panel();
            this.chkPrzypiszSciezke = new CheckBox();
            this.btOk = new Button();
            this.btAnuluj = new Button();
            ((ISupportInitialize)(this.gv)).BeginInit();
            this.SuspendLayout();
            this.filtry.Dock = DockStyle.Top;
            this.filtry.Name = "filtry";
            this.filtry.Height = 260;
            this.gv.AllowUserToAddRows = false;
            this.gv.AllowUserToDeleteRows = false;
            this.gv.AutoGenerateColumns = false;
            this.gv.DataSource = this.bsLista;
            this.gv.Dock = DockStyle.Fill;
            this.gv.KZezwolNaFiltrowanie = true;
            this.gv.Name = "gv";
            this.gv.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "X_ZAZNACZENIE", HeaderText = "", Name = "colX_ZAZNACZENIE", Width = 30 });
            foreach (var k in new[] { new[] { "RODZAJ_DOK", "Rodzaj" }, new[] { "WYROZNIK", "Wyróżnik" }, new[] { "OPIS_DOK", "Opis" }, new[] { "OPIS_DOK_2", "Opis 2" },
                new[] { "KTH_NAZWA", "Kontrahent" }, new[] { "KTH_NIP", "NIP" }, new[] { "MPK_KOD", "MPK" }, new[] { "STATUS", "Status" }, new[] { "DATA_DOD", "Data dodania" } })
                this.gv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = k[0], HeaderText = k[1], Name = "col" + k[0], ReadOnly = true });
            this.chkPrzypiszSciezke.AutoSize = true;
            this.chkPrzypiszSciezke.Location = new Point(8, 6);
            this.chkPrzypiszSciezke.Name = "chkPrzypiszSciezke";
            this.chkPrzypiszSciezke.Text = "Przypisz ścieżkę obiegu";
            this.btOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btOk.Location = new Point(1036, 3);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&Wybierz";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.btAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btAnuluj.DialogResult = DialogResult.Cancel;
            this.btAnuluj.Location = new Point(1117, 3);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Text = "&Anuluj";
            this.pnPrzyciski.Size = new Size(1200, 30);
            this.pnPrzyciski.Controls.Add(this.chkPrzypiszSciezke);
            this.pnPrzyciski.Controls.Add(this.btOk);
            this.pnPrzyciski.Controls.Add(this.btAnuluj);
            this.pnPrzyciski.Dock = DockStyle.Bottom;
            this.pnPrzyciski.Name = "pnPrzyciski";
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new Size(1200, 760);
            this.Controls.Add(this.gv);
            this.Controls.Add(this.filtry);
            this.Controls.Add(this.pnPrzyciski);
            this.Name = "FormObslugaComDokLista";
            this.Text = "Dokumenty obreRen";
            this.Controls.SetChildIndex(this.pnPrzyciski, 0);
            this.Controls.SetChildIndex(this.filtry, 0);
            this.Controls.SetChildIndex(this.gv, 0);
            ((ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
