/*
 * Collects general helpers for the archive module. It covers file-version lookups, a design-time
 * flag, bank account number formatting and mod-97 validation, and net-from-gross VAT math. It also
 * binds grid columns, converts lists to DataSets, wraps text encryption, creates temp folders,
 * saves files, and throws when the licence or user authentication in eA.Konfig is not acceptable.
 * Saving runs through ZapiszPlik, which calls UtworzNieIstniejacaNazwePliku or
 * UzytkiDialog.Pytanie, and the bank number check relies on the recursive ModString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dravodor.Tools.Klasy.Kompresory;
using System.Reflection;
using System.Transactions;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    static class Uzytki
    {
        [ThreadStatic]
        private static Boolean _designMode;

        public static String ZwrocWersjePliku(Assembly assembly)
        {
            // Returns the assembly identity version (AssemblyVersion), which can differ from the
            // file version read by the other overloads.
            return assembly.GetName().Version.ToString();
        }

        public static String ZwrocWersjePliku(String nazwaPliku)
        {
            return FileVersionInfo.GetVersionInfo(nazwaPliku).FileVersion;
        }

        public static String ZwrocWersjePlikuZAssembly(Assembly assembly)
        {
            // A null assembly, or one without AssemblyFileVersionAttribute, yields the placeholder
            // "?.?.?.?" instead of throwing.
            if (assembly != null)
            {
                var atr = assembly.GetCustomAttributes(false).OfType<AssemblyFileVersionAttribute>().FirstOrDefault();
                if (atr != null)
                {
                    return atr.Version;
                }
            }
            return "?.?.?.?";
        }

        static Uzytki()
        {
            // The process name is lowercased and compared with this list of IDE host names, so the
            // flag is true only when the code runs inside one of those processes.
            List<String> designTools = new List<string>() {"devenv", "vcsexpress", "vbexpress", "vcexpress", "sharpdevelop"};

            using (Process curProcess = Process.GetCurrentProcess())
            {
                String pn = curProcess.ProcessName.ToLower();
                _designMode = designTools.Contains(pn);
            }
        }

        public static Boolean DesignMode { get { return _designMode; } }

        public static void GridPrzypiszKolumnyZDataSeta(DataGridView dg, DataTable dt)
        {
            // Columns are bound only when the grid auto-generates them; each grid column whose
            // Name matches a DataTable column gets that name as DataPropertyName, and the others
            // stay unbound.
            if (dg.AutoGenerateColumns)
            {
                for (int i = 0; i < dg.ColumnCount; i++)
                {
                    if (dt.Columns.Contains(dg.Columns[i].Name))
                    {
                        dg.Columns[i].DataPropertyName = dg.Columns[i].Name;
                    }
                }
            }
        }

        public static TransactionScope CreateTransactionScope()
        {
            var transactionOptions = new TransactionOptions();
            transactionOptions.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
            // MaximumTimeout lets long operations run up to the machine-wide limit instead of the
            // default timeout.
            transactionOptions.Timeout = TransactionManager.MaximumTimeout;

            // Required joins an ambient transaction if one exists, otherwise it starts a new one;
            // the caller must call Complete before disposing the scope, or the work is rolled
            // back.
            return new TransactionScope(TransactionScopeOption.Required, transactionOptions);        
        }

        internal static String NrNRB_Formatuj(String numer)
        {
            // Spaces and dashes are stripped, then the digits are regrouped as 2 followed by
            // groups of 4 covering positions 0 to 29; e.g. 26 digits become "12 3456 7890 1234
            // 5678 9012 3456", and Trim drops the trailing separator.
            numer = numer.Replace(" ", "").Replace("-", "");
            return ((numer.ExtSubstring(0, 2)+" ") +
                   (numer.ExtSubstring(2, 4)+" ") +
                   (numer.ExtSubstring(6, 4)+" ") +
                   (numer.ExtSubstring(10, 4)+" ") +
                   (numer.ExtSubstring(14, 4)+" ") +
                   (numer.ExtSubstring(18, 4)+" ") +
                   (numer.ExtSubstring(22, 4)+" ") +
                   (numer.ExtSubstring(26, 4)+" ")).Trim();
        }

        internal static Boolean NrNRB_SprawdzPoprawnosc(String nrNRB)
        {
            nrNRB = nrNRB.Replace(" ", string.Empty);
            // Only spaces are removed here, so any other non-digit that reaches ModString makes
            // Int32.Parse throw; lengths other than 26 or 32 return false at once.
            if ((nrNRB.Length != 26) && (nrNRB.Length != 32))
            {
                return false;
            }
            String pierwszeDwieLiczby = nrNRB.Substring(0, 2);

            // Mod-97 check: the two leading check digits are moved to the end after the fixed
            // "2521", and the number is valid when the whole digit string leaves remainder 1
            // modulo 97.
            return ModString((nrNRB.Substring(2) + 2521.ToString() + pierwszeDwieLiczby), 97) == 1;
        }

        /// <summary>
        /// Reduces a long digit string modulo y without overflow, working from the left: the
        /// remainder of all but the last digit is multiplied by 10, the last digit is added and the
        /// sum is reduced again; e.g. "123" mod 97 goes 1, 12, then (12*10+3)%97 = 26. An empty
        /// string yields 0.
        /// </summary>
        private static Int32 ModString(String x, Int32 y)
        {
            if (String.IsNullOrEmpty(x)) return 0;
            // slice off the last digit
            String xp = x.Substring(0, x.Length - 1);
            int xl = Int32.Parse((x.Substring(x.Length - 1)));
            return (ModString(xp, y) * 10 + xl) % y;
        }

        public static T StringToType<T>(String val)
        {
            // Convert.ChangeType uses the current culture and throws for text it cannot parse or
            // for target types that are not IConvertible.
            return (T)Convert.ChangeType(val, typeof(T));
        }

        public static Decimal NettoZBrutto(Decimal brutto, Decimal stawkaVat)
        {
            Decimal bruttoZok = decimal.Round(brutto, 2, MidpointRounding.AwayFromZero);
            // Gross is rounded to two decimals, VAT is taken as gross*rate/(100+rate) rounded half
            // away from zero, and net is the rest, so net plus VAT always equals the rounded
            // gross; e.g. 100.00 at 23 gives VAT 18.70 and net 81.30.
            Decimal vat = decimal.Round(bruttoZok * ((decimal)0.01 * stawkaVat) / (1 + (decimal)0.01 * stawkaVat), 2, MidpointRounding.AwayFromZero);
            Decimal netto = bruttoZok - vat;
            return netto;
        }

        public static String ZwrocIuPracownika(bool tylkoOdczyt = false, Units.Konfig.Konfig konfig = null)
        {
            if (konfig == null)
            {
                konfig = eA.Konfig;
            }

            // Resolution order: the user's CSK_IuPracownika when set, else CSK_IuUzytkownika but
            // only for system administrators or read-only callers, else an exception.
            if (konfig.Uzytkownik.CSK_IuPracownika != null)
            {
                return konfig.Uzytkownik.CSK_IuPracownika.ToString();
            }

            if (konfig.Uzytkownik.CzySysAdmin || tylkoOdczyt)
            {
                return konfig.CSK_IuUzytkownika;
            }
            throw new Exception("Brak identyfikatora uprawniającego do pracy z CSK");
        }

        public static string OczyscNazwePliku(string nazwaPliku, Char zamiennik='_')
        {
            var znakiZabronione = Path.GetInvalidFileNameChars();
            // Each character in Path.GetInvalidFileNameChars is replaced one for one, so the
            // length is kept; e.g. "a:b?.txt" becomes "a_b_.txt".
            return new String(nazwaPliku.ToArray().Select(c => (znakiZabronione.Contains(c) ? zamiennik : c)).ToArray());
        }

        public static DataSet ToDataSet<T>(this IList<T> list)
        {
            Type elementType = typeof(T);
            DataSet ds = new DataSet();
            DataTable t = new DataTable();
            ds.Tables.Add(t);

            //add a column to table for each public property on T   
            foreach (var propInfo in elementType.GetProperties())
            {
                // Nullable property types are unwrapped because DataTable columns cannot hold
                // Nullable<T>; e.g. an int? property becomes an Int32 column.
                Type ColType = Nullable.GetUnderlyingType(propInfo.PropertyType) ?? propInfo.PropertyType;

                t.Columns.Add(propInfo.Name, ColType);
            }

            //go through each property on T and add each value to the table   
            foreach (T item in list)
            {
                DataRow row = t.NewRow();

                foreach (var propInfo in elementType.GetProperties())
                {
                    // Null property values are stored as DBNull.Value, the form a DataRow uses for
                    // missing values.
                    row[propInfo.Name] = propInfo.GetValue(item, null) ?? DBNull.Value;
                }

                t.Rows.Add(row);
            }

            return ds;
        }

        public static String ZaszyfrujTekst(String s, String klucz)
        {
            // Text becomes UTF-8 bytes, Szyfrator processes them with the key, and ExtToStr
            // converts the result back; OdszyfrujTekst applies the same conversions around
            // Odszyfruj.
            return Dravodor.Tools.Szyfrator.Szyfruj(s.ExtToByteArray(Encoding.UTF8), klucz).ExtToStr();
        }

        public static String OdszyfrujTekst(String s, String klucz)
        {
            return Dravodor.Tools.Szyfrator.Odszyfruj(s.ExtToByteArray(Encoding.UTF8), klucz).ExtToStr();
        }

        /// <summary>
        /// Fixed key shared by ZaszyfrujTekstKonfig and OdszyfrujTekstKonfig, so a value encrypted
        /// by one can be read back by the other.
        /// </summary>
        private static String klucz = "<CONFIG_ENCRYPTION_KEY>";

        public static String ZaszyfrujTekstKonfig(String s)
        {
            // Null passes through unchanged, so absent configuration values stay null.
            if (s == null)
            {
                return s;
            }
            return ZaszyfrujTekst(s, klucz);
        }

        public static String OdszyfrujTekstKonfig(String s)
        {
            if (s == null)
            {
                return s;
            }
            return OdszyfrujTekst(s, klucz);
        }

        public static Boolean CzyKatalog(String nazwaPlikuLubKatalogu)
        {
            // File.GetAttributes throws when the path does not exist, so both checks need an
            // existing file or folder; CzyPlik is the plain negation.
            FileAttributes fa = File.GetAttributes(nazwaPlikuLubKatalogu);
            return fa.HasFlag(FileAttributes.Directory);
        }
        public static Boolean CzyPlik(String nazwaPlikuLubKatalogu)
        {
            FileAttributes fa = File.GetAttributes(nazwaPlikuLubKatalogu);
            return !fa.HasFlag(FileAttributes.Directory);
        }

        public static string UtworzKatalogTymczasowy()
        {
            string sTempFolder = System.IO.Path.GetTempPath();
            string sFolderName = System.IO.Path.GetRandomFileName();
            // A random name with the eArch_ prefix under the system temp folder keeps separate
            // calls apart.
            string sSubFolder = System.IO.Path.Combine(sTempFolder, "eArch_" + sFolderName);
            System.IO.Directory.CreateDirectory(sSubFolder);
            // The trailing backslash lets callers append file names directly, and the folder is
            // registered in eA.Konfig for later removal.
            sSubFolder += "\\";
            eA.Konfig.PlikiTymczasoweDoUsuniecia.DodajPlikLubFolderTymczasowy(sSubFolder);
            return sSubFolder;
        }

        public static String ZapiszPlik(String nazwaZeSciezka,Byte[] dane, Boolean pytacONadpisanie = false, Boolean zmienicNazweGdyIstnieje = true)
        {
            // Renaming wins over asking: with zmienicNazweGdyIstnieje true (the default), a free
            // "name (n).ext" is chosen; only when it is false does pytacONadpisanie show a Yes/No
            // prompt, and with both false the file is overwritten.
            if (File.Exists(nazwaZeSciezka))
            {
                if (zmienicNazweGdyIstnieje)
                {
                    nazwaZeSciezka = UtworzNieIstniejacaNazwePliku(nazwaZeSciezka);
                }
                else if (pytacONadpisanie)
                {
                    if (!UzytkiDialog.Pytanie(null, "Czy nadpisac plik\n'" + nazwaZeSciezka + "'?"))
                    {
                        // An empty string tells the caller that the user declined and nothing was
                        // written.
                        return "";
                    }
                }
            }
            File.WriteAllBytes(nazwaZeSciezka, dane);
            return nazwaZeSciezka;
        }

        public static String UtworzNieIstniejacaNazwePliku(String nazwaZeSciezka)
        {
            var folder = Path.GetDirectoryName(nazwaZeSciezka);
            var nazwa = Path.GetFileNameWithoutExtension(nazwaZeSciezka);
            var ext = Path.GetExtension(nazwaZeSciezka);
            var licznik = 1;

            // Tries "name (1).ext", "name (2).ext" and so on in the same folder; e.g. with
            // raport.pdf and raport (1).pdf present, the result is raport (2).pdf. A path that
            // does not exist comes back unchanged.
            while (File.Exists(nazwaZeSciezka))
            {
                nazwaZeSciezka = Path.Combine(folder, string.Format("{0} ({1}){2}", nazwa, licznik, ext));
                licznik++;
            }
            return nazwaZeSciezka;
        }

        public static void SprawdzLicencje()
        {
            if (eA.Konfig.CzyLicencjaOK == false)
            {
                string komunikat = eA.Konfig.Licencja;
                throw new Exception("Wystąpił problem z licencją: " + komunikat);
            }
        }

        public static void ZglosBladJesliUzytkownikNieJestUwierzytelniony()
        {
            // Refused when the current user differs from the password-authenticated one, or when
            // that authentication came from Active Directory rather than an eArchiwum password.
            if (eA.Konfig?.Uzytkownik?.IdUzytk != eA.Konfig?.UzytkownikUwierzytelniony?.IdUzytk)
            {
                throw new System.Exception("Do wykonania tej operacji użytkownik musi być uwierzytelniony hasłem");
            }
            if (eA.Konfig?.UzytkownikUwierzytelniony?.CzyActiveDirectory == true)
            {
                throw new System.Exception("Do wykonania tej operacji użytkownik musi być uwierzytelniony hasłem eArchiwum");
            }
        }

        public static string ZwrocSHA256Base64(byte[] dane)
        {
            using (var sha256 = System.Security.Cryptography.SHA256.Create())
            {
                // The 32-byte SHA-256 digest comes back as a 44-character Base64 string.
                return System.Convert.ToBase64String(sha256.ComputeHash(dane));
            }
        }
    }
}
