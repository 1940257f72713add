using System.ComponentModel;
using System.Windows.Forms;
using Dravodor.eDokumenty.ObslugaEDokumenty.Controls;
using Dravodor.eDokumenty.ObslugaEDokumenty.Forms;
using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.FakturyListaPelnaDlaNipOdbiorcyXML_v2;
using Dravodor.Tools;
using XmlTools = Dravodor.Tools.XmlTools;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Forms
{
    partial class FormFakturyPobierzLista
    {
        private FormFakturyPobierzLista.StatusObiegu WybranyStatusObiegu
        {
            get { return (FormFakturyPobierzLista.StatusObiegu)this.comboBox_StatusyObiegu.SelectedItem; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private Panel panel1;
        private MyKDataGridView kDataGridView1;
        private ComboBox comboBox_StatusyObiegu;
        private DateTimePicker dateTimePicker_DataDo;
        private DateTimePicker dateTimePicker_DataOd;
        private Button button_Filtruj;
        private Label label3;
        private Label label1;
        private Button button_Pobierz;
        private Button button_Anuluj;
        private Label label_Komunikat;
        private Button button_Podglad;
        private CheckBox checkBox_DataWpisu;
        private Label label_LiczbaDokumentow;
        private Label label2;
        private Panel panel2;
        private Button button_OdznaczWszystkie;
        private Button button_ZaznaczWszystkie;
        private Button button_DokumentyPowiazane;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFakturyPobierzLista));
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            checkBox_DataWpisu = new System.Windows.Forms.CheckBox();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            button_Filtruj = new System.Windows.Forms.Button();
            dateTimePicker_DataDo = new System.Windows.Forms.DateTimePicker();
            dateTimePicker_DataOd = new System.Windows.Forms.DateTimePicker();
            comboBox_StatusyObiegu = new System.Windows.Forms.ComboBox();
            label_Komunikat = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            kDataGridView1 = new Dravodor.eDokumenty.ObslugaEDokumenty.Controls.MyKDataGridView();
            panel1 = new System.Windows.Forms.Panel();
            label_LiczbaDokumentow = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            button_OdznaczWszystkie = new System.Windows.Forms.Button();
            button_DokumentyPowiazane = new System.Windows.Forms.Button();
            button_ZaznaczWszystkie = new System.Windows.Forms.Button();
            button_Podglad = new System.Windows.Forms.Button();
            button_Pobierz = new System.Windows.Forms.Button();
            button_Anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer2)).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kDataGridView1)).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(button_OdznaczWszystkie);
            splitContainer1.Panel2.Controls.Add(button_DokumentyPowiazane);
            splitContainer1.Panel2.Controls.Add(button_ZaznaczWszystkie);
            splitContainer1.Panel2.Controls.Add(button_Podglad);
            splitContainer1.Panel2.Controls.Add(button_Pobierz);
            splitContainer1.Panel2.Controls.Add(button_Anuluj);
            splitContainer1.Size = new System.Drawing.Size(687, 420);
            splitContainer1.SplitterDistance = 574;
            splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer2.IsSplitterFixed = true;
            splitContainer2.Location = new System.Drawing.Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(checkBox_DataWpisu);
            splitContainer2.Panel1.Controls.Add(label3);
            splitContainer2.Panel1.Controls.Add(label1);
            splitContainer2.Panel1.Controls.Add(button_Filtruj);
            splitContainer2.Panel1.Controls.Add(dateTimePicker_DataDo);
            splitContainer2.Panel1.Controls.Add(dateTimePicker_DataOd);
            splitContainer2.Panel1.Controls.Add(comboBox_StatusyObiegu);
            splitContainer2.Panel1.Controls.Add(label_Komunikat);
            splitContainer2.Panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            splitContainer2.Panel1MinSize = 50;
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(panel2);
            splitContainer2.Panel2.Controls.Add(panel1);
            splitContainer2.Size = new System.Drawing.Size(574, 420);
            splitContainer2.TabIndex = 0;
            // 
            // checkBox_DataWpisu
            // 
            checkBox_DataWpisu.AutoSize = true;
            checkBox_DataWpisu.Location = new System.Drawing.Point(137, 7);
            checkBox_DataWpisu.Name = "checkBox_DataWpisu";
            checkBox_DataWpisu.Size = new System.Drawing.Size(97, 17);
            checkBox_DataWpisu.TabIndex = 4;
            checkBox_DataWpisu.Text = "Data wpisu od:";
            checkBox_DataWpisu.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(245, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(22, 13);
            label3.TabIndex = 3;
            label3.Text = "do:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(75, 13);
            label1.TabIndex = 3;
            label1.Text = "Status obiegu:";
            // 
            // button_Filtruj
            // 
            button_Filtruj.Dock = DockStyle.Right;
            button_Filtruj.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources.arrow_refresh;
            button_Filtruj.Location = new System.Drawing.Point(492, 3);
            button_Filtruj.Name = "button_Filtruj";
            button_Filtruj.Size = new System.Drawing.Size(82, 47);
            button_Filtruj.TabIndex = 2;
            button_Filtruj.Text = "Filtruj";
            button_Filtruj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button_Filtruj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button_Filtruj.UseVisualStyleBackColor = true;
            button_Filtruj.Click += button_Filtruj_Click;
            // 
            // dateTimePicker_DataDo
            // 
            dateTimePicker_DataDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker_DataDo.Location = new System.Drawing.Point(247, 25);
            dateTimePicker_DataDo.Name = "dateTimePicker_DataDo";
            dateTimePicker_DataDo.Size = new System.Drawing.Size(104, 20);
            dateTimePicker_DataDo.TabIndex = 1;
            // 
            // dateTimePicker_DataOd
            // 
            dateTimePicker_DataOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker_DataOd.Location = new System.Drawing.Point(137, 25);
            dateTimePicker_DataOd.Name = "dateTimePicker_DataOd";
            dateTimePicker_DataOd.Size = new System.Drawing.Size(104, 20);
            dateTimePicker_DataOd.TabIndex = 1;
            // 
            // comboBox_StatusyObiegu
            // 
            comboBox_StatusyObiegu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_StatusyObiegu.FormattingEnabled = true;
            comboBox_StatusyObiegu.Location = new System.Drawing.Point(9, 24);
            comboBox_StatusyObiegu.Name = "comboBox_StatusyObiegu";
            comboBox_StatusyObiegu.Size = new System.Drawing.Size(121, 21);
            comboBox_StatusyObiegu.TabIndex = 0;
            // 
            // label_Komunikat
            // 
            label_Komunikat.AutoSize = true;
            label_Komunikat.Location = new System.Drawing.Point(357, 30);
            label_Komunikat.Name = "label_Komunikat";
            label_Komunikat.Size = new System.Drawing.Size(57, 13);
            label_Komunikat.TabIndex = 3;
            label_Komunikat.Text = "Komunikat";
            // 
            // panel2
            // 
            panel2.Controls.Add(kDataGridView1);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(2);
            panel2.Size = new System.Drawing.Size(574, 346);
            panel2.TabIndex = 2;
            // 
            // kDataGridView1
            // 
            kDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            kDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            kDataGridView1.KDymekWlaczony = true;
            kDataGridView1.KZezwolNaFiltrowanie = true;
            kDataGridView1.Location = new System.Drawing.Point(2, 2);
            kDataGridView1.Name = "kDataGridView1";
            kDataGridView1.Size = new System.Drawing.Size(570, 342);
            kDataGridView1.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(label_LiczbaDokumentow);
            panel1.Controls.Add(label2);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 346);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(574, 20);
            panel1.TabIndex = 0;
            // 
            // label_LiczbaDokumentow
            // 
            label_LiczbaDokumentow.AutoSize = true;
            label_LiczbaDokumentow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label_LiczbaDokumentow.ForeColor = System.Drawing.Color.Navy;
            label_LiczbaDokumentow.Location = new System.Drawing.Point(110, 4);
            label_LiczbaDokumentow.Name = "label_LiczbaDokumentow";
            label_LiczbaDokumentow.Size = new System.Drawing.Size(14, 13);
            label_LiczbaDokumentow.TabIndex = 1;
            label_LiczbaDokumentow.Text = "0";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(105, 13);
            label2.TabIndex = 0;
            label2.Text = "Liczba dokumentów:";
            // 
            // button_OdznaczWszystkie
            // 
            button_OdznaczWszystkie.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_OdznaczWszystkie.Image = (System.Drawing.Image)resources.GetObject("button_OdznaczWszystkie.Image");
            button_OdznaczWszystkie.Location = new System.Drawing.Point(9, 123);
            button_OdznaczWszystkie.Name = "button_OdznaczWszystkie";
            button_OdznaczWszystkie.Size = new System.Drawing.Size(90, 36);
            button_OdznaczWszystkie.TabIndex = 2;
            button_OdznaczWszystkie.Text = "Odznacz wszystkie";
            button_OdznaczWszystkie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button_OdznaczWszystkie.TextImageRelation = TextImageRelation.ImageBeforeText;
            button_OdznaczWszystkie.UseVisualStyleBackColor = true;
            // 
            // button_DokumentyPowiazane
            // 
            button_DokumentyPowiazane.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DokumentyPowiazane.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources._dokumenty_powiazane;
            button_DokumentyPowiazane.Location = new System.Drawing.Point(9, 39);
            button_DokumentyPowiazane.Name = "button_DokumentyPowiazane";
            button_DokumentyPowiazane.Size = new System.Drawing.Size(90, 36);
            button_DokumentyPowiazane.TabIndex = 2;
            button_DokumentyPowiazane.Text = "Dokumenty powiązane";
            button_DokumentyPowiazane.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button_DokumentyPowiazane.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button_DokumentyPowiazane.UseVisualStyleBackColor = true;
            // 
            // button_ZaznaczWszystkie
            // 
            button_ZaznaczWszystkie.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_ZaznaczWszystkie.Image = (System.Drawing.Image)resources.GetObject("button_ZaznaczWszystkie.Image");
            button_ZaznaczWszystkie.Location = new System.Drawing.Point(9, 81);
            button_ZaznaczWszystkie.Name = "button_ZaznaczWszystkie";
            button_ZaznaczWszystkie.Size = new System.Drawing.Size(90, 36);
            button_ZaznaczWszystkie.TabIndex = 2;
            button_ZaznaczWszystkie.Text = "Zaznacz wszystkie";
            button_ZaznaczWszystkie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button_ZaznaczWszystkie.TextImageRelation = TextImageRelation.ImageBeforeText;
            button_ZaznaczWszystkie.UseVisualStyleBackColor = true;
            // 
            // button_Podglad
            // 
            button_Podglad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Podglad.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources.page_white_magnify;
            button_Podglad.Location = new System.Drawing.Point(9, 3);
            button_Podglad.Name = "button_Podglad";
            button_Podglad.Size = new System.Drawing.Size(90, 30);
            button_Podglad.TabIndex = 2;
            button_Podglad.Text = "Podgląd";
            button_Podglad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button_Podglad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button_Podglad.UseVisualStyleBackColor = true;
            button_Podglad.Click += button_Podglad_Click;
            // 
            // button_Pobierz
            // 
            button_Pobierz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_Pobierz.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources._pobierz;
            button_Pobierz.Location = new System.Drawing.Point(9, 342);
            button_Pobierz.Name = "button_Pobierz";
            button_Pobierz.Size = new System.Drawing.Size(90, 30);
            button_Pobierz.TabIndex = 2;
            button_Pobierz.Text = "Pobierz";
            button_Pobierz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button_Pobierz.TextImageRelation = TextImageRelation.ImageBeforeText;
            button_Pobierz.UseVisualStyleBackColor = true;
            button_Pobierz.Click += button_Pobierz_Click;
            // 
            // button_Anuluj
            // 
            button_Anuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_Anuluj.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources._anuluj;
            button_Anuluj.Location = new System.Drawing.Point(9, 378);
            button_Anuluj.Name = "button_Anuluj";
            button_Anuluj.Size = new System.Drawing.Size(90, 30);
            button_Anuluj.TabIndex = 2;
            button_Anuluj.Text = "Anuluj";
            button_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button_Anuluj.UseVisualStyleBackColor = true;
            button_Anuluj.Click += button_Anuluj_Click;
            // 
            // FormFakturyPobierzLista
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(687, 420);
            Controls.Add(splitContainer1);
            MinimumSize = new System.Drawing.Size(600, 400);
            Name = "FormFakturyPobierzLista";
            Text = "eDokumenty - lista dokumentów";
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel1.PerformLayout();
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer2)).EndInit();
            splitContainer2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kDataGridView1)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
