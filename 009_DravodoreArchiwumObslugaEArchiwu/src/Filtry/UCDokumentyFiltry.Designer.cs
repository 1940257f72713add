using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
    public partial class UCDokumentyFiltry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flpFiltry = new System.Windows.Forms.FlowLayoutPanel();
            this.filtrOpis = new Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls.UCFiltrTekst();
            this.filtrOpis2 = new Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls.UCFiltrTekst();
            this.filtrUzytkownicy = new Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls.UCFiltrUzytkownicy();
            this.filtrDataUtworzenia = new Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls.UCFiltrZakresDat();
            this.filtrKontrahenci = new Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls.UCFiltrSlownik();
            this.filtrPracownicy = new Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls.UCFiltrSlownik();
            this.filtrMPZ = new Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls.UCFiltrSlownik();
            this.filtrMiejscaArch = new Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls.UCFiltrSlownik();
            this.bsRodzDokAtrybuty = new System.Windows.Forms.BindingSource(this.components);
            this.chkUkryjPowiazaneZRodzDok = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnPrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltry)).BeginInit();
            this.flpFiltry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsRodzDokAtrybuty)).BeginInit();
            this.SuspendLayout();
            // 
            // pnPrzyciski
            // 
            this.pnPrzyciski.Controls.Add(this.chkUkryjPowiazaneZRodzDok);
            this.pnPrzyciski.Location = new System.Drawing.Point(1209, 0);
            this.pnPrzyciski.Size = new System.Drawing.Size(171, 286);
            this.pnPrzyciski.Controls.SetChildIndex(this.btnSzukaj, 0);
            this.pnPrzyciski.Controls.SetChildIndex(this.btnCzyscFiltry, 0);
            this.pnPrzyciski.Controls.SetChildIndex(this.chkUkryjPowiazaneZRodzDok, 0);
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.Click += new System.EventHandler(this.btnSzukaj_Click);
            // 
            // btnCzyscFiltry
            // 
            this.btnCzyscFiltry.Click += new System.EventHandler(this.btnCzyscFiltry_Click);
            // 
            // flpFiltry
            // 
            this.flpFiltry.AutoScroll = true;
            this.flpFiltry.AutoSize = true;
            this.flpFiltry.BackColor = System.Drawing.Color.Transparent;
            this.flpFiltry.Controls.Add(this.filtrOpis);
            this.flpFiltry.Controls.Add(this.filtrOpis2);
            this.flpFiltry.Controls.Add(this.filtrUzytkownicy);
            this.flpFiltry.Controls.Add(this.filtrDataUtworzenia);
            this.flpFiltry.Controls.Add(this.filtrKontrahenci);
            this.flpFiltry.Controls.Add(this.filtrPracownicy);
            this.flpFiltry.Controls.Add(this.filtrMPZ);
            this.flpFiltry.Controls.Add(this.filtrMiejscaArch);
            this.flpFiltry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFiltry.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpFiltry.Location = new System.Drawing.Point(0, 0);
            this.flpFiltry.Name = "flpFiltry";
            this.flpFiltry.Size = new System.Drawing.Size(1209, 286);
            this.flpFiltry.TabIndex = 8;
            // 
            // filtrOpis
            // 
            this.filtrOpis.CzyAtrybutDokumentu = false;
            this.filtrOpis.Location = new System.Drawing.Point(1, 1);
            this.filtrOpis.Margin = new System.Windows.Forms.Padding(1);
            this.filtrOpis.Name = "filtrOpis";
            this.filtrOpis.OpisFiltru = "Atrybuty-1 (Opis)";
            this.filtrOpis.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.filtrOpis.Pole = "POLE_OPISOWE";
            this.filtrOpis.Size = new System.Drawing.Size(228, 26);
            this.filtrOpis.Tabela = "DOK";
            this.filtrOpis.TabIndex = 0;
            // 
            // filtrOpis2
            // 
            this.filtrOpis2.CzyAtrybutDokumentu = false;
            this.filtrOpis2.Location = new System.Drawing.Point(1, 29);
            this.filtrOpis2.Margin = new System.Windows.Forms.Padding(1);
            this.filtrOpis2.Name = "filtrOpis2";
            this.filtrOpis2.OpisFiltru = "Atrybuty-2 (Opis2)";
            this.filtrOpis2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.filtrOpis2.Pole = "POLE_OPISOWE2";
            this.filtrOpis2.Size = new System.Drawing.Size(228, 26);
            this.filtrOpis2.Tabela = "DOK";
            this.filtrOpis2.TabIndex = 1;
            // 
            // filtrUzytkownicy
            // 
            this.filtrUzytkownicy.Location = new System.Drawing.Point(1, 57);
            this.filtrUzytkownicy.Margin = new System.Windows.Forms.Padding(1);
            this.filtrUzytkownicy.Name = "filtrUzytkownicy";
            this.filtrUzytkownicy.OpisFiltru = "Użytkownik:";
            this.filtrUzytkownicy.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.filtrUzytkownicy.Pole = null;
            this.filtrUzytkownicy.Size = new System.Drawing.Size(228, 26);
            this.filtrUzytkownicy.SzukajPoImieniu = false;
            this.filtrUzytkownicy.Tabela = "UZYTK";
            this.filtrUzytkownicy.TabIndex = 2;
            // 
            // filtrDataUtworzenia
            // 
            this.filtrDataUtworzenia.CzyAtrybutDokumentu = false;
            this.filtrDataUtworzenia.DataDoDomyslneZaznaczona = true;
            this.filtrDataUtworzenia.DataOdDomyslneZaznaczona = true;
            this.filtrDataUtworzenia.DataPlusJedenDzienDataDo = false;
            this.filtrDataUtworzenia.DataPlusJedenDzienDataOd = false;
            this.filtrDataUtworzenia.Location = new System.Drawing.Point(0, 84);
            this.filtrDataUtworzenia.Margin = new System.Windows.Forms.Padding(0);
            this.filtrDataUtworzenia.Name = "filtrDataUtworzenia";
            this.filtrDataUtworzenia.OpisDlaDatyDo = "Data utworzenia do";
            this.filtrDataUtworzenia.OpisDlaDatyOd = "Data utworzenia od";
            this.filtrDataUtworzenia.OpisFiltru = "utworzenia";
            this.filtrDataUtworzenia.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.filtrDataUtworzenia.Pole = "DATA_DOD";
            this.filtrDataUtworzenia.Size = new System.Drawing.Size(228, 56);
            this.filtrDataUtworzenia.Tabela = "DOK";
            this.filtrDataUtworzenia.TabIndex = 3;
            // 
            // filtrKontrahenci
            // 
            this.filtrKontrahenci.Location = new System.Drawing.Point(1, 141);
            this.filtrKontrahenci.Margin = new System.Windows.Forms.Padding(1);
            this.filtrKontrahenci.MultiWybor = false;
            this.filtrKontrahenci.Name = "filtrKontrahenci";
            this.filtrKontrahenci.OpisFiltru = "Kontrahent";
            this.filtrKontrahenci.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.filtrKontrahenci.Pole = "ID_KONTRAHENTA";
            this.filtrKontrahenci.Size = new System.Drawing.Size(228, 26);
            this.filtrKontrahenci.Tabela = "KONTRAH";
            this.filtrKontrahenci.TabIndex = 4;
            // 
            // filtrPracownicy
            // 
            this.filtrPracownicy.Location = new System.Drawing.Point(1, 169);
            this.filtrPracownicy.Margin = new System.Windows.Forms.Padding(1);
            this.filtrPracownicy.MultiWybor = false;
            this.filtrPracownicy.Name = "filtrPracownicy";
            this.filtrPracownicy.OpisFiltru = "Pracownik";
            this.filtrPracownicy.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.filtrPracownicy.Pole = "ID_KONTRAHENTA";
            this.filtrPracownicy.Size = new System.Drawing.Size(228, 26);
            this.filtrPracownicy.Tabela = "KONTRAH";
            this.filtrPracownicy.TabIndex = 5;
            // 
            // filtrMPZ
            // 
            this.filtrMPZ.Location = new System.Drawing.Point(1, 197);
            this.filtrMPZ.Margin = new System.Windows.Forms.Padding(1);
            this.filtrMPZ.MultiWybor = false;
            this.filtrMPZ.Name = "filtrMPZ";
            this.filtrMPZ.OpisFiltru = "MPZ";
            this.filtrMPZ.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.filtrMPZ.Pole = "ID_MPZ_INT";
            this.filtrMPZ.Size = new System.Drawing.Size(228, 26);
            this.filtrMPZ.Tabela = "MPZ";
            this.filtrMPZ.TabIndex = 6;
            // 
            // filtrMiejscaArch
            // 
            this.filtrMiejscaArch.Location = new System.Drawing.Point(1, 225);
            this.filtrMiejscaArch.Margin = new System.Windows.Forms.Padding(1);
            this.filtrMiejscaArch.MultiWybor = false;
            this.filtrMiejscaArch.Name = "filtrMiejscaArch";
            this.filtrMiejscaArch.OpisFiltru = "Miejsca archiwizacji";
            this.filtrMiejscaArch.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.filtrMiejscaArch.Pole = "MAR_ID_MIEJSCA_ARCH";
            this.filtrMiejscaArch.Size = new System.Drawing.Size(228, 26);
            this.filtrMiejscaArch.Tabela = "MIEJSCA_ARCH";
            this.filtrMiejscaArch.TabIndex = 7;
            // 
            // chkUkryjPowiazaneZRodzDok
            // 
            this.chkUkryjPowiazaneZRodzDok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUkryjPowiazaneZRodzDok.Location = new System.Drawing.Point(6, 32);
            this.chkUkryjPowiazaneZRodzDok.Name = "chkUkryjPowiazaneZRodzDok";
            this.chkUkryjPowiazaneZRodzDok.Size = new System.Drawing.Size(160, 62);
            this.chkUkryjPowiazaneZRodzDok.TabIndex = 3;
            this.chkUkryjPowiazaneZRodzDok.Text = "Ukryj powiązane z rodzajem dok";
            this.toolTip1.SetToolTip(this.chkUkryjPowiazaneZRodzDok, "Ukryj powiązane z rodzajem dok");
            this.chkUkryjPowiazaneZRodzDok.UseVisualStyleBackColor = true;
            // 
            // UCDokumentyFiltry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpFiltry);
            this.MaximumSize = new System.Drawing.Size(1380, 600);
            this.Name = "UCDokumentyFiltry";
            this.Size = new System.Drawing.Size(1380, 286);
            this.Controls.SetChildIndex(this.pnPrzyciski, 0);
            this.Controls.SetChildIndex(this.flpFiltry, 0);
            this.pnPrzyciski.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltry)).EndInit();
            this.flpFiltry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsRodzDokAtrybuty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpFiltry;
        private UCFiltrTekst filtrOpis;
        private UCFiltrTekst filtrOpis2;
        private System.Windows.Forms.BindingSource bsRodzDokAtrybuty;
        private UCFiltrUzytkownicy filtrUzytkownicy;
        private UCFiltrZakresDat filtrDataUtworzenia;
        private UCFiltrSlownik filtrKontrahenci;
        private UCFiltrSlownik filtrPracownicy;
        private UCFiltrSlownik filtrMPZ;
        private UCFiltrSlownik filtrMiejscaArch;
        private System.Windows.Forms.CheckBox chkUkryjPowiazaneZRodzDok;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
