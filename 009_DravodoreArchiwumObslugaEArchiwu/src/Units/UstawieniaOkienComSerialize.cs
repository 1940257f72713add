/*
 * Plain data for XML serialization of one window's settings: its name, its state as an integer,
 * its position, its size and layout lists per control kind. Every nested object and list starts
 * initialized, so a new instance serializes without nulls and callers can append to the lists
 * directly. XmlSerializer writes public read-write properties and public fields alike, which is
 * why Typ and the lists can be plain fields.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units {
    /// <summary>
    /// POD tablica z danymi umieszczonymi do serializacji, potem oczywiście nie ma używania bieżącego obiektu, tylko serializacja i dezserializacja na potrzeby zapisania ustawień
    /// </summary>
    [Serializable]
    public class UstawieniaOkienComSerialize {
        #region Private fields

        /// <summary>
        /// Backing fields for the properties below; the three objects are created up front so the
        /// properties never return null on a new instance.
        /// </summary>
        private string nazwa;
        private int stanOkna;
        private KlasaPolozenie polozenie = new KlasaPolozenie();
        private KlasaRozmiar rozmiar = new KlasaRozmiar();
        private KontrolkiKlasa kontrolki = new KontrolkiKlasa();

        #endregion

        #region Constructor and deconstructor

        #endregion

        #region Properties

        public string Nazwa {
            get {
                return nazwa;
            }
            set {
                nazwa = value;
            }
        }

        public int StanOkna {
            get {
                return stanOkna;
            }
            set {
                stanOkna = value;
            }
        }

        public KlasaPolozenie Polozenie {
            get {
                return polozenie;
            }
            set {
                polozenie = value;
            }
        }

        public KlasaRozmiar Rozmiar {
            get {
                return rozmiar;
            }
            set {
                rozmiar = value;
            }
        }

        public KontrolkiKlasa Kontrolki {
            get {
                return kontrolki;
            }
            set {
                kontrolki = value;
            }
        }

        #endregion

        #region Private/protected methods

        #endregion

        #region Public methods

        #endregion

        #region Internal methods

        #endregion

        #region Event handlers

        #endregion

        #region External methods and operators

        #endregion

        #region Podklasy

        /// <summary>
        /// Window top-left corner, kept as separate X and Y values.
        /// </summary>
        [Serializable]
        public class KlasaPolozenie {
            public int X { get; set; }

            public int Y { get; set; }
        }

        /// <summary>
        /// Window size, with width and height in separate values.
        /// </summary>
        public class KlasaRozmiar {
            public int Width { get; set; }

            public int Height { get; set; }
        }

        /// <summary>
        /// Stored layout of one grid or tree column: identifier, header text, width, display order
        /// and index.
        /// </summary>
        public class Kolumna {
            public string NazwaKolumny { get; set; }

            //2019-06-10
            public string Tekst { get; set; }

            public int Width { get; set; }

            public int DisplayIndex { get; set; }

            public int Index { get; set; }
        }

        public class KontrolkaSplitContainer {
            public string Nazwa { get; set; }

            public int SplitterDistance { get; set; }

            public int Width { get; set; }

            /// <summary>
            /// Typ defaults to the control type's name. As a public field it is written to the XML,
            /// and on reading the stored value replaces the default.
            /// </summary>
            public string Typ = nameof(SplitContainer);
        }

        public class KontrolkaDataGridView {
            public string Nazwa { get; set; }

            /// <summary>
            /// Kolumny starts as an empty list, so a grid with no saved columns still serializes as
            /// an empty collection.
            /// </summary>
            public string Typ = nameof(DataGridView);

            public List<Kolumna> Kolumny = new List<Kolumna>();
        }

        public class KontrolkaTreeViewColumns {
            public string Nazwa { get; set; }

            /// <summary>
            /// A fixed label is used for this kind, since no control type is referenced for it.
            /// </summary>
            public string Typ = "TreeViewColumns";

            public List<Kolumna> Kolumny = new List<Kolumna>();
        }

        /// <summary>
        /// Przeznaczenie tej klasy do przechowania tablicy z danymi do deserializacji XML pliku z danymi do zapisania ustawień w pliku
        /// </summary>
        public class KontrolkiKlasa {
            /// <summary>
            /// Three separate lists, one per supported control kind, each entry carrying its own
            /// Nazwa and Typ.
            /// </summary>
            public List<KontrolkaSplitContainer> KontrolkiSplitContainer = new List<KontrolkaSplitContainer>();

            public List<KontrolkaDataGridView> KontrolkiDataGridView = new List<KontrolkaDataGridView>();

            public List<KontrolkaTreeViewColumns> KontrolkiTreeViewColumns = new List<KontrolkaTreeViewColumns>();
        }
        #endregion
    }
}
