/*
 * Base window for the application's forms: it saves and restores its own size, position and window
 * state, and the column order and widths of every DataGridView it contains, in the current user's
 * registry. On Load (outside design mode) it restores saved state with OdczytajPolozenie, then
 * styles every KDataGridView with UstawKontrolki, then calls the AAPoUstawKontrolki hook. On
 * FormClosed it writes the state back with ZapiszPolozenie. Saving and restoring both walk the
 * control tree recursively and key each grid by its name, nested under its container's name when
 * that container is not the form. Subclasses turn all of this off by setting CzyZapisywacPolozenie
 * to false.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy;
using Dravodor.eDokumenty.ObslugaEDokumenty.Controls;
using Microsoft.Win32;


namespace Dravodor.eDokumenty.ObslugaEDokumenty.Forms
{
    internal class FormaBazowa : Form
    {
        
        /// <summary>
        /// Root path under HKEY_CURRENT_USER; each window gets the subkey "Okna\" plus its Name, so
        /// two forms with the same Name share one saved state.
        /// </summary>
        protected string RejestrAplikacji = @"Software\Dravodor\INSIGNUM\eDokumenty\ObslugaEDokumenty";
        /// <summary>
        /// When false, neither Load nor FormClosed reads or writes the registry; grid styling still
        /// runs.
        /// </summary>
        protected bool CzyZapisywacPolozenie = true;

        public FormaBazowa()
        {
            InitializeComponent();
            Load += FormaBazowa_Load;
            this.FormClosed += FormaBazowa_FormClosed;
        }

        private void FormaBazowa_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (CzyZapisywacPolozenie) 
                ZapiszPolozenie();
        }

        private void FormaBazowa_Load(object sender, EventArgs e)
        {
            // In the designer the method returns at once, so no registry access or grid styling
            // happens there.
            if (Uzytki.IsDesignMode())
                return;

            if (CzyZapisywacPolozenie) 
                OdczytajPolozenie();
            // The hook is called after styling, so a subclass can override the grid defaults set
            // here.
            UstawKontrolki(this);
            AAPoUstawKontrolki();
        }

        protected virtual void AAPoUstawKontrolki()
        {
            
        }

        /// <summary>
        /// Walks the control tree recursively; once a KDataGridView is styled, the continue skips
        /// its children, while any other control that has children is searched further.
        /// </summary>
        protected virtual void UstawKontrolki(Control obiektGlowny)
        {
            foreach (Control control in obiektGlowny.Controls)
            {
                if (control is KDataGridView)
                {
                    KDataGridView grid = (KDataGridView)control;
                    grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                    grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    grid.AllowUserToAddRows = false;
                    grid.AllowUserToDeleteRows = false;
                    grid.AllowUserToOrderColumns = true;
                    grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    grid.KDymekWlaczony = false;
                    grid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 230);
                    grid.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(249, 250, 229);
                    grid.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
                    grid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(239, 242, 187);
                    continue;
                }

                if (control.HasChildren)
                    UstawKontrolki(control);
            }
        }


        /// <summary>
        /// The size is saved only for resizable or borderless windows, and the position only in
        /// Normal state, so a maximized window keeps its last normal bounds in the registry.
        /// </summary>
        private void ZapiszPolozenie()
        {
            var key = Registry.CurrentUser.CreateSubKey(RejestrAplikacji + @"\Okna\" + this.Name);
                       

            if (this.WindowState == FormWindowState.Normal)
            {
                if (this.FormBorderStyle == FormBorderStyle.SizableToolWindow ||
                    this.FormBorderStyle == FormBorderStyle.Sizable ||
                    this.FormBorderStyle == FormBorderStyle.None)
                        {
                    key.SetValue("Height", this.Height);
                    key.SetValue("Width", this.Width);
                }
                key.SetValue("Left", this.Left);
                key.SetValue("Top", this.Top);
            }
            // The enum is not an int, so it is stored as its name text ("Maximized" and so on),
            // which the switch in OdczytajPolozenie matches.
            key.SetValue("WindowState", this.WindowState);
            ZapiszGridy(key, this);
        }


        /// <summary>
        /// Wczytuje zapisany uprzednio stan okna z rejestru.
        /// </summary>
        public void OdczytajPolozenie()
        {
            // An empty Name would make every such form share the bare "Okna" key, so it is
            // rejected here.
            if (this.Name == "")
                throw new ArgumentOutOfRangeException("this.Name = pusty ciąg znaków", "FormaBazowa, OdczytajZRejestru ");

            RegistryKey key = Registry.CurrentUser.OpenSubKey(RejestrAplikacji + @"\Okna\" + this.Name);

            // jezeli brak klucza to znaczy ze jest pierwszy raz uruchamiana
            // aplikacja i wtedy mamy ustawione dane domyslne.
            if (key == null || key.ValueCount == 0)
                return;

            try
            {
                // zablokujmy wyświetlanie powodujące miganie okna
                this.SuspendLayout();

                // A saved "Minimized" is restored as Normal so the window does not reopen hidden;
                // any other text leaves the current state unchanged.
                switch (key.GetValue("WindowState").ToString())
                {
                    case "Maximized":
                        this.WindowState = FormWindowState.Maximized;
                        break;
                    case "Minimized":
                        this.WindowState = FormWindowState.Normal;
                        break;
                    case "Normal":
                        this.WindowState = FormWindowState.Normal;
                        break;
                }
                if (this.WindowState == FormWindowState.Normal)
                {
                    // The current bounds act as defaults, so a missing Left, Top, Width or Height
                    // value keeps the designer's value.
                    int left = this.Left;
                    int top = this.Top;
                    int width = this.Width;
                    int height = this.Height;
                    if (this.FormBorderStyle == FormBorderStyle.SizableToolWindow ||
                        this.FormBorderStyle == FormBorderStyle.Sizable ||
                        this.FormBorderStyle == FormBorderStyle.None)
                        {
                        if (key.GetValue("Width") != null)
                            width = (int)key.GetValue("Width");
                        if (key.GetValue("Height") != null)
                            height = (int)key.GetValue("Height");
                        // Manual start position stops the form's StartPosition setting from moving
                        // the window away from the restored bounds.
                        this.StartPosition = FormStartPosition.Manual;
                    }
                    if (key.GetValue("Left") != null)
                        left = (int)key.GetValue("Left");
                    if (key.GetValue("Top") != null)
                        top = (int)key.GetValue("Top");
                    // Desktop bounds are relative to the screen's working area, which matches the
                    // Left/Top values saved from the same window.
                    SetDesktopBounds(left, top, width, height);
                }
                OdczytajGridy(key, this);
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Recurses into every child, grids included, so grids nested anywhere in the window are
        /// saved.
        /// </summary>
        private void ZapiszGridy(RegistryKey rejestr, Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c is DataGridView)
                    ZapiszGrida((DataGridView)c, rejestr);

                ZapiszGridy(rejestr, c);
            }
        }

        private void OdczytajGridy(RegistryKey rejestr, Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c is DataGridView)
                    OdczytajGrida((DataGridView)c, rejestr);

                OdczytajGridy(rejestr, c);
            }
        }

        private void ZapiszGrida(DataGridView grid, RegistryKey rejestr)
        {
            RegistryKey key;
            // A grid directly on the form is stored under its own name; a grid inside another
            // container control, such as a user control, is stored under that container's name and
            // then the grid name.
            if (grid.GetContainerControl() is Form)
                key = rejestr.CreateSubKey(grid.Name);
            else
                key = rejestr.CreateSubKey((grid.GetContainerControl() as Control).Name).CreateSubKey(grid.Name);

            for (int i = 0; i < grid.Columns.Count; i++)
            {
                RegistryKey kolkaKey = key.CreateSubKey(grid.Columns[i].Name);
                // DisplayIndex is stored as two-digit text (3 becomes "03"), so the text keys sort
                // in numeric order when read back, for indexes up to 99.
                kolkaKey.SetValue("Index", grid.Columns[i].DisplayIndex.ToString("00"));
                kolkaKey.SetValue("Width", grid.Columns[i].Width);
            }
        }

        private void OdczytajGrida(DataGridView grid, RegistryKey rejestr)
        {
            RegistryKey key = null;
            if (grid.GetContainerControl() is Form)
                key = rejestr.OpenSubKey(grid.Name);
            else
            {
                RegistryKey pojemnikKey = rejestr.OpenSubKey((grid.GetContainerControl() as Control).Name);
                if (pojemnikKey != null)
                    key = pojemnikKey.OpenSubKey(grid.Name);
            }
            if (key == null)
                return;
            try
            {
                grid.SuspendLayout();
                // SortedList orders the columns by saved index text, so DisplayIndex is assigned
                // from lowest to highest; e.g. saved "02", "00", "01" are applied as 0, 1, 2, and
                // a later assignment does not undo an earlier one.
                SortedList Kolumny = new SortedList();
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    DataGridViewColumn Kolumna = grid.Columns[i];
                    RegistryKey kolkaKey = key.OpenSubKey(Kolumna.Name);
                    if (kolkaKey != null)
                    {
                        Kolumna.Width = (int)kolkaKey.GetValue("Width");
                        // A second column with the same saved index gets a "1" prefix, e.g. "03"
                        // becomes "103", so the SortedList accepts both entries instead of
                        // throwing on a duplicate key.
                        if (Kolumny.Contains(kolkaKey.GetValue("Index")))
                            Kolumny.Add("1" + kolkaKey.GetValue("Index")?.ToString(), Kolumna);
                        else
                            Kolumny.Add(kolkaKey.GetValue("Index"), Kolumna);
                    }
                }
                foreach (DictionaryEntry KolejnoscKoluman in Kolumny)
                {
                    // A failure to parse or assign one column's index is ignored, so that column
                    // stays where it is and the rest are still placed.
                    try
                    {
                        ((DataGridViewColumn)KolejnoscKoluman.Value).DisplayIndex = Int32.Parse((String)KolejnoscKoluman.Key);
                    }
                    catch { }
                }
            }
            finally
            {
                grid.ResumeLayout();
            }
        }

        protected void OknoOczekiwaniaWyswietl()
        {
        }

        protected void OknoOczekiwaniaZamknij()
        {
        }

        /// <summary>
        /// Releases the designer's components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region InitializeComponent

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormaBazowa));
            this.SuspendLayout();
            // 
            // FormaBazowa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormaBazowa";
            this.Text = "FormaBazowa";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
