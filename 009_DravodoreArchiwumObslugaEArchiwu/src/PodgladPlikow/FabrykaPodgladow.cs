/*
 * Chooses and builds the preview control for a file's data format and returns it through
 * IKontrolkaPodgladuIntf, which KontrolkaPodgladPlikow.Inicjalizuj then docks and initialises. The
 * PDF control depends on the requested PDF mode. The XML control depends on the file-type symbol
 * and on whether FabrykaKonwerterowDanychDoPodgladu returns a converter. Each call creates a new
 * instance, which the caller owns and disposes.
 */
using System;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.KonwerteryDanychDoPodgladu;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    static class FabrykaPodgladow {

        internal static IKontrolkaPodgladuIntf ZwrocPodglad(KontrolkaPodgladPlikow.FormatDanych formatDanych, TrybPodgladuPdf trybPdf, string symbolTypuPliku) {
            switch (formatDanych) {
                case KontrolkaPodgladPlikow.FormatDanych.PDF: {
                        // Because the try wraps the mode switch, an unknown TrybPodgladuPdf value
                        // and any failure inside a PDF control constructor both reach the caller
                        // as the same outer exception, with the original kept as InnerException.
                        try {
                            switch (trybPdf) {
                                case TrybPodgladuPdf.ActiveX:
                                    return new PodgladPdf();
                                case TrybPodgladuPdf.WebBrowser:
                                    return new PodgladPdf2();
                                case TrybPodgladuPdf.System:
                                    return new PodgladZewnetrzny();
                                default:
                                    throw new Exception("Nieobsługiwany tryb podglądu PDF");
                            }
                        } catch (Exception ex) {
                            throw new Exception("Błąd podczas wywołania podglądu PDF", ex);
                        }
                    }
                case KontrolkaPodgladPlikow.FormatDanych.JPEG:
                    return new PodgladJpeg();
                case KontrolkaPodgladPlikow.FormatDanych.INNY:
                    return new PodgladZewnetrzny();

                case KontrolkaPodgladPlikow.FormatDanych.XML:

                    IKonwerterDanychDoPodgladu konwerterXml = FabrykaKonwerterowDanychDoPodgladu.ZwrocKonwerterDanych(formatDanych, symbolTypuPliku);
                    // The two KSeF symbols are tested before the converter null check, so those
                    // file types always get PodgladKsef, even when no converter was returned.
                    if (symbolTypuPliku == Units.Stale.TypyPlikow_Symbole.FakturaSprzedazyKsef || symbolTypuPliku == Units.Stale.TypyPlikow_Symbole.FakturaZakupuKsef) {
                        return new PodgladKsef(konwerterXml);
                    } else {
                        if (konwerterXml != null) {
                            return new PodgladXmlZHtml(konwerterXml);
                        } else {
                            return new PodgladXml();
                        }
                    }

                case KontrolkaPodgladPlikow.FormatDanych.HTML:
                    // Unlike the XML branch, this branch passes the converter to PodgladHtml
                    // without a null check.
                    IKonwerterDanychDoPodgladu konwerterHtml = FabrykaKonwerterowDanychDoPodgladu.ZwrocKonwerterDanych(formatDanych, symbolTypuPliku);
                    return new PodgladHtml(konwerterHtml);
                case KontrolkaPodgladPlikow.FormatDanych.TXT:
                    return new PodgladTxt();
                // Covers DOK, EPUB and MHT, which get the same external viewer as INNY.
                default:
                    return new PodgladZewnetrzny();
            }
        }
    }
}
