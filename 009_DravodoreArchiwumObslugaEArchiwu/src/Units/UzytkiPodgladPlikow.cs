/*
 * Links the file preview component to the current configuration and maps format identifiers to
 * preview data formats.
 */
using System;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow;
using static Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.KontrolkaPodgladPlikow;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public class UzytkiPodgladPlikow
    {
        public static bool CzyBlokadaPodgladuRozszerzenia(string rozszerzenie)
        {
            // The blocked extension list comes from eA.Konfig.BlokadaPodgladuRozszerzen, while
            // PodgladPlikow.Uzytki makes the decision.
            return Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Uzytki.CzyBlokadaPodgladuRozszerzenia(rozszerzenie, eA.Konfig.BlokadaPodgladuRozszerzen);
        }

        internal static TrybPodgladuPdf ZwrocTrybPodgladuPdf()
        {
            // The user-level PDF preview mode goes through ExtIsNullOrWhitespace with the global
            // COM_TrybPodgladuPDF as its argument before PodgladPlikow.Uzytki resolves the mode.
            return Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Uzytki.ZwrocTrybPodgladuPdf(eA.Konfig.COM_TrybPodgladuPDFUzytkownika.ExtIsNullOrWhitespace(eA.Konfig.COM_TrybPodgladuPDF));
        }

        public static FormatDanych WybierzFormatPodgladu(String idFormatuPliku)
        {
            // Matching is exact and case-sensitive, so "pdf" or "Obraz" fall through to INNY, and
            // a null identifier throws NullReferenceException.
            if (idFormatuPliku.Equals("OBRAZ"))
            {
                return FormatDanych.JPEG;
            }
            if (idFormatuPliku.Equals("PDF"))
            {
                return FormatDanych.PDF;
            }
            if (idFormatuPliku.Equals("XML"))
            {
                return FormatDanych.XML;
            }
            if (idFormatuPliku.Equals("DOK"))
            {
                return FormatDanych.DOK;
            }
            if (idFormatuPliku.Equals("TXT"))
            {
                return FormatDanych.TXT;
            }
            if (idFormatuPliku.Equals("HTML"))
            {
                return FormatDanych.HTML;
            }
            if (idFormatuPliku.Equals("EPUB"))
            {
                return FormatDanych.EPUB;
            }
            if (idFormatuPliku.Equals("MHT"))
            {
                return FormatDanych.MHT;
            }
            return FormatDanych.INNY;
        }
    }
}
