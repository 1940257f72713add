/*
 * Declares a check of a password hash value against the hash from the database, which also takes a
 * date.
 */
using System;
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla
{
	internal interface IHasloHashSprawdzanie
	{
		bool SprawdzHasloHashPodwojny(string hashPodwojnyHasla, string hashHaslaZBazy, DateTime data);
	}
}
