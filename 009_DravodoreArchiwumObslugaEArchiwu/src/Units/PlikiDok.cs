/*
 * Stores and reads document files kept in the database, where each PLIKI_DOK row points through
 * ID_DANE_BIN to a binary record saved together with its compression type. The readers find that
 * binary id by internal id, by alternate GUID or by external file id, then pass it to
 * DaneBinZwroc, which loads the bytes and decompresses them. The writers first check the size
 * limit and optionally compress the data. They then resolve the file format from the name's
 * extension on a separate connection, and insert the binary record and the file row in one
 * transaction. Another writer replaces an existing binary record in place, and PlikUsun deletes a
 * file row found by its GUID.
 */
using System;
using System.Data.SqlClient;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using System.IO;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    /// <summary>
    /// Klasa udostępniająca operacje na plikach dokumentów.
    /// </summary>
    public class PlikiDok
    {
        /// <summary>
        /// Looks up the file by its internal PLIKI_DOK id and returns the bytes already
        /// decompressed.
        /// </summary>
        public static byte[] PlikZwroc(int idPlikiDok)
        {
            byte[] dane = null;
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                // Pobierz ID pliku.
                int? idDaneBin = (int?)DM_Ogolne.DBZwrocWartosc(dbctx, "PLIKI_DOK", "ID_DANE_BIN", "ID_PLIKI_DOK= @ID_PLIKI_DOK",
                    new SqlParameter("@ID_PLIKI_DOK", idPlikiDok));
                // A null lookup result means there is no matching row, so the method fails here
                // instead of reading any binary data.
                if (!idDaneBin.HasValue) throw new Exception("Nie znaleziono pliku o podanym identyfikatorze.");

                // The same connection serves both the id lookup and the binary read.
                dane = DaneBinZwroc(dbctx, idDaneBin.Value);
            }
            return dane;
        }

        /// <summary>
        /// Works like the integer overload but looks the row up by its alternate GUID, and the
        /// error message includes that GUID.
        /// </summary>
        public static byte[] PlikZwroc(Guid altPlikiDok)
        {
            byte[] dane = null;
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                // Pobierz ID pliku.
                int? idDaneBin = (int?)DM_Ogolne.DBZwrocWartosc(dbctx, "PLIKI_DOK", "ID_DANE_BIN", "ALT_PLIKI_DOK= @ALT_PLIKI_DOK",
                    new SqlParameter("@ALT_PLIKI_DOK", altPlikiDok));
                if (!idDaneBin.HasValue) throw new Exception("Nie znaleziono pliku o podanym identyfikatorze: '{0}'".Fmt(altPlikiDok.ToString()));
                dane = DaneBinZwroc(dbctx, idDaneBin.Value);
            }
            return dane;
        }

        /// <summary>
        /// Looks the row up by the external file id column; a missing row raises an error that
        /// includes the GUID.
        /// </summary>
        public static byte[] PlikZwrocPoIdPlikuZewn(Guid idPlikuZewn)
        {
            byte[] dane = null;
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                // Pobierz ID pliku.
                int? idDaneBin = (int?)DM_Ogolne.DBZwrocWartosc(dbctx, "PLIKI_DOK", "ID_DANE_BIN", "ID_PLIKU_ZEWN= @ID_PLIKU_ZEWN",
                    new SqlParameter("@ID_PLIKU_ZEWN", idPlikuZewn));
                if (!idDaneBin.HasValue) throw new Exception("Nie znaleziono pliku o podanym identyfikatorze zewnętrznym: '{0}'".Fmt(idPlikuZewn.ToString()));
                dane = DaneBinZwroc(dbctx, idDaneBin.Value);
            }
            return dane;
        }

        /// <summary>
        /// Public, so callers that already hold a binary id and a connection can read data without
        /// a PLIKI_DOK lookup.
        /// </summary>
        public static byte[] DaneBinZwroc(SqlConnection dbctx, int idDanebin)
        {
            string typKompresji;
            byte[] dane = DM_PlikiDok.DaneBinZwroc(dbctx, idDanebin, out typKompresji);
            // The stored compression type tells the decompressor how to handle the bytes, so data
            // written as "BRAK" or "ZLIB" round-trips to the original content.
            return Kompresor.Dekompresuj(dane, typKompresji);
        }

        private static void SprawdzRozmiarDanych(long rozmiar)
        {
            // The limit is configured in kilobytes and compared in bytes, and a size equal to the
            // limit passes; for example, 2048 kB allows up to 2,097,152 bytes.
            if (rozmiar > ObslugaEArchiwum.eA.Konfig.MaksRozmiarKBPlikuDok * 1024)
                throw new Exception("Przekroczono maksymalny dopuszczalny rozmiar pliku: {0} kB.".Fmt(ObslugaEArchiwum.eA.Konfig.MaksRozmiarKBPlikuDok));
        }

        private static byte[] SkompresujDane(byte[] dane, out string typKompresji)
        {
            byte[] danePresz = Kompresor.Kompresuj(dane, "ZLIB");
            // Compressed data is kept only when it is more than 1.3 times smaller. For example,
            // 1000 bytes compressed to 700 gives about 1.43, so ZLIB is kept; compressed to 800
            // gives 1.25, so the original bytes are stored as "BRAK".
            if((((decimal)dane.Length)/danePresz.Length)>1.3m)
            {
                typKompresji = "ZLIB";
                return danePresz;
            }
            typKompresji = "BRAK";
            return dane;
        }

        /// <summary>
        /// Opens its own connection, which is separate from the writers' transaction, so the format
        /// lookup is not part of that transaction.
        /// </summary>
        private static string RozpoznajFormatPliku(string rozszerzenie)
        {
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                string seperatorList = ObslugaEArchiwum.eA.Konfig.SeparatorList;
                // Normalizes ".pdf" to "PDF" before the lookup; an empty extension becomes an
                // empty string.
                rozszerzenie = rozszerzenie.TrimStart('.').ToUpper();
                string fmtPliku = DM_PlikiDok.ZwrocIdSFormatowPlikow(dbctx,seperatorList,rozszerzenie);

                // When the extension matches no format, the configured undefined format is used,
                // so the file row always receives some format value.
                return fmtPliku ?? ObslugaEArchiwum.eA.Konfig.NieokreslonyFormatPliku;
            }
        }

        /// <summary>
        /// Adds a new file to the document with the given internal id and returns the newly
        /// generated GUID of the file row.
        /// </summary>
        public static Guid ZapiszDaneDoBazy(int idDok, string nazwaPliku, byte[] dane, string uwagi, Guid? idPlikuZewn, string typPliku)
        {
            Guid idPlikuDoDodania;
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                // The recorded size is the length before compression, and the size limit is also
                // checked against that uncompressed length.
                long rozmiar = dane.Length;
                SprawdzRozmiarDanych(rozmiar);
                string typKompresji;
                dane = SkompresujDane(dane, out typKompresji);
                // Rozpoznaj format pliku
                string fmtPliku = RozpoznajFormatPliku(Path.GetExtension(nazwaPliku));
                try
                {
                    dbctx.Open();
                    // The binary record and the file row are written in one transaction; if
                    // anything throws before Commit, disposing the transaction rolls both back, so
                    // no orphan binary record remains.
                    using (SqlTransaction transaction = dbctx.BeginTransaction())
                    {
                        // Zapisz dane binarne
                        int idDanebin = DM_PlikiDok.DaneBinDodaj(transaction, dane, typKompresji);
                        // Dodaj wpis pliku do dokumentu
                        idPlikuDoDodania = Guid.NewGuid();
                        DM_PlikiDok.PlikiDokDodaj(transaction, idPlikuDoDodania, nazwaPliku,
                            rozmiar, idDok, fmtPliku, idDanebin, false, false, uwagi, idPlikuZewn, typPliku);

                        transaction.Commit();
                        return idPlikuDoDodania;
                    }
                }
                finally
                {
                    // Closes the connection on both success and failure, including the early
                    // return inside the transaction block.
                    dbctx.Close();
                }
            }
        }

        /// <summary>
        /// The caller supplies bytes that are already compressed together with their compression
        /// type, so no compression happens here. The size check and the recorded size both use the
        /// length of the supplied bytes.
        /// </summary>
        public static Guid ZapiszSkompresowaneDaneDoBazy(int idDok, string nazwaPliku, byte[] dane, string uwagi, string typKompresji, Guid? idPlikuZewn, string typPliku)
        {
            Guid idPlikuDoDodania;
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                long rozmiar = dane.Length;
                SprawdzRozmiarDanych(rozmiar);
                // Rozpoznaj format pliku
                string fmtPliku = RozpoznajFormatPliku(Path.GetExtension(nazwaPliku));
                try
                {
                    dbctx.Open();
                    using (SqlTransaction transaction = dbctx.BeginTransaction())
                    {
                        // Zapisz dane binarne
                        int idDanebin = DM_PlikiDok.DaneBinDodaj(transaction, dane, typKompresji);
                        // Dodaj wpis pliku do dokumentu
                        idPlikuDoDodania = Guid.NewGuid();
                        DM_PlikiDok.PlikiDokDodaj(transaction, idPlikuDoDodania, nazwaPliku,
                            rozmiar, idDok, fmtPliku, idDanebin, false, false, uwagi, idPlikuZewn, typPliku);

                        transaction.Commit();
                        return idPlikuDoDodania;
                    }
                }
                finally
                {
                    dbctx.Close();
                }
            }
        }

        /// <summary>
        /// The outer connection is used only to turn the document's GUID into its internal id; the
        /// save then runs on its own connection.
        /// </summary>
        public static Guid ZapiszDaneDoBazy(Guid altDok, string nazwaPliku, byte[] dane, string uwagi, Guid? idPlikuZewn, string typPliku)
        {
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                int? idDok = DM_Dok.DokZwrocId(dbctx, altDok);
                return ZapiszDaneDoBazy(idDok.Value, nazwaPliku, dane, uwagi, idPlikuZewn, typPliku);
            }
        }

        /// <summary>
        /// Resolves the document GUID through the DOK table and raises an error that includes the
        /// GUID when no row is found.
        /// </summary>
        public static Guid ZapiszSkompresowaneDaneDoBazy(Guid altDok, string nazwaPliku, byte[] dane, string uwagi, string typKompresji, Guid? idPlikuZewn, string typPliku)
        {
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                int? idDok = (int?)DM_Ogolne.DBZwrocWartosc(dbctx, "DOK", "ID_DOK", "ALT_DOK = @ALT_DOK",
                    new SqlParameter("@ALT_DOK", altDok));
                if (!idDok.HasValue) throw new Exception("Nie znaleziono dokumentu o podanym identyfikatorze: '{0}'".Fmt(altDok.ToString()));
                return ZapiszSkompresowaneDaneDoBazy(idDok.Value, nazwaPliku, dane, uwagi, typKompresji, idPlikuZewn, typPliku);
            }
        }

        /// <summary>
        /// Dodaje do bazy dane pliku zapisanego na dysku.
        /// </summary>
        /// <param name="idDok">Identyfikator dokumentu</param>
        /// <param name="nazwaPliku">Nazwa pliku z dysku.</param>
        /// <param name="uwagi">Uwagi użytkownika.</param>
        public static void ZapiszPlikZDyskuDoBazy(int idDok, string nazwaPliku, string uwagi)
        {
            try
            {
                // Any failure, including a missing file, is wrapped in an exception that names the
                // path, with the original kept as the inner exception.
                if (!File.Exists(nazwaPliku)) throw new Exception("Nie znaleziono pliku '" + nazwaPliku + "'");
                FileInfo fi = new FileInfo(nazwaPliku);
                byte[] dane = File.ReadAllBytes(nazwaPliku);
                // Only the file name without its directory is stored, and the external id and file
                // type are left null.
                ZapiszDaneDoBazy(idDok, fi.Name, dane, uwagi, null, null);
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas zapisywania do bazy pliku {0}".Fmt(nazwaPliku), ex);
            }
        }

        /// <summary>
        /// Zapisuje aktualny podział danych pliku.
        /// </summary>
        /// <param name="idDanych">Identyfikator danych</param>
        /// <param name="dane">Dane pliku.</param>
        public static void ZapiszDaneDoBazy(int idDanych, byte[] dane)
        {
            // Overwrites the contents of an existing binary record without creating a new file
            // row.
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                long rozmiar = dane.Length;
                SprawdzRozmiarDanych(rozmiar);
                string typKompresji;
                dane = SkompresujDane(dane, out typKompresji);
                try
                {
                    dbctx.Open();
                    using (SqlTransaction transaction = dbctx.BeginTransaction())
                    {
                        // The file row that owns this binary record is found inside the
                        // transaction, so its size update and the data change commit or roll back
                        // together.
                        int? idPlikiDok = (int?)DM_Ogolne.DBZwrocWartosc(transaction, "PLIKI_DOK", "ID_PLIKI_DOK", "ID_DANE_BIN= @ID_DANE_BIN", new SqlParameter("@ID_DANE_BIN", idDanych));
                        if (!idPlikiDok.HasValue) throw new Exception("Nie znaleziono odpowiedniego wpisu w bazie danych");
                        // The stored size is the uncompressed length; the cast to int holds
                        // because the size check has already limited the length.
                        DM_PlikiDok.PlikiDokZmien(transaction, idPlikiDok.Value, (int)rozmiar, null, false, null);
                        DM_PlikiDok.DaneBinZmien(transaction, idDanych, dane,typKompresji);
                        transaction.Commit();
                    }
                }
                finally
                {
                    dbctx.Close();
                }
            }
        }
        
        /// <summary>
        /// Returns the internal id for a file GUID; czyWymagane is passed through to the lookup.
        /// </summary>
        internal static int? ZwrocIdPliku(Guid altPlikiDok, bool czyWymagane = false)
        {
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                try
                {
                    return DM_PlikiDok.PlikDokZwrocId(dbctx, altPlikiDok, czyWymagane);
                }
                finally
                {
                    dbctx.Close();
                }
            }
        }

        /// <summary>
        /// Removes the file row with the given GUID; an unknown GUID still commits an empty
        /// transaction and raises no error.
        /// </summary>
        internal static void PlikUsun(Guid altPlikiDok)
        {
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                try
                {
                    // The lookup runs before the connection is opened explicitly, and the deletion
                    // then runs in its own transaction.
                    int? idPliku = DM_PlikiDok.PlikDokZwrocId(dbctx, altPlikiDok, false);

                    dbctx.Open();
                    using (SqlTransaction transakcja = dbctx.BeginTransaction())
                    {
                        if (idPliku != null)
                            DM_PlikiDok.PlikiDokUsun(transakcja, idPliku.Value);
                        transakcja.Commit();
                    }
                }
                finally
                {
                    dbctx.Close();
                }
            }
        }
    }

    class PlikDokDodany
    {
        public string Id;
        public string IdPliku;

    }
}
