/*
 * Pairs an editable combo box with a "..." button whose click is raised as OnButtonClick, with the
 * control as sender. Its items come from TextLista only when UzupelnijComboBoxEdit runs. The
 * constructor calls it while the list is still empty, so callers set TextLista and then call it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Controls
{
    public partial class UCtlComboChooseItem : UserControl
    {
        /// <summary>
        /// Starts empty, not null, so the fill in the constructor has a list to walk.
        /// </summary>
        private List<string> _TextLista = new List<string>();

        public UCtlComboChooseItem()
        {
            this.InitializeComponent();

            this.UzupelnijComboBoxEdit();
        }

        [Category("_Dravodor")]
        public event System.EventHandler OnButtonClick;

        private void btWybierz_Click(object sender, EventArgs e)
        {
            if (this.OnButtonClick != null) OnButtonClick(this, EventArgs.Empty);
        }

        public string ComboBoxEditText
        {
            get { return this.comboBoxEdit1.Text; }
            set { this.comboBoxEdit1.Text = value; }
        }

        public Control KontrolkaEdycyjna
        {
            get
            {
                return this.comboBoxEdit1;
            }
        }

        public List<string> TextLista
        {
            get
            {
                return this._TextLista;
            }
            set
            {
                // Stores the reference as given; the combo items stay unchanged until the next
                // fill.
                this._TextLista = value;
            }
        }

        public void UzupelnijComboBoxEdit()
        {
            // Clearing first means each fill replaces the items, and duplicate strings are added
            // as separate items.
            this.comboBoxEdit1.Items.Clear();

            foreach (var text in this.TextLista)
            {
                this.comboBoxEdit1.Items.Add(text);
            }
        }
    }
}
