// Instancja ObslugaEArchiwum bieżącego wątku (eA) dostępna we wszystkich plikach bez kwalifikacji.
global using static Dravodor.eArchiwum.ObslugaEArchiwum.ObslugaEArchiwum;
// Metody rozszerzające wspólne z Dravodor.Tools (ExtIsNullOrWhitespace, ExtToString, ExtToByteArray, ...).
global using static Dravodor.Tools.Extensions;
