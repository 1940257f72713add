/*
 * Schema namespace constant; being const, it is copied into every compiled caller.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.LDAPWrapper.Units
{
	public struct Declarations
	{
		public const string SchemaVersion = "http://tempuri.org/Wynik.xsd";
	}
}
