namespace ObslugaEArchiwumWersje.Units
{
	/// <summary>
	/// Parametry logowania wywołań usług: te same pola co parametry logowania ObslugaEArchiwum (009).
	/// </summary>
	public class ObslugaEArchiwum_ParametryLogowania : Dravodor.eArchiwum.ObslugaEArchiwum.Units.ParametryLogowania
	{
	}
}
