/*
 * Shows a value in a read-only text box beside a "..." button. Choosing the value is left to
 * whoever handles OnButtonClick, and that handler writes the result back through TextEditText.
 * WlaczHint copies the text shown at that moment into a tooltip, so it must be set again after the
 * text changes. Enter in the text box moves focus on within the parent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Controls
{
    public partial class UCtlChooseItem : UserControl
    {
        public UCtlChooseItem()
        {
            this.InitializeComponent();
        }

        [Category("_Dravodor")]
        public event System.EventHandler OnButtonClick;

        private void btWybierz_Click(object sender, EventArgs e)
        {
            // The user control itself, not the button, is passed as sender; with no subscribers
            // the click does nothing.
            if (this.OnButtonClick != null) OnButtonClick(this, EventArgs.Empty);
        }

        public bool WlaczHint
        {
            set
            {
                if (value)
                {
                    // Blank or whitespace-only text only deactivates the tooltip, and any tip set
                    // earlier stays registered.
                    if (string.IsNullOrWhiteSpace(this.textEdit1.Text))
                    {
                        this.toolTip1.Active = false;
                    }
                    else
                    {
                        this.toolTip1.SetToolTip(this.textEdit1, this.textEdit1.Text);
                        this.toolTip1.Active = true;
                    }
                }
                else
                {
                    this.toolTip1.RemoveAll();
                    this.toolTip1.Active = false;
                }
            }
        }

        public string TextEditText
        {
            get { return this.textEdit1.Text; }
            set { this.textEdit1.Text = value; }
        }

        public Control KontrolkaEdycyjna
        {
            get
            {
                return this.textEdit1;
            }
        }

        public Control KontrolkaDoBledu
        {
            get
            {
                return this;
            }
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.Parent.SelectNextControl((Control)sender, true, true, true, true);
                    break;
            }
        }
    }
}
