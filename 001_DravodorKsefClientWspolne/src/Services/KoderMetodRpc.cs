/*
 * Turns RPC calls and their results into text and back. Encoding serializes the object to JSON,
 * encrypts its UTF-8 bytes with key text built from the static guid, and Base64-encodes the
 * output. Decoding runs the same steps in reverse. Both directions share the private helpers and
 * that key text, so text decodes only with the key text it was encoded with.
 */
using Dravodor.KsefClient.Wspolne.Contracts;
using Dravodor.Tools.Interfejsy;
using Dravodor.Tools.Klasy.Rpc; 
using static Dravodor.Tools.Extensions;
using static Dravodor.Tools.Szyfrator;

namespace Dravodor.KsefClient.Wspolne.Services
{
    public class KoderMetodRpc : IKoderMetodRpc
    {
        private readonly ILogger _logger;
        /// <summary>
        /// No byte order mark is written, and invalid bytes are replaced rather than raising an
        /// error, so malformed decrypted bytes yield replacement characters instead of an
        /// exception.
        /// </summary>
        System.Text.Encoding _utf8enc = new System.Text.UTF8Encoding(false, false);
        public KoderMetodRpc(ILogger logger)
        {
            _logger = logger;
        }
        public MetodaRpc MetodaRpcDekoduj(string dane)
        {
            var result = MetodaRpc.FromJson(OdszyfrujTekst(dane));
            return result;
        }
        public string MetodaRpcKoduj(MetodaRpc metoda)
        {
            string jsonString = metoda.ToJson();
            return ZaszyfrujTekst(jsonString);
        }

        public MetodaRpcWynik MetodaRpcWynikDekoduj(string dane)
        {
            var result = MetodaRpcWynik.FromJson(OdszyfrujTekst(dane));
            return result;
        }
        public string MetodaRpcWynikKoduj(MetodaRpcWynik wynik)
        {
            // The cast sends serialization through MetodaRpc's ToJson, while decoding reads the
            // text back with MetodaRpcWynik.FromJson.
            string jsonString = ((MetodaRpc)wynik).ToJson();
            return ZaszyfrujTekst(jsonString);
        }




        private string ZaszyfrujTekst(string tekst)
        {
            tekst = tekst.ExtToByteArray(_utf8enc).Szyfruj($".{guid}-", "003").ExtToBase64();
            return tekst;
        }
        private string OdszyfrujTekst(string tekst)
        {
            tekst = tekst.ExtFromBase64().Odszyfruj($".{guid}-").ExtToStr(_utf8enc);
            return tekst;
        }


        private void Loguj(string s) { _logger?.Loguj("[KoderMetodRpc] " + s); }
        private void LogujDebug(string s) { _logger?.LogujDebug("[KoderMetodRpc] " + s); }
        /// <summary>
        /// The guid is formatted into the key text on both the encrypt and decrypt paths; changing
        /// it leaves any text encoded earlier undecodable.
        /// </summary>
        static System.Guid guid = new System.Guid("00000000-0000-0000-0000-000000000000");
    }
}
