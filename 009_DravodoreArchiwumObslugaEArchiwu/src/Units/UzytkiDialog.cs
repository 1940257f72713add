/*
 * Wraps WinForms MessageBox calls and a few project forms, so callers can show information, error
 * and confirmation dialogs or ask for a text value with short calls. The Okno overloads supply a
 * default "Informacja" caption and OK button when none is given, Pytanie turns a Yes/No box into a
 * bool, and ZwrocWartosc and the Komunikat methods hand off to custom forms.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;
using System;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units {
    public class UzytkiDialog
    {
        public static void OknoTmp(String tresc)
        {
            MessageBox.Show(tresc, "OKNO TYMCZASOWE", MessageBoxButtons.OK);
        }

        public static DialogResult Okno(IWin32Window owner, String tresc, String naglowek, MessageBoxButtons przyciski, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            // defaultButton picks the button focused when the box opens, Button1 unless stated.
            return MessageBox.Show(owner, tresc, naglowek, przyciski, icon, defaultButton);
        }

        public static DialogResult Okno(IWin32Window owner, String tresc, String naglowek, MessageBoxButtons przyciski)
        {
            return MessageBox.Show(owner, tresc, naglowek, przyciski);
        }

        public static void Okno(IWin32Window owner, String tresc)
        {
            MessageBox.Show(owner, tresc, "Informacja", MessageBoxButtons.OK);
        }

        public static void Okno(String tresc)
        {
            MessageBox.Show(tresc, "Informacja", MessageBoxButtons.OK);
        }
        public static void DebugOkno(String tresc)
        {
            
        }

        public static Boolean Pytanie(IWin32Window owner, String tresc)
        {
            // Only a Yes answer returns true.
            return (Okno(owner, tresc, "Potwierdzenie", MessageBoxButtons.YesNo) == DialogResult.Yes);
        }

        public static Boolean ZwrocWartosc(String naglowekOkna, ref String wartosc)
        {
            // The ref value seeds the form and is overwritten only when Wyswietl returns true, so
            // after a cancel the caller keeps its original text.
            FormObslugaComZwrocWartosc frm = new FormObslugaComZwrocWartosc();
            frm.Naglowek = naglowekOkna;
            frm.Wartosc = wartosc;
            if (frm.Wyswietl())
            {
                wartosc = frm.Wartosc;
                return true;
            }
            return false;
        }

        public static void Komunikat(String komunikat)
        {
            Forms.Wzorcowe.WzorObslugaComKomunikatForm.Wyswietl(komunikat);
        }

        public static void KomunikatKopiowalny(String komunikat, String naglowekOkna = "Komunikat")
        {
            FormObslugaComKomunikatKopiowalny.Wyswietl(komunikat, naglowekOkna);
        }

        public static void OknoBlad(IWin32Window owner, String tresc)
        {
            MessageBox.Show(owner, tresc, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
