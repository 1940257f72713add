/*
 * Declares encoding of RPC method calls and their results into strings, and decoding them back.
 */
using Dravodor.Tools.Klasy.Rpc;

namespace Dravodor.KsefClient.Wspolne.Contracts
{
    public interface IKoderMetodRpc
    {
        string MetodaRpcKoduj(MetodaRpc metoda);
        MetodaRpc MetodaRpcDekoduj(string dane);
        string MetodaRpcWynikKoduj(MetodaRpcWynik metoda);
        MetodaRpcWynik MetodaRpcWynikDekoduj(string dane);
    }
}
