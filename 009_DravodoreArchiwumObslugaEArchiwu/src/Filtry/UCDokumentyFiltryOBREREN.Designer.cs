namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
    using System.Drawing;
    using System.Windows.Forms;
    using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
    using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls;

    partial class UCDokumentyFiltryOBREREN
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDokumentyFiltryOBREREN));
            this.filtrOpis = new UCFiltrTekst();
            this.filtrDataUtworzenia = new UCFiltrZakresDat();
            this.filtrMPZ = new UCFiltrSlownik();
            this.filtrRodzajeDok = new UCFiltrSlownik();
            this.filtrNip = new UCFiltrTekst();
            this.filtrStatus = new UCFiltrComboWybierz();
            this.flpFiltry = new System.Windows.Forms.FlowLayoutPanel();
            this.filtrKontrahent = new UCFiltrSlownik();
            this.pnPrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltry)).BeginInit();
            this.flpFiltry.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnPrzyciski
            // 
            this.pnPrzyciski.Location = new System.Drawing.Point(1209, 0);
            this.pnPrzyciski.Size = new System.Drawing.Size(171, 286);
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.Click += new System.EventHandler(this.btnSzukaj_Click);
            // 
            // btnCzyscFiltry
            // 
            this.btnCzyscFiltry.Click += new System.EventHandler(this.btnCzyscFiltry_Click);
            // 
            // filtrOpis
            // 
            this.filtrOpis.CzyAtrybutDokumentu = false;
            this.filtrOpis.Location = new System.Drawing.Point(3, 60);
            this.filtrOpis.Name = "filtrOpis";
            this.filtrOpis.OpisFiltru = "Opis";
            this.filtrOpis.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.filtrOpis.Pole = "POLE_OPISOWE";
            this.filtrOpis.Size = new System.Drawing.Size(228, 27);
            this.filtrOpis.Tabela = "DOK";
            this.filtrOpis.TabIndex = 0;
            // 
            // filtrDataUtworzenia
            // 
            this.filtrDataUtworzenia.CzyAtrybutDokumentu = false;
            this.filtrDataUtworzenia.DataDoDomyslneZaznaczona = false;
            this.filtrDataUtworzenia.DataOdDomyslneZaznaczona = false;
            this.filtrDataUtworzenia.DataPlusJedenDzienDataDo = false;
            this.filtrDataUtworzenia.DataPlusJedenDzienDataOd = false;
            this.filtrDataUtworzenia.Location = new System.Drawing.Point(3, 3);
            this.filtrDataUtworzenia.Name = "filtrDataUtworzenia";
            this.filtrDataUtworzenia.OpisDlaDatyDo = "Data dodania do";
            this.filtrDataUtworzenia.OpisDlaDatyOd = "Data dodania od";
            this.filtrDataUtworzenia.OpisFiltru = "dodania";
            this.filtrDataUtworzenia.Pole = "DATA_DOD";
            this.filtrDataUtworzenia.Size = new System.Drawing.Size(217, 51);
            this.filtrDataUtworzenia.Tabela = "DOK";
            this.filtrDataUtworzenia.TabIndex = 3;
            // 
            // filtrMPZ
            // 
            this.filtrMPZ.Location = new System.Drawing.Point(3, 159);
            this.filtrMPZ.MultiWybor = false;
            this.filtrMPZ.Name = "filtrMPZ";
            this.filtrMPZ.OpisFiltru = "MPZ";
            this.filtrMPZ.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.filtrMPZ.Pole = "ID_MPZ_INT";
            this.filtrMPZ.Size = new System.Drawing.Size(228, 27);
            this.filtrMPZ.Tabela = "MPZ";
            this.filtrMPZ.TabIndex = 6;
            // 
            // filtrRodzajeDok
            // 
            this.filtrRodzajeDok.Location = new System.Drawing.Point(3, 93);
            this.filtrRodzajeDok.MultiWybor = false;
            this.filtrRodzajeDok.Name = "filtrRodzajeDok";
            this.filtrRodzajeDok.OpisFiltru = "Rodzaj dokumentu";
            this.filtrRodzajeDok.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.filtrRodzajeDok.Pole = "ID_S_RODZAJOW_DOK";
            this.filtrRodzajeDok.Size = new System.Drawing.Size(228, 27);
            this.filtrRodzajeDok.Tabela = "DOK";
            this.filtrRodzajeDok.TabIndex = 7;
            // 
            // filtrNip
            // 
            this.filtrNip.CzyAtrybutDokumentu = false;
            this.filtrNip.Location = new System.Drawing.Point(3, 126);
            this.filtrNip.Name = "filtrNip";
            this.filtrNip.OpisFiltru = "Kontrahent Nip";
            this.filtrNip.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.filtrNip.Pole = "CNIP";
            this.filtrNip.Size = new System.Drawing.Size(228, 27);
            this.filtrNip.Tabela = "KONTRAH";
            this.filtrNip.TabIndex = 8;
            this.filtrNip.Visible = false;
            // 
            // filtrStatus
            // 
            this.filtrStatus.CzyAtrybutDokumentu = false;
            this.filtrStatus.Location = new System.Drawing.Point(3, 192);
            this.filtrStatus.Name = "filtrStatus";
            this.filtrStatus.OpisFiltru = "Status";
            this.filtrStatus.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.filtrStatus.Pole = "STATUS";
            this.filtrStatus.Size = new System.Drawing.Size(209, 26);
            this.filtrStatus.Tabela = "DOK_STATUSY";
            this.filtrStatus.TabIndex = 9;
            this.filtrStatus.TextLista = ((System.Collections.Generic.List<string>)(resources.GetObject("filtrStatus.TextLista")));
            this.filtrStatus.Visible = false;
            // 
            // flpFiltry
            // 
            this.flpFiltry.AutoScroll = true;
            this.flpFiltry.AutoSize = true;
            this.flpFiltry.BackColor = System.Drawing.Color.Transparent;
            this.flpFiltry.Controls.Add(this.filtrDataUtworzenia);
            this.flpFiltry.Controls.Add(this.filtrOpis);
            this.flpFiltry.Controls.Add(this.filtrRodzajeDok);
            this.flpFiltry.Controls.Add(this.filtrNip);
            this.flpFiltry.Controls.Add(this.filtrMPZ);
            this.flpFiltry.Controls.Add(this.filtrStatus);
            this.flpFiltry.Controls.Add(this.filtrKontrahent);
            this.flpFiltry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFiltry.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpFiltry.Location = new System.Drawing.Point(0, 0);
            this.flpFiltry.Name = "flpFiltry";
            this.flpFiltry.Size = new System.Drawing.Size(1209, 286);
            this.flpFiltry.TabIndex = 10;
            // 
            // filtrKontrahent
            // 
            this.filtrKontrahent.Location = new System.Drawing.Point(3, 224);
            this.filtrKontrahent.MultiWybor = false;
            this.filtrKontrahent.Name = "filtrKontrahent";
            this.filtrKontrahent.OpisFiltru = "Kontrahent";
            this.filtrKontrahent.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.filtrKontrahent.Pole = "ID_KONTRAHENTA";
            this.filtrKontrahent.Size = new System.Drawing.Size(228, 27);
            this.filtrKontrahent.Tabela = "KONTRAH";
            this.filtrKontrahent.TabIndex = 10;
            // 
            // UCDokumentyFiltryOBREREN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpFiltry);
            this.Name = "UCDokumentyFiltryOBREREN";
            this.Size = new System.Drawing.Size(1380, 286);
            this.Load += new System.EventHandler(this.UCDokumentyFiltryOBREREN_Load);
            this.Controls.SetChildIndex(this.pnPrzyciski, 0);
            this.Controls.SetChildIndex(this.flpFiltry, 0);
            this.pnPrzyciski.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltry)).EndInit();
            this.flpFiltry.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private UCFiltrTekst filtrOpis;
        private UCFiltrZakresDat filtrDataUtworzenia;
        private UCFiltrSlownik filtrMPZ;
        private UCFiltrSlownik filtrRodzajeDok;
        private UCFiltrTekst filtrNip;
        private UCFiltrComboWybierz filtrStatus;
        private FlowLayoutPanel flpFiltry;
        private UCFiltrSlownik filtrKontrahent;
    }
}
