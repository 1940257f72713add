using System;

namespace Dravodor.Tools.Interfejsy
{
    /// <summary>
    /// Logowanie z podziałem na poziomy; każdy poziom ma własną flagę włączenia.
    /// </summary>
    public interface ILogger
    {
        bool CzyLogowacApiRequest { get; set; }
        bool CzyLogowacApiResponse { get; set; }
        bool CzyLogowacInformacje { get; set; }
        bool CzyLogowacDebug { get; set; }
        bool CzyLogowacBledy { get; set; }

        void Loguj(string s);
        void LogujApiRequest(string s);
        void LogujApiResponse(string s);
        void LogujInformacje(string s);
        void LogujDebug(string s);
        void LogujBlad(string s, Exception ex);
    }
}
