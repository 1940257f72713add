using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Schowek
{
    /// <summary>
    /// klasa określa z jakim plikiem mamy do czynienia - czy jest na dysku czy  już mamy załadowane.
    /// pliki ze schowka mają 2 własności - ścieżkę i nazwę. w obsługuj plików istotna jest ścieżka stąd ostatecznie jest używana nazwa pliku ze ścieżką.
    /// </summary>
    class PlikZeSchowka
    {
        /// <summary>
        /// niezbędne tylko do wygenerowania nazwy pliku.
        /// </summary>
        public string NazwaPliku;
        /// <summary>
        /// For in-memory content this equals NazwaPliku, since there is no path.
        /// </summary>
        public string NazwaPlikuZeSciezka;
        public Byte[] TrescPliku;

        /// <summary>
        /// Null content means the file must be read from NazwaPlikuZeSciezka.
        /// </summary>
        public Boolean CzyZDysku { get { return TrescPliku == null; } }

        public PlikZeSchowka()
        {
        }
    }
}
