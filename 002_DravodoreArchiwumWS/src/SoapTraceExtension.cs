using System;
using System.IO;
using System.Text;
using System.Web.Hosting;
using System.Web.Services.Protocols;

namespace Dravodor.eArchiwum.WS
{
	/// <summary>
	/// Włącza zapis żądań i odpowiedzi SOAP metody usługi do logu (SoapTraceExtension).
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class SoapTraceExtensionAttribute : SoapExtensionAttribute
	{
		public override Type ExtensionType => typeof(SoapTraceExtension);

		public override int Priority { get; set; }
	}

	/// <summary>
	/// Dopisuje każde żądanie i każdą odpowiedź SOAP (z datą i metodą) do pliku App_Data\SoapTrace.log aplikacji.
	/// </summary>
	public class SoapTraceExtension : SoapExtension
	{
		private static readonly object _blokada = new object();
		private Stream _strumienSieci;
		private MemoryStream _strumienWiadomosci;
		private string _plikLogu;

		public override Stream ChainStream(Stream stream)
		{
			_strumienSieci = stream;
			_strumienWiadomosci = new MemoryStream();
			return _strumienWiadomosci;
		}

		public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
		{
			return ZwrocPlikLogu();
		}

		public override object GetInitializer(Type serviceType)
		{
			return ZwrocPlikLogu();
		}

		public override void Initialize(object initializer)
		{
			_plikLogu = (string)initializer;
		}

		public override void ProcessMessage(SoapMessage message)
		{
			switch (message.Stage)
			{
				case SoapMessageStage.BeforeDeserialize:
					// żądanie: z sieci do kopii, którą czyta ASP.NET
					_strumienSieci.CopyTo(_strumienWiadomosci);
					Zapisz("Żądanie", message);
					_strumienWiadomosci.Position = 0;
					break;
				case SoapMessageStage.AfterSerialize:
					// odpowiedź (także błąd SOAP): z kopii do sieci
					Zapisz("Odpowiedź", message);
					_strumienWiadomosci.Position = 0;
					_strumienWiadomosci.CopyTo(_strumienSieci);
					break;
			}
		}

		private void Zapisz(string rodzaj, SoapMessage message)
		{
			string tresc = Encoding.UTF8.GetString(_strumienWiadomosci.ToArray());
			lock (_blokada)
			{
				File.AppendAllText(_plikLogu, $"----- {rodzaj} {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {message.Action}{Environment.NewLine}{tresc}{Environment.NewLine}");
			}
		}

		private static string ZwrocPlikLogu()
		{
			string katalog = HostingEnvironment.MapPath("~/App_Data");
			Directory.CreateDirectory(katalog);
			return Path.Combine(katalog, "SoapTrace.log");
		}
	}
}
