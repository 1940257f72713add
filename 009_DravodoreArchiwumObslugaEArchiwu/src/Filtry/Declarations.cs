/*
 * Schema version constant; const values are compiled into callers, so a change needs them rebuilt.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
	public struct Declarations
	{
		public const string SchemaVersion = "";
	}
}
