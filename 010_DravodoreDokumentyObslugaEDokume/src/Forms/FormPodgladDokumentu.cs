/*
 * Modal preview window that hands the embedded preview control either a stored document (id and
 * type) or raw content with an XSL sheet. It offers printing and closing.
 */
using System;

using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Forms
{
    internal partial class FormPodgladDokumentu : FormaBazowa
    {
        public FormPodgladDokumentu(eDokWS eDokWS, string idDokumentu, string typDokumentu)
        {
            InitializeComponent();
            ctlPodgladDokumentu1.Inicjalizuj(eDokWS, idDokumentu, typDokumentu);
        }

        public FormPodgladDokumentu(eDokWS eDokWS, byte[] trescDokumentu, byte[] arkuszXsl)
        {
            InitializeComponent();
            ctlPodgladDokumentu1.Inicjalizuj(eDokWS, trescDokumentu, arkuszXsl);
        }

        public static void Wyswietl(eDokWS eDokWS, string idDokumentu, string nrDok, string typDok)
        {
            using (FormPodgladDokumentu frm = new FormPodgladDokumentu(eDokWS, idDokumentu, typDok))
            {
                // Trim drops the trailing space when nrDok is empty; for example, '' gives
                // 'Podgląd dokumentu'.
                frm.Text = $"Podgląd dokumentu {nrDok}".Trim();
                frm.ShowDialog();
            }
        }

        public static void Wyswietl(eDokWS eDokWS, byte[] trescDokumentu, byte[] arkuszXsl)
        {
            using (FormPodgladDokumentu frm = new FormPodgladDokumentu(eDokWS, trescDokumentu, arkuszXsl))
            {
                frm.Text = $"Podgląd dokumentu".Trim();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Printing is delegated to the preview control initialised in the constructor.
        /// </summary>
        private void button_Drukuj_Click(object sender, EventArgs e)
        {
            ctlPodgladDokumentu1.Drukuj();
        }

        private void button_Zamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

}
