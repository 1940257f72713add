/*
 * Contract for a preview control: initialize it with parameters, clear it, dispose it, and raise
 * ZapamietajEvent with an optional id and bytes.
 */
using System.Windows.Forms;
namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
	internal interface IKontrolkaPodgladuIntf
	{
		void Inicjalizuj(ParametryPodgladu parametryPodgladu);
		void Wyczysc();
		void Dispose();
		event ZapamietajEventHandler ZapamietajEvent;
	}
}
