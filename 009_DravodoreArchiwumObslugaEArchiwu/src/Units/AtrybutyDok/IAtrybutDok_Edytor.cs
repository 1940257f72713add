/*
 * Contract for a document attribute editor: a string Wartosc, read-only mode, docking, the editing
 * control, a separate control for error display, a settable validation flag and message, and a
 * Dokument reference.
 */
using System.Windows.Forms;
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok
{
	internal interface IAtrybutDok_Edytor
	{
		bool TylkoOdczyt
		{
			get;
			set;
		}
		DockStyle Dock
		{
			get;
			set;
		}
		Control KontrolkaEdycyjna
		{
			get;
		}
		Control KontrolkaDoBledu
		{
			get;
		}
		string Wartosc
		{
			get;
			set;
		}
		bool WalidacjaOK
		{
			get;
			set;
		}
		string KomunikatWalidacji
		{
			get;
			set;
		}
		Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument.Dokument Dokument
		{
			get;
			set;
		}
	}
}
