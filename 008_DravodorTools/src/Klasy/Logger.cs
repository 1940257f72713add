/*
 * Forwards log text to a callback, with a separate on/off flag for each category. Only errors are
 * logged by default, and a null callback silently drops everything.
 */
using Dravodor.Tools.Interfejsy;
using System;

namespace Dravodor.Tools.Klasy
{
    public class Logger : ILogger
    {
		private Action<string> _loguj;

		public bool CzyLogowacApiRequest { get; set; }
		public bool CzyLogowacApiResponse { get; set; }
		public bool CzyLogowacInformacje { get; set; }
		public bool CzyLogowacDebug { get; set; }
		public bool CzyLogowacBledy { get; set; } = true;

		public Logger(Action<string> loguj)
		{
			_loguj = loguj;
		}

		public void Loguj(string s)
		{
			_loguj?.Invoke(s);
		}
		public void LogujApiRequest(string s)
		{
			if (CzyLogowacApiRequest)
			{
				Loguj(s);
			}
		}

		public void LogujApiResponse(string s)
		{
			if (CzyLogowacApiResponse)
			{
				Loguj(s);
			}
		}

		public void LogujBlad(string s, Exception ex)
		{
			if (CzyLogowacBledy)
			{
				// The exception text is appended straight after the message with no separator; a
				// null exception adds nothing.
				Loguj($"{s}{ex}");
			}
		}

		public void LogujInformacje(string s)
		{
			if (CzyLogowacInformacje)
			{
				Loguj(s);
			}
		}

		public void LogujDebug(string s)
		{
			if (CzyLogowacDebug)
			{
				Loguj(s);
			}
		}
	}
}
