-- Wartość konfiguracji po nazwie (TYP 'P' = wartość zaszyfrowana przez Szyfrator).
@P_NAZWA VARCHAR(100)
AS
SELECT WARTOSC, NAZWA, TYP FROM KONFIG WHERE NAZWA = @P_NAZWA;
