/*
 * Provides a base dialog form that other windows inherit. The constructor builds the designer
 * controls, creates the window-settings handler outside design mode and hooks keyboard shortcuts.
 * On Load the form either fills the status strip with company, server, database, login and version
 * labels from eA.Konfig or hides it, then restyles every nested SplitContainer. Derived forms get
 * helpers to bind controls by control type, find controls by name, configure grids and add typed
 * grid columns. Wyswietl shows the form modally and reports whether it closed with OK.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe.WlasciwosciOkna;
using Dravodor.eArchiwum.ObslugaEArchiwum.Res.Glyphy;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe
{
  public class WzorObslugaComForm : Form
  {
    /// <summary>
    /// Created only outside design mode, so it stays null while the designer hosts the form.
    /// </summary>
    protected WlasciwosciOkna.WlasciwosciOknaObsluga _wlasciwosciOkna;

    /// <summary>
    /// Read once in the Load handler, so a derived form must set it before the form loads for it to
    /// choose between filling and hiding the status strip.
    /// </summary>
    private bool _czyPasekStatusu = true;
    /// <summary>
    /// Starts as true; the Ctrl+F9 shortcut switches it off for this form instance.
    /// </summary>
    private bool _zapisujUstawieniaOkna = true;

    private System.ComponentModel.IContainer components;
    public System.Windows.Forms.StatusStrip statusStrip1;

    public WzorObslugaComForm()
    {
      InitializeComponent();

      if (!Uzytki.DesignMode)
      {
        _wlasciwosciOkna = new WlasciwosciOknaObsluga(this);
      }

      // With KeyPreview the form sees KeyDown before the focused child control does, so the
      // shortcuts work wherever focus is inside the window.
      KeyPreview = true;
      this.KeyDown += WzorObslugaComForm_KeyDown;
    }

    private void WzorObslugaComForm_KeyDown(object sender, KeyEventArgs e)
    {
      // All three modifiers must be held with F10; the form is then resized to fit and centred on
      // the primary screen.
      if (e.KeyCode == Keys.F10 && e.Control && e.Alt && e.Shift)
      {
        UstawOknoNaSrodkuEkranu(this);
      }

      // Alt and Shift must be released. Saving is switched off before the stored values are
      // cleared, and the message asks the user to reopen the window to see the cleared state.
      if (e.KeyCode == Keys.F9 && e.Control && !e.Alt && !e.Shift) // Ctrl + F9
      {
        ZapisujUstawieniaOkna = false;
        _wlasciwosciOkna.WyczyscWlasciwosciOknaWBazie();
        UzytkiDialog.Okno("Wyczyszczono zapisane ustawienia okna.\nZamknij i otwórz okno ponownie.");
      }
    }

    /// <summary>
    /// Uses the primary screen's full Bounds rather than its working area. Example: on a 1920x1080
    /// screen an 800x600 form gets x = (1920-800)/2 = 560 and y = (1080-600)/2 = 240. A form 1200
    /// high is cut to 1060, which gives y = 10.
    /// </summary>
    internal void UstawOknoNaSrodkuEkranu(Form form)
    {
      var obszarEkranu = (System.Windows.Forms.Screen.PrimaryScreen).Bounds;

      if (form.Width > obszarEkranu.Width)
      {
        form.Width = obszarEkranu.Width;
      }

      if (form.Height > obszarEkranu.Height)
      {
        form.Height = obszarEkranu.Height - 20;
      }

      var x = obszarEkranu.X + (obszarEkranu.Width - form.Width) / 2;
      var y = obszarEkranu.Y + (obszarEkranu.Height - form.Height) / 2;
      form.SetBounds(x, y, form.Width, form.Height);

    }

    public bool ZapisujUstawieniaOkna { get => _zapisujUstawieniaOkna; set => _zapisujUstawieniaOkna = value; }

    #region Dane do zapamictania okna 

    public bool CzyPasekStatusu { get => _czyPasekStatusu; set => _czyPasekStatusu = value; }

    #endregion Dane do zapamictania okna 

    /// <summary>
    /// Walks the control tree depth-first. Buttons whose Name matches one of the cases get a glyph
    /// and a new layout, and controls inside buttons are not searched.
    /// </summary>
    private void PodepnijGlyphy(Control obiektNadrzedny)
    {
      Control control;
      for (int iControl = 0; iControl < obiektNadrzedny.Controls.Count; iControl++)
      {
        control = obiektNadrzedny.Controls[iControl];

        if (control is Button)
        {
          var button = ((Button)control);
          switch (button.Name)
          {
            case "btZamknij":
              button.Image = Glyphy.Apply_16x16;
              break;
            case "btOK":
              button.Image = Glyphy.Apply_16x16;
              break;
            case "btOk":
              button.Image = Glyphy.Apply_16x16;
              break;
            case "btAnuluj":
              button.Image = Glyphy.Cancel_16x16;
              break;
            case "btPrzegladaj":
              button.Image = Glyphy.Przegladaj;
              break;
            case "btDodaj":
              button.Image = Glyphy.Dodaj;
              break;
            case "btEdytuj":
              button.Image = Glyphy.Edytuj;
              break;
            case "btUsun":
              button.Image = Glyphy.Usun;
              break;
            default:
              // Buttons with other names are left exactly as they were, because continue skips the
              // layout changes below.
              continue;
          }

          // 16x16
          button.TextImageRelation = TextImageRelation.ImageBeforeText;
          // This puts the glyph to the left and pushes the caption to the right edge, so the two
          // sit next to each other.
          button.TextAlign = ContentAlignment.MiddleRight;
        }
        else if (control.HasChildren)
        {
          // Only non-button containers are searched, which reaches buttons inside panels, group
          // boxes and similar controls at any depth.
          PodepnijGlyphy(control);
        }
      }
    }

    #region Zdarzenia

    private void WzorForm_Load(object sender, EventArgs e)
    {
      if (!Uzytki.DesignMode)
      {
        // The strip is rebuilt or hidden only at runtime, because OdswiezPasekStatusu reads live
        // configuration.
        if (CzyPasekStatusu) OdswiezPasekStatusu(); else statusStrip1.Hide();

        PoprawSplittery(this);
      }
    }

    /// <summary>
    /// Recurses before checking the type, so split containers nested inside panels are processed
    /// before their parent.
    /// </summary>
    private void PoprawSplittery(Control obiektNadrzedny)
    {
      if (!Uzytki.DesignMode && !Uzytki.DesignMode)
      {
        foreach (var item in obiektNadrzedny.Controls)
        {
          PoprawSplittery((Control)item);

          if (item is SplitContainer)
          {
            var split = (SplitContainer)item;

            var color1 = split.Panel1.BackColor;
            var color2 = split.Panel2.BackColor;

            // Panels without their own colour inherit the container's BackColor. The panel colours
            // are saved and restored so that only the splitter bar takes the caption colour.
            split.BackColor = Color.FromKnownColor(KnownColor.ActiveCaption);
            split.Panel1.BackColor = color1;
            split.Panel2.BackColor = color2;
            // A movable splitter gets a 4-pixel bar that is easy to grab, while a fixed one is
            // reduced to a 1-pixel line.
            if (!split.IsSplitterFixed)
            {
              split.SplitterWidth = 4;
            }
            else
            {
              split.SplitterWidth = 1;
            }

          }

        }

      }
    }

    protected void KonfigurujTreeList(TreeView treeList)
    {
    }

    /// <summary>
    /// Turning off AutoGenerateColumns means only the columns added with the GridDodajKolumne*
    /// helpers appear. An existing DataSource is rebound to them.
    /// </summary>
    protected void KonfigurujGrid(DataGridView gridView)
    {
      gridView.AutoGenerateColumns = false;

      gridView.BackgroundColor = Color.White;
      // Pod Mono kolumny dodane do siatki, zanim miała kontekst wiązania, nie wiążą się ze źródłem danych;
      // ponowne ustawienie źródła wiąże je (w .NET nic nie zmienia).
      object zrodlo = gridView.DataSource;
      gridView.DataSource = null;
      gridView.DataSource = zrodlo;
    }

    private void WzorForm_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    private void WzorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void WzorForm_Shown(object sender, EventArgs e)
    {
    }

    private void WzorForm_Validated(object sender, EventArgs e)
    {
    }

    private void WzorForm_Validating(object sender, CancelEventArgs e)
    {
    }

    #endregion Zdarzenia

    #region Metody publiczne

    /// <summary>
    /// Blocks until the form closes. It returns true only for DialogResult.OK, so Cancel or closing
    /// the window with its close button gives false.
    /// </summary>
    public virtual bool Wyswietl()
    {
      return ShowDialog() == DialogResult.OK;
    }

    #endregion Metody publiczne

    #region Metody wewnętrzne

    /// <summary>
    /// Dodaje data bindingi na podstawie TYPU obiektu, a nie rzeczywistego obiektu.
    /// </summary>
    /// <param name="control"></param>
    /// <param name="dataSource"></param>
    /// <param name="nazwaKolumny"></param>
    protected void DodajDataBindings(Control control, object dataSource, string nazwaKolumny)
    {
      // Does nothing in design mode. TextBoxBase covers TextBox, MaskedTextBox and RichTextBox,
      // and formatting is enabled so values are converted between the source type and the control
      // property. Any other control type throws.
      if (!Uzytki.DesignMode)
      {
        if (control is TextBoxBase)
        {
          control.DataBindings.Add(new Binding("Text", dataSource, nazwaKolumny, true));
        }
        else if (control is DateTimePicker)
        {

          control.DataBindings.Add(new Binding("Value", dataSource, nazwaKolumny, true));
        }
        else if (control is CheckBox)
        {
          control.DataBindings.Add(new Binding("Checked", dataSource, nazwaKolumny, true));
        }
        else if (control is NumericUpDown)
        {
          control.DataBindings.Add(new Binding("Value", dataSource, nazwaKolumny, true));
        }
        else
        {
          throw new Exception(string.Format("DodajDataBindings: nieobługiwany obiekt: {0}, kolumna: {1}", control.ToString(), nazwaKolumny));
        }
      }
    }

    protected Control ZnajdzKontrolke(string nazwaKontrolki, bool bladGdyBrak = true)
    {
      // Searches all nested controls by Name and returns the first match when several share a
      // name. With bladGdyBrak false a missing control comes back as null.
      var result = Controls.Find(nazwaKontrolki, true).FirstOrDefault();
      if (bladGdyBrak && result == null) throw new Exception("Nie znaleziono kontrolki " +
          (nazwaKontrolki ?? "<null>"));
      return result;
    }

    /// <summary>
    /// Clears the strip before adding items, so repeated calls refresh it instead of appending. The
    /// layout is a brand label and a [COM] tag, followed by separator-delimited pairs of a bold
    /// caption and a value.
    /// </summary>
    protected void OdswiezPasekStatusu()
    {
      if (!Uzytki.DesignMode)
      {
        if (Units.Uzytki.DesignMode)
          return;


        statusStrip1.Items.Clear();

        statusStrip1.Items.Add(StworzToolStripStatusLabel("eArchiwum", false));
        // Index 0 is the label just added, because the strip was cleared first.
        var toolStripStatusLabel1 = statusStrip1.Items[0];
        toolStripStatusLabel1.Font = new Font("Impact", 7f);
        toolStripStatusLabel1.ForeColor = Color.Navy;
        toolStripStatusLabel1.Margin = new Padding(toolStripStatusLabel1.Margin.Left, -1, 0, toolStripStatusLabel1.Margin.Bottom);

        var toolStripStatusLabel2 = StworzToolStripStatusLabel("[COM]", false);
        statusStrip1.Items.Add(toolStripStatusLabel2);
        toolStripStatusLabel2.Font = new Font(toolStripStatusLabel2.Font.Name, 6f);
        // The right margin of toolStripStatusLabel1 is zero after the line above, so this tag gets
        // no right margin.
        toolStripStatusLabel2.Margin = new Padding(0, 1, toolStripStatusLabel1.Margin.Right, toolStripStatusLabel1.Margin.Bottom);

        statusStrip1.Items.Add(new ToolStripSeparator());

        statusStrip1.Items.Add(StworzToolStripStatusLabel("Firma", true));
        // Without a selected company context, the value slot shows a red warning instead of a
        // name.
        if (ObslugaEArchiwum.eA.Konfig.Firma != null)
        {
          statusStrip1.Items.Add(StworzToolStripStatusLabel(ObslugaEArchiwum.eA.Konfig.Firma.Nazwa));
        }
        else
        {
          var x = StworzToolStripStatusLabel("Nie wybrano kontekstu firmy");
          x.ForeColor = Color.Red;
          statusStrip1.Items.Add(x);
        }

        statusStrip1.Items.Add(new ToolStripSeparator());

        statusStrip1.Items.Add(StworzToolStripStatusLabel("Serwer", true));
        statusStrip1.Items.Add(StworzToolStripStatusLabel(ObslugaEArchiwum.eA.Konfig.Polaczenie.Serwer));

        statusStrip1.Items.Add(new ToolStripSeparator());

        statusStrip1.Items.Add(StworzToolStripStatusLabel("Baza", true));
        statusStrip1.Items.Add(StworzToolStripStatusLabel(ObslugaEArchiwum.eA.Konfig.Polaczenie.Baza));

        statusStrip1.Items.Add(new ToolStripSeparator());

        statusStrip1.Items.Add(StworzToolStripStatusLabel("Login", true));
        statusStrip1.Items.Add(StworzToolStripStatusLabel(ObslugaEArchiwum.eA.Konfig.Polaczenie.Login));

        statusStrip1.Items.Add(new ToolStripSeparator());

        statusStrip1.Items.Add(StworzToolStripStatusLabel("Wersja", true));
        // Example: application version 2.1 with COM protocol 5 is shown as "2.1 [p5]".
        statusStrip1.Items.Add(StworzToolStripStatusLabel(string.Format(
          "{0} [p{1}]",
          ObslugaEArchiwum.eA.Aplikacja.Wersja,
          Dravodor.eArchiwum.WersjaProtokolu.ProtokolCOM)));
        statusStrip1.Items.Add(new ToolStripSeparator());
      }
    }

    /// <summary>
    /// Bold captions derive their font from the strip's own font, so captions and values share a
    /// typeface and size. The top margin is zeroed so all labels line up.
    /// </summary>
    private ToolStripStatusLabel StworzToolStripStatusLabel(string tekst, bool bold = false)
    {
      var statusLabel = new ToolStripStatusLabel();
      statusLabel.Text = tekst;
      if (bold)
        statusLabel.Font = new Font(statusStrip1.Font, FontStyle.Bold);
      statusLabel.Margin = new Padding(statusLabel.Margin.Left, 0, statusLabel.Margin.Right, statusLabel.Margin.Bottom);
      statusLabel.TextAlign = ContentAlignment.TopLeft;
      return statusLabel;
    }

    /// <summary>
    /// Name and DataPropertyName both take columnName, so the column binds to that property and can
    /// also be looked up by it. By default the column is read-only and visible.
    /// </summary>
    protected DataGridViewTextBoxColumn GridDodajKolumneTekst(DataGridView grid, string headerText, string columnName, bool readOnly = true, bool widoczna = true)
    {
      var column = new DataGridViewTextBoxColumn();
      column.DataPropertyName = columnName;
      column.Name = columnName;
      column.HeaderText = headerText;
      column.ReadOnly = readOnly;
      column.Visible = widoczna;
      grid.Columns.Add(column);
      return column;
    }

    protected DataGridViewImageColumn GridDodajKolumneImage(DataGridView grid, string headerText, string columnName, bool readOnly, bool widoczna)
    {
      var column = new DataGridViewImageColumn();
      column.Name = columnName;
      column.DataPropertyName = columnName;
      column.HeaderText = headerText;
      column.ReadOnly = readOnly;
      column.Visible = widoczna;
      grid.Columns.Add(column);
      return column;
    }

    protected DataGridViewCheckBoxColumn GridDodajKolumneCheckBox(DataGridView grid, string headerText, string columnName, bool readOnly, bool widoczna)
    {
      var column = new DataGridViewCheckBoxColumn();
      column.Name = columnName;
      column.DataPropertyName = columnName;
      column.HeaderText = headerText;
      column.ReadOnly = readOnly;
      column.Visible = widoczna;
      grid.Columns.Add(column);
      return column;
    }
    /// <summary>
    /// Builds an image column configured the same way as GridDodajKolumneImage, so the bound
    /// property must supply the picture to display.
    /// </summary>
    protected DataGridViewImageColumn GridDodajKolumneImageCheckBox(DataGridView grid, string headerText, string columnName, bool readOnly, bool widoczna)
    {
      var column = new DataGridViewImageColumn();
      column.Name = columnName;
      column.DataPropertyName = columnName;
      column.HeaderText = headerText;
      column.ReadOnly = readOnly;
      column.Visible = widoczna;
      grid.Columns.Add(column);
      return column;
    }

    #endregion Metody wewnętrzne


    #region Dispose
    /// <summary>
    /// Zasoby używane.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zasoby zarządzane powinny być usunięte; w przeciwnym razie, fałsz.</param>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on an explicit Dispose and not from the finalizer
      // path.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion


    #region Windows Form Designer generated code

    /// <summary>
    /// Metoda wymagana dla obsługi projektanta - nie należy modyfikować
    /// zawartość tej metody z edytorem kodu.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WzorObslugaComForm));
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.SuspendLayout();
      // 
      // statusStrip1
      // 
      this.statusStrip1.AutoSize = false;
      this.statusStrip1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.statusStrip1.Location = new System.Drawing.Point(0, 248);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(284, 14);
      this.statusStrip1.TabIndex = 0;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // WzorObslugaComForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(284, 262);
      this.Controls.Add(this.statusStrip1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "WzorObslugaComForm";
      this.ShowInTaskbar = false;
      this.Text = "WzorForm";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WzorForm_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WzorForm_FormClosed);
      this.Load += new System.EventHandler(this.WzorForm_Load);
      this.Shown += new System.EventHandler(this.WzorForm_Shown);
      this.Validating += new System.ComponentModel.CancelEventHandler(this.WzorForm_Validating);
      this.Validated += new System.EventHandler(this.WzorForm_Validated);
      this.ResumeLayout(false);

    }

    #endregion

  }
}
