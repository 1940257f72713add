/*
 * Gives each thread one lazily created archive-service object. Creating it registers
 * application-wide exception handlers and starts loading DLLs from resources. StartCOM stores the
 * windowless flag in the instance's configuration, runs the COM login and returns a new facade. A
 * failed StartCOM is logged and rethrown wrapped. Connection creation and user checks are passed
 * straight to static Zaloguj methods.
 */
using System;
using System.Data.SqlClient;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum
{
  internal class ObslugaEArchiwum
  {
    /// <summary>
    /// With ThreadStatic, each thread has its own field, which starts as null, so every thread
    /// builds a separate instance.
    /// </summary>
    [ThreadStatic]
    static ObslugaEArchiwum _ObslugaEArchiwum;

    public static ObslugaEArchiwum GetInstance()
    {
      return eA;
    }

    internal static ObslugaEArchiwum eA
    {
      get
      {
        if (_ObslugaEArchiwum == null)
        {
          _ObslugaEArchiwum = new ObslugaEArchiwum();
        }
        return _ObslugaEArchiwum;
      }
    }

    internal Units.Konfig.Konfig Konfig = new Units.Konfig.Konfig();
		internal Aplikacja Aplikacja = new Aplikacja();

    public ObslugaEArchiwum()
    {
      // These handlers are added each time an instance is constructed.
      Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ThreadExceptionHandler.Application_ThreadException);
      System.AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ThreadExceptionHandler.CurrentDomain_UnhandledException);

      // Wczytywanie adresów DLLi z zasobów aby wczytywać lokalnie bez SETUP
      WczytywanieDllZZasobow.Inicjalizuj();
		}

		public ObslugaEArchiwumFacade StartCOM(ParametryLogowania parLog, bool bezOkien, bool dopuscicPrzyUsunietymHasle)
    {
			try
      {
				Konfig.BezOkien = bezOkien;

				// Any exception thrown by the login ends in the catch block, so no facade is
				// returned.
				new Units.Zaloguj().ZalogujCOM(parLog, dopuscicPrzyUsunietymHasle);

				return new ObslugaEArchiwumFacade();
      }
      catch (Exception ex)
      {
				// The original exception is logged first and then replaced by one whose message is
				// built by ExtZwrocWyjatki.
				Logi.ZapiszBladBezKontekstu(parLog, "StartCOM", ex);
        throw new Exception("Nie zainicjalizowano ObslugaEArchiwumCOM: " + Extensions.ExtZwrocWyjatki(ex));
      }
    }

    internal SqlConnection UtworzDBContext()
    {
      return Zaloguj.UtworzDBContext();
    }

    public void SprawdzUzytkownika(ParametryLogowania parLog, out string listaFirm)
    {
      Zaloguj.SprawdzUzytkownika(parLog, out listaFirm);
    }
    
	}
}
