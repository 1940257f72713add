-- Kanał Automat (usługa WS Automat): metody, których fasada nie obsługuje w C#. Kod nie wysyła tu żadnej
-- nazwy metody, więc każda kończy się błędem z jej nazwą.
@P_METODA_XML XML,
@P_RESULT_XML XML = NULL OUTPUT
AS
DECLARE @NAZWA VARCHAR(200) = XML_WARTOSC(@P_METODA_XML, '/*/NazwaMetody');
RAISERROR('AUTOMAT_METODA_WYKONAJ: nieznana metoda %s', 16, 1, @NAZWA);
