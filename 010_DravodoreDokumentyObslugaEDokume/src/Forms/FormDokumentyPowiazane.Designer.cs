namespace Dravodor.eDokumenty.ObslugaEDokumenty.Forms;

partial class FormDokumentyPowiazane
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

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
        this.groupBox_Dokument = new System.Windows.Forms.GroupBox();
        this.panel1 = new System.Windows.Forms.Panel();
        this.grid_Dokument = new Dravodor.eDokumenty.ObslugaEDokumenty.Controls.MyKDataGridView();
        this.panel5 = new System.Windows.Forms.Panel();
        this.button_PodgladDokumentu = new System.Windows.Forms.Button();
        this.groupBox_DokumentyPowiazane = new System.Windows.Forms.GroupBox();
        this.panel2 = new System.Windows.Forms.Panel();
        this.grid_DokPowiazane = new Dravodor.eDokumenty.ObslugaEDokumenty.Controls.MyKDataGridView();
        this.panel6 = new System.Windows.Forms.Panel();
        this.button_UstawNrSegregatora = new System.Windows.Forms.Button();
        this.button_PodgladDokPow = new System.Windows.Forms.Button();
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.groupBox_Zalaczniki = new System.Windows.Forms.GroupBox();
        this.panel3 = new System.Windows.Forms.Panel();
        this.grid_Zalaczniki = new Dravodor.eDokumenty.ObslugaEDokumenty.Controls.MyKDataGridView();
        this.panel7 = new System.Windows.Forms.Panel();
        this.button_ZalacznikOtworz = new System.Windows.Forms.Button();
        this.button_ZalacznikZapisz = new System.Windows.Forms.Button();
        this.panel4 = new System.Windows.Forms.Panel();
        this.button_Zamknij = new System.Windows.Forms.Button();
        this.groupBox_Dokument.SuspendLayout();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grid_Dokument)).BeginInit();
        this.panel5.SuspendLayout();
        this.groupBox_DokumentyPowiazane.SuspendLayout();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grid_DokPowiazane)).BeginInit();
        this.panel6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.groupBox_Zalaczniki.SuspendLayout();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grid_Zalaczniki)).BeginInit();
        this.panel7.SuspendLayout();
        this.panel4.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox_Dokument
        // 
        this.groupBox_Dokument.Controls.Add(this.panel1);
        this.groupBox_Dokument.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBox_Dokument.Location = new System.Drawing.Point(0, 0);
        this.groupBox_Dokument.Name = "groupBox_Dokument";
        this.groupBox_Dokument.Size = new System.Drawing.Size(800, 85);
        this.groupBox_Dokument.TabIndex = 0;
        this.groupBox_Dokument.TabStop = false;
        this.groupBox_Dokument.Text = "Dokument";
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.grid_Dokument);
        this.panel1.Controls.Add(this.panel5);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(3, 16);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(794, 66);
        this.panel1.TabIndex = 0;
        // 
        // grid_Dokument
        // 
        this.grid_Dokument.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grid_Dokument.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grid_Dokument.KDymekWlaczony = true;
        this.grid_Dokument.KZezwolNaFiltrowanie = true;
        this.grid_Dokument.Location = new System.Drawing.Point(0, 0);
        this.grid_Dokument.Name = "grid_Dokument";
        this.grid_Dokument.Size = new System.Drawing.Size(694, 66);
        this.grid_Dokument.TabIndex = 0;
        // 
        // panel5
        // 
        this.panel5.Controls.Add(this.button_PodgladDokumentu);
        this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel5.Location = new System.Drawing.Point(694, 0);
        this.panel5.Name = "panel5";
        this.panel5.Size = new System.Drawing.Size(100, 66);
        this.panel5.TabIndex = 1;
        // 
        // button_PodgladDokumentu
        // 
        this.button_PodgladDokumentu.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources.page_white_magnify;
        this.button_PodgladDokumentu.Location = new System.Drawing.Point(6, 3);
        this.button_PodgladDokumentu.Name = "button_PodgladDokumentu";
        this.button_PodgladDokumentu.Size = new System.Drawing.Size(90, 40);
        this.button_PodgladDokumentu.TabIndex = 0;
        this.button_PodgladDokumentu.Text = "Podgląd dokumentu";
        this.button_PodgladDokumentu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.button_PodgladDokumentu.UseVisualStyleBackColor = true;
        // 
        // groupBox_DokumentyPowiazane
        // 
        this.groupBox_DokumentyPowiazane.Controls.Add(this.panel2);
        this.groupBox_DokumentyPowiazane.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupBox_DokumentyPowiazane.Location = new System.Drawing.Point(0, 0);
        this.groupBox_DokumentyPowiazane.Name = "groupBox_DokumentyPowiazane";
        this.groupBox_DokumentyPowiazane.Size = new System.Drawing.Size(800, 142);
        this.groupBox_DokumentyPowiazane.TabIndex = 1;
        this.groupBox_DokumentyPowiazane.TabStop = false;
        this.groupBox_DokumentyPowiazane.Text = "Dokumenty powiązane";
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.grid_DokPowiazane);
        this.panel2.Controls.Add(this.panel6);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel2.Location = new System.Drawing.Point(3, 16);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(794, 123);
        this.panel2.TabIndex = 0;
        // 
        // grid_DokPowiazane
        // 
        this.grid_DokPowiazane.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grid_DokPowiazane.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grid_DokPowiazane.KDymekWlaczony = true;
        this.grid_DokPowiazane.KZezwolNaFiltrowanie = true;
        this.grid_DokPowiazane.Location = new System.Drawing.Point(0, 0);
        this.grid_DokPowiazane.Name = "grid_DokPowiazane";
        this.grid_DokPowiazane.Size = new System.Drawing.Size(694, 123);
        this.grid_DokPowiazane.TabIndex = 0;
        // 
        // panel6
        // 
        this.panel6.Controls.Add(this.button_UstawNrSegregatora);
        this.panel6.Controls.Add(this.button_PodgladDokPow);
        this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel6.Location = new System.Drawing.Point(694, 0);
        this.panel6.Name = "panel6";
        this.panel6.Size = new System.Drawing.Size(100, 123);
        this.panel6.TabIndex = 1;
        // 
        // button_UstawNrSegregatora
        // 
        this.button_UstawNrSegregatora.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources._ustaw_nr_segregatora;
        this.button_UstawNrSegregatora.Location = new System.Drawing.Point(5, 49);
        this.button_UstawNrSegregatora.Name = "button_UstawNrSegregatora";
        this.button_UstawNrSegregatora.Size = new System.Drawing.Size(90, 50);
        this.button_UstawNrSegregatora.TabIndex = 0;
        this.button_UstawNrSegregatora.Text = "Ustaw numer segregatora";
        this.button_UstawNrSegregatora.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.button_UstawNrSegregatora.UseVisualStyleBackColor = true;
        // 
        // button_PodgladDokPow
        // 
        this.button_PodgladDokPow.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources.page_white_magnify;
        this.button_PodgladDokPow.Location = new System.Drawing.Point(5, 3);
        this.button_PodgladDokPow.Name = "button_PodgladDokPow";
        this.button_PodgladDokPow.Size = new System.Drawing.Size(90, 40);
        this.button_PodgladDokPow.TabIndex = 0;
        this.button_PodgladDokPow.Text = "Podgląd dok. pow.";
        this.button_PodgladDokPow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.button_PodgladDokPow.UseVisualStyleBackColor = true;
        // 
        // splitContainer1
        // 
        this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer1.Location = new System.Drawing.Point(0, 85);
        this.splitContainer1.Name = "splitContainer1";
        this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.Controls.Add(this.groupBox_DokumentyPowiazane);
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.Controls.Add(this.groupBox_Zalaczniki);
        this.splitContainer1.Size = new System.Drawing.Size(800, 336);
        this.splitContainer1.SplitterDistance = 142;
        this.splitContainer1.TabIndex = 2;
        // 
        // groupBox_Zalaczniki
        // 
        this.groupBox_Zalaczniki.Controls.Add(this.panel3);
        this.groupBox_Zalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupBox_Zalaczniki.Location = new System.Drawing.Point(0, 0);
        this.groupBox_Zalaczniki.Name = "groupBox_Zalaczniki";
        this.groupBox_Zalaczniki.Size = new System.Drawing.Size(800, 190);
        this.groupBox_Zalaczniki.TabIndex = 2;
        this.groupBox_Zalaczniki.TabStop = false;
        this.groupBox_Zalaczniki.Text = "Załączniki";
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.grid_Zalaczniki);
        this.panel3.Controls.Add(this.panel7);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel3.Location = new System.Drawing.Point(3, 16);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(794, 171);
        this.panel3.TabIndex = 0;
        // 
        // grid_Zalaczniki
        // 
        this.grid_Zalaczniki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grid_Zalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grid_Zalaczniki.KDymekWlaczony = true;
        this.grid_Zalaczniki.KZezwolNaFiltrowanie = true;
        this.grid_Zalaczniki.Location = new System.Drawing.Point(0, 0);
        this.grid_Zalaczniki.Name = "grid_Zalaczniki";
        this.grid_Zalaczniki.Size = new System.Drawing.Size(694, 171);
        this.grid_Zalaczniki.TabIndex = 0;
        // 
        // panel7
        // 
        this.panel7.Controls.Add(this.button_ZalacznikOtworz);
        this.panel7.Controls.Add(this.button_ZalacznikZapisz);
        this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel7.Location = new System.Drawing.Point(694, 0);
        this.panel7.Name = "panel7";
        this.panel7.Size = new System.Drawing.Size(100, 171);
        this.panel7.TabIndex = 1;
        // 
        // button_ZalacznikOtworz
        // 
        this.button_ZalacznikOtworz.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources._uruchom;
        this.button_ZalacznikOtworz.Location = new System.Drawing.Point(5, 49);
        this.button_ZalacznikOtworz.Name = "button_ZalacznikOtworz";
        this.button_ZalacznikOtworz.Size = new System.Drawing.Size(90, 40);
        this.button_ZalacznikOtworz.TabIndex = 0;
        this.button_ZalacznikOtworz.Text = "Otwórz załącznik";
        this.button_ZalacznikOtworz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.button_ZalacznikOtworz.UseVisualStyleBackColor = true;
        // 
        // button_ZalacznikZapisz
        // 
        this.button_ZalacznikZapisz.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources._zapisz;
        this.button_ZalacznikZapisz.Location = new System.Drawing.Point(5, 3);
        this.button_ZalacznikZapisz.Name = "button_ZalacznikZapisz";
        this.button_ZalacznikZapisz.Size = new System.Drawing.Size(90, 40);
        this.button_ZalacznikZapisz.TabIndex = 0;
        this.button_ZalacznikZapisz.Text = "Zapisz załącznik";
        this.button_ZalacznikZapisz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.button_ZalacznikZapisz.UseVisualStyleBackColor = true;
        // 
        // panel4
        // 
        this.panel4.Controls.Add(this.button_Zamknij);
        this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel4.Location = new System.Drawing.Point(0, 421);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(800, 29);
        this.panel4.TabIndex = 4;
        // 
        // button_Zamknij
        // 
        this.button_Zamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.button_Zamknij.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources.door;
        this.button_Zamknij.Location = new System.Drawing.Point(721, 3);
        this.button_Zamknij.Name = "button_Zamknij";
        this.button_Zamknij.Size = new System.Drawing.Size(70, 23);
        this.button_Zamknij.TabIndex = 0;
        this.button_Zamknij.Text = "Zamknij";
        this.button_Zamknij.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.button_Zamknij.UseVisualStyleBackColor = true;
        // 
        // FormDokumentyPowiazane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(800, 450);
        this.Controls.Add(this.splitContainer1);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.groupBox_Dokument);
        this.MinimumSize = new System.Drawing.Size(600, 400);
        this.Name = "FormDokumentyPowiazane";
        this.Text = "Dokumenty powiązane";
        this.groupBox_Dokument.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grid_Dokument)).EndInit();
        this.panel5.ResumeLayout(false);
        this.groupBox_DokumentyPowiazane.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grid_DokPowiazane)).EndInit();
        this.panel6.ResumeLayout(false);
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
        this.splitContainer1.ResumeLayout(false);
        this.groupBox_Zalaczniki.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grid_Zalaczniki)).EndInit();
        this.panel7.ResumeLayout(false);
        this.panel4.ResumeLayout(false);
        this.ResumeLayout(false);

    }

#endregion

    private System.Windows.Forms.GroupBox groupBox_Dokument;
    private System.Windows.Forms.Panel panel1;
    private Dravodor.eDokumenty.ObslugaEDokumenty.Controls.MyKDataGridView grid_Dokument;
    private System.Windows.Forms.GroupBox groupBox_DokumentyPowiazane;
    private System.Windows.Forms.Panel panel2;
    private Dravodor.eDokumenty.ObslugaEDokumenty.Controls.MyKDataGridView grid_DokPowiazane;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Button button_Zamknij;
    private System.Windows.Forms.GroupBox groupBox_Zalaczniki;
    private System.Windows.Forms.Panel panel3;
    private Dravodor.eDokumenty.ObslugaEDokumenty.Controls.MyKDataGridView grid_Zalaczniki;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Button button_PodgladDokumentu;
    private System.Windows.Forms.Button button_UstawNrSegregatora;
    private System.Windows.Forms.Button button_ZalacznikZapisz;
    private System.Windows.Forms.Button button_ZalacznikOtworz;
    private System.Windows.Forms.Button button_PodgladDokPow;
}
