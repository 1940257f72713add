/*
 * Shows one document from the eDokWS web service in a modal dialog, together with its related
 * documents and its attachments, each in its own grid. The constructor wires the buttons, defines
 * grid columns and then loads data. The main document must load first, because its TYP_DOKUMENTU
 * decides whether the related-documents and attachments panes are filled or collapsed. A non-blank
 * company NIP selects the NIP-based service calls; otherwise the calls keyed by the CSK company id
 * are used. The lower two grids bind through BindingSources, and the Current row of each drives
 * the preview, binder-number, open and save actions.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.Forms;

using System.Linq;

using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj;
using DokumentZwrocDaneXML = Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.DokumentZwrocDaneXML;
using DokPowiazaneListaPelnaPowiazanychWgNipXML = Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.DokPowiazaneListaPelnaPowiazanychWgNipXML;
using ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML = Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML;
using Dravodor.eDokumenty.ObslugaEDokumenty.Controls;

using Dravodor.Tools;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

//=============================================================================
internal partial class FormDokumentyPowiazane : FormaBazowa
{
    private string _idDokumentu;
    private readonly eDokWS _eDokWS;
    private readonly string _idFirmyCSK;
    private readonly string _nipFirmy;
    private DataView _DV_Dokument;
    private DataView _DV_DokPowiazane;
    /// <summary>
    /// Created once in the constructor and kept for the form's life; a reload only swaps its
    /// DataSource, so button handlers always read Current from this same object.
    /// </summary>
    private BindingSource _BS_DokPowiazane;
    private DataView _DV_Zalaczniki;
    private BindingSource _BS_Zalaczniki;
    private Klasy.Uzytki _uzytki;
    private FileTools _fileTools;
    /// <summary>
    /// First row of the loaded document list, or null when the service returned no rows; both the
    /// type checks and the document preview read it.
    /// </summary>
    private DokumentZwrocDaneXML.DOKUMENT _dokument;

    //=============================================================================
    public static void Wyswietl(eDokWS eDokWS, string idDokumentu, string idFirmyCSK, string nipFirmy)
    {
        // The using declaration disposes the form once ShowDialog returns, so callers get no form
        // back.
        using var f = new FormDokumentyPowiazane(eDokWS, idDokumentu, idFirmyCSK, nipFirmy);
        f.ShowDialog();
    }

    //=============================================================================
    public FormDokumentyPowiazane(eDokWS eDokWS, string idDokumentu, string idFirmyCSK, string nipFirmy)
    {
        InitializeComponent();

        _idFirmyCSK = idFirmyCSK;
        _nipFirmy = nipFirmy;
        _eDokWS = eDokWS;
        _idDokumentu = idDokumentu;
        _uzytki = new Klasy.Uzytki();
        _fileTools = new FileTools();

        _BS_DokPowiazane = new BindingSource();
        _BS_Zalaczniki = new BindingSource();

        // Column widths are sized from the displayed cells, which only exist once the form is
        // shown with data bound, so this waits for Shown instead of running in the constructor.
        Shown += (s, e) =>
        {
            UstawSzerokoscKolumnGridow();
        };
                
        button_Zamknij.Click += (s, e) =>
        {
            Close();
        };

        button_PodgladDokumentu.Click += (s, e) =>
        {
            PodgladDokumentu();
        };

        button_PodgladDokPow.Click += (s, e) =>
        {
            PodgladDokPow();
        };

        button_UstawNrSegregatora.Click += (s, e) =>
        {
            UstawNrSegregatora();
        };

        button_ZalacznikZapisz.Click += (s, e) =>
        {
            ZalacznikZapisz();
        };

        button_ZalacznikOtworz.Click += (s, e) =>
        {
            ZalacznikOtworz();
        };

        // Columns are defined, with AutoGenerateColumns off, before any DataSource is assigned, so
        // each grid shows only the columns listed in KonfigurujGridy.
        KonfigurujGridy();

        PobierzDane();
    }

    //=============================================================================
    private void UstawSzerokoscKolumnGridow()
    {
        grid_Dokument.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        grid_DokPowiazane.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        grid_Zalaczniki.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
    }

    //=============================================================================
    private void PobierzDane()
    {
        // PobierzDaneDokumentu sets _dokument, which the next two calls test; in any other order
        // the type would be null and both panes would collapse.
        PobierzDaneDokumentu();
        PobierzListeDokumentowPowiazanych();
        PobierzListeZalacznikow();
    }
    
    //=============================================================================
    private void PobierzDaneDokumentu()
    {
        var rDokumentyListaPelna = _eDokWS.DokumentZwrocDaneXML(_idDokumentu).XmlToObject<DokumentZwrocDaneXML.DOKUMENTY_LISTA_PELNA>();
        _DV_Dokument = rDokumentyListaPelna.DOKUMENT.ExtToDataView();
        _dokument = rDokumentyListaPelna.DOKUMENT.FirstOrDefault();
        grid_Dokument.DataSource = _DV_Dokument;
    }

    //=============================================================================
    private void PobierzListeDokumentowPowiazanych()
    {
        // Related documents are loaded only for these seven types; any other type, or a null
        // _dokument, collapses the upper pane. For example, type "NO" gets attachments but no
        // related documents.
        if (new List<string> { "FV", "FK", "SD", "SK", "FZ", "FC", "FR" }.Contains(_dokument?.TYP_DOKUMENTU))
        {
            // A blank NIP selects the CSK-keyed call; both responses are then parsed into the same
            // WgNip class.
            var xml = _nipFirmy.ExtIsNullOrWhitespace() 
                ? _eDokWS.DokPowiazaneListaPelnaPowiazanychXML(_idDokumentu, _idFirmyCSK) 
                : _eDokWS.DokPowiazaneListaPelnaPowiazanychWgNipXML(_idDokumentu, _nipFirmy);  

            var r = xml.XmlToObject<DokPowiazaneListaPelnaPowiazanychWgNipXML.DOK_POWIAZANE_LISTA_PELNA>();
            _DV_DokPowiazane = r.DOKUMENT.ExtToDataView();
            // This method also runs after a binder number is saved; assigning a new DataView here
            // rebinds the grid to the fresh list.
            _BS_DokPowiazane.DataSource = _DV_DokPowiazane;
            grid_DokPowiazane.DataSource = _BS_DokPowiazane;
        }
        else
        {
            splitContainer1.Panel1Collapsed = true;
        }
    }

    //=============================================================================
    private void PobierzListeZalacznikow()
    {
        // The same types as for related documents, plus "NO".
        if (new List<string> { "FV", "FK", "SD", "SK", "FZ", "FC", "FR", "NO" }.Contains(_dokument?.TYP_DOKUMENTU))
        {
            var xml = _nipFirmy.ExtIsNullOrWhitespace() 
                ? _eDokWS.ZalacznikiListaPelnaDlaPaczkiFakturyXML(_idDokumentu, _idFirmyCSK, "") 
                : _eDokWS.ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML(_idDokumentu, _nipFirmy, ""); 

            var r = xml.XmlToObject<ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML.ZALACZNIKI_LISTA_PELNA>();
            _DV_Zalaczniki = r.ZALACZNIK.ExtToDataView();
            _BS_Zalaczniki.DataSource = _DV_Zalaczniki;
            grid_Zalaczniki.DataSource = _BS_Zalaczniki;
        }
        else
        {
            splitContainer1.Panel2Collapsed = true;
        }
    }

    //=============================================================================
    private void KonfigurujGridy()
    {
        // Each column name must match a field name in the DataView built from the XML, or that
        // column stays empty.
        void KonfigurujGrid_Dokument()
        {
            var grid = grid_Dokument;
            grid.AutoGenerateColumns = false;
            _uzytki.DodajKolumneText(grid, "NR_DOK", "Numer dokumentu");
            _uzytki.DodajKolumneText(grid, "DATA_WYSTAWIENIA", "Data wystawienia");
            _uzytki.DodajKolumneText(grid, "NAZWA_PELNA_1_NAD", "Nadawca");
            _uzytki.DodajKolumneText(grid, "NAZWA_PELNA_1_ODB", "Odbiorca");
            _uzytki.DodajKolumneText(grid, "NAZWA_STATUSU_ZGOD", "Status zgodności");
        }

        void KonfigurujGrid_DokPowiazane()
        {
            var grid = grid_DokPowiazane;
            grid.AutoGenerateColumns = false;
            _uzytki.DodajKolumneText(grid, "NR_DOK", "Numer dokumentu");
            _uzytki.DodajKolumneText(grid, "DATA_WYSTAWIENIA", "Data wystawienia");
            _uzytki.DodajKolumneText(grid, "ZRODLO_PAPIERU", "Źródło papieru");
            _uzytki.DodajKolumneText(grid, "NUMER_SEGREGATORA", "Numer segregatora");
            _uzytki.DodajKolumneText(grid, "DOK_POW_KLUCZ_DODATKOWY", "Klucz dodatkowy");
            _uzytki.DodajKolumneText(grid, "TYP_DOKUMENTU", "Typ dokumentu");
        }

        void KonfigurujGrid_Zalaczniki()
        {
            var grid = grid_Zalaczniki;
            grid.AutoGenerateColumns = false;
            _uzytki.DodajKolumneText(grid, "NAZWA_PLIKU", "Nazwa pliku");
        }

        KonfigurujGrid_Dokument();
        KonfigurujGrid_DokPowiazane();
        KonfigurujGrid_Zalaczniki();
    }

    //=============================================================================
    private void PodgladDokumentu()
    {
        // Does nothing when no document row was returned.
        if (_dokument is { })
        {
            FormPodgladDokumentu.Wyswietl(_eDokWS, _dokument.ID_DOKUMENTU, _dokument.NR_DOK, _dokument.TYP_DOKUMENTU);
        }
    }

    //=============================================================================
    private void PodgladDokPow()
    {
        // Current is null when the grid has no rows, and the preview is then skipped.
        var row = _BS_DokPowiazane.Current as DataRowView;
        if (row is { })
        {
            FormPodgladDokumentu.Wyswietl(_eDokWS, row["ID_DOKUMENTU"].ExtToString(), row["NR_DOK"].ExtToString(), row["TYP_DOKUMENTU"].ExtToString());
        }
    }

    //=============================================================================
    private void UstawNrSegregatora()
    {
        var row = _BS_DokPowiazane.Current as DataRowView;
        if (row is null) { return; }

        var idDokPow = row["ID_DOKUMENTU"].ExtToString();
        var zrodloPapieru = row["ZRODLO_PAPIERU"].ExtToString();

        // The list is reloaded only when the dialog returns true; the main document and the
        // attachment list stay as they are.
        if (FormNrSegregatora.Wyswietl(_eDokWS, idDokPow, zrodloPapieru))
        {
            // odśwież tylko listę dokumentów powiązanych
            PobierzListeDokumentowPowiazanych();
        }
    }

    //=============================================================================
    private void ZalacznikOtworz()
    {
        var row = _BS_Zalaczniki.Current as DataRowView;
        if (row is null) { return; }
        // The finally block closes the wait window even if the download, the write or the file
        // launch throws.
        OknoOczekiwaniaWyswietl();
        try
        {
            var nazwaPliku = row["NAZWA_PLIKU"].ExtToString();
            // The file name given by the service is discarded; the name in the grid row is used
            // instead.
            var plik = _eDokWS.ZalacznikZwroc(row["ID_ZALACZNIKA_ALT"].ExtToString(), out _);

            // The name is cleaned with '_' as the replacement character and placed in a new
            // temporary folder. The path is registered for deletion before the write, and the path
            // returned by ZapiszPlik is the one that gets opened.
            var sciezkaCalaPliku = Path.Combine(_fileTools.UtworzFolderTymczasowy(), _fileTools.OczyscNazwePliku(nazwaPliku, '_'));
            _fileTools.ZarejestrujPlikTymczasowyDoUsuniecia(sciezkaCalaPliku);
            sciezkaCalaPliku = _fileTools.ZapiszPlik(sciezkaCalaPliku, plik, true);

            _uzytki.OtworzPlikWDomyslnejAplikacji(sciezkaCalaPliku);
        }
        finally
        {
            OknoOczekiwaniaZamknij();
        }
    }

    //=============================================================================
    private void ZalacznikZapisz()
    {
        var row = _BS_Zalaczniki.Current as DataRowView;
        if (row is null) { return; }
        OknoOczekiwaniaWyswietl();
        try
        {
            // Here, unlike in ZalacznikOtworz, the service's file name is used as the default name
            // in the save dialog.
            var plik = _eDokWS.ZalacznikZwroc(row["ID_ZALACZNIKA_ALT"].ExtToString(), out var nazwaPliku);

            var znanyPlik = _uzytki.OknoZapiszPlik("Zapisz załącznik", nazwaPliku);

            // A blank path means the dialog was cancelled, and nothing is written.
            if (!znanyPlik.ExtIsNullOrWhitespace())
            {
                // File.WriteAllBytes replaces any existing file at the chosen path.
                File.WriteAllBytes(znanyPlik, plik);
                MessageBox.Show("Zapisano załącznik jako:\n\n" + znanyPlik);
            }
        }
        finally
        {
            OknoOczekiwaniaZamknij();
        }
    }
}
