/*
 * Makes the XML-serializable PlikDokLista from WzorXML available here, with no added members.
 */
using System.Data.SqlClient;
using Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.WzorXML;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas
{
	public class PlikDokLista: Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.WzorXML.PlikDokLista
	{
	}
}
