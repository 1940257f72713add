using Newtonsoft.Json;
using System.Collections.Generic;

namespace Dravodor.Tools.Klasy.Rpc
{
    /// <summary>
    /// Wywołanie metody serwera RPC: nazwa metody (StaleRpc.NazwyMetod) i jej parametry (StaleRpc.ParametryMetod)
    /// </summary>
    public class MetodaRpc
    {
        public string NazwaMetody { get; set; }
        public Dictionary<string, string> Parametry { get; set; } = new Dictionary<string, string>();

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static MetodaRpc FromJson(string json)
        {
            return JsonConvert.DeserializeObject<MetodaRpc>(json);
        }
    }

    /// <summary>
    /// Wynik metody RPC; wyjątek serwera wraca w parametrach Exception_*
    /// </summary>
    public class MetodaRpcWynik : MetodaRpc
    {
        public static new MetodaRpcWynik FromJson(string json)
        {
            return JsonConvert.DeserializeObject<MetodaRpcWynik>(json);
        }
    }
}
