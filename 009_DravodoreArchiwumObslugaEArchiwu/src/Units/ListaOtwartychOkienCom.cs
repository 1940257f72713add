/*
 * Tracks which COM-handling forms are currently shown so they can all be closed at once.
 * PrzypiszZdarzenia must be called before a form is shown, since the list is filled from Shown and
 * emptied from FormClosed.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    class ListaOtwartychOkienCom
    {
        private List<WzorObslugaComForm> ListaOtwartychOkien = new List<WzorObslugaComForm>();

        public void PrzypiszZdarzenia(WzorObslugaComForm frm)
        {
            frm.Shown += (s, a) => ListaOtwartychOkien_DodajOkno(frm);
            frm.FormClosed += (s, a) => ListaOtwartychOkien_UsunOkno(frm);
        }

        public void ListaOtwartychOkien_DodajOkno(WzorObslugaComForm okno)
        {
            if (!ListaOtwartychOkien.Contains(okno))
            {
                ListaOtwartychOkien.Add(okno);
            }
        }

        public void ListaOtwartychOkien_UsunOkno(WzorObslugaComForm okno)
        {
            if (ListaOtwartychOkien.Contains(okno))
            {
                ListaOtwartychOkien.Remove(okno);
            }
        }

        public void ZamknijOkna()
        {
            // Copying to an array is needed because each Close can raise FormClosed, which removes
            // the form from the list mid-loop; the empty catch keeps one failing form from
            // stopping the rest.
            var listaDoZamkniecia = ListaOtwartychOkien.ToArray();
            foreach (var frm in listaDoZamkniecia)
            {
                try
                {
                    frm.Close();
                }
                catch
                {
                }
            }
        }
    }
}
