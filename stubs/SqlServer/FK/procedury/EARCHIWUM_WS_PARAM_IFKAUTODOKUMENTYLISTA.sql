-- XML metody kanału OBREREN eArchiwum: lista dokumentów do pobrania przez automat kancelarii (parametr IdAutomatu).
@P_EAKID DECIMAL(18,0),
@P_WYNIK XML = NULL OUTPUT
AS
SET @P_WYNIK = '<Metoda><NazwaMetody>OBRERENAutoDokumentyLista</NazwaMetody><Parametry><Parametr><Nazwa>IdAutomatu</Nazwa><Wartosc>'
  || CAST(@P_EAKID AS INT) || '</Wartosc></Parametr></Parametry></Metoda>';
