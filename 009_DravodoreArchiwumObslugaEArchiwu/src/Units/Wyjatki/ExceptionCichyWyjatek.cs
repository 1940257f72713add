/*
 * An empty exception type that code elsewhere can throw or catch by type.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Wyjatki
{
	public class ExceptionCichyWyjatek : Exception { }
}
