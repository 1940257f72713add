// Okna zastępcy serwera COM ObslugaCSK2: lista do wyboru jednej pozycji i edycja pól kontrahenta.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ObslugaCSK2
{
    public class OknoWyboru : Form
    {
        public readonly ListBox Lista = new ListBox { Dock = DockStyle.Fill };
        public readonly Button Ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

        private OknoWyboru(string tytul)
        {
            Text = tytul;
            ClientSize = new Size(420, 300);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(Ok);
            AcceptButton = Ok;
        }

        /// <summary>
        /// Indeks wybranej pozycji; -1 po anulowaniu albo bez wyboru
        /// </summary>
        public static int Wybierz(string tytul, string[] pozycje)
        {
            using (OknoWyboru okno = new OknoWyboru(tytul))
            {
                okno.Lista.Items.AddRange(pozycje);
                okno.Controls.Add(okno.Lista);
                okno.Lista.BringToFront();
                return okno.ShowDialog() == DialogResult.OK ? okno.Lista.SelectedIndex : -1;
            }
        }

        /// <summary>
        /// Edycja podanych pól elementu; po OK zmienione wartości trafiają do elementu
        /// </summary>
        public static bool Edytuj(string tytul, XElement dane, params string[] pola)
        {
            using (OknoWyboru okno = new OknoWyboru(tytul))
            {
                TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
                TextBox[] pole = pola.Select(p => new TextBox { Name = p, Text = (string)dane.Element(p) ?? "", Width = 280 }).ToArray();
                for (int i = 0; i < pola.Length; i++)
                {
                    t.Controls.Add(new Label { Text = pola[i], AutoSize = true }, 0, i);
                    t.Controls.Add(pole[i], 1, i);
                }
                okno.Controls.Add(t);
                t.BringToFront();
                if (okno.ShowDialog() != DialogResult.OK)
                    return false;
                for (int i = 0; i < pola.Length; i++)
                    dane.SetElementValue(pola[i], pole[i].Text);
                return true;
            }
        }
    }
}
