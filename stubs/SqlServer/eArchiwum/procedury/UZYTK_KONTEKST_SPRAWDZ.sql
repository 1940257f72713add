-- Użytkownik kontekstowy musi istnieć, być aktywny i mieć prawa do firmy.
@P_ID_UZYTK INT,
@P_LOGIN_UZYTK_KONTEKST VARCHAR(100),
@P_ID_FIRMY INT
AS
IF NOT EXISTS (SELECT 1 FROM UZYTK WHERE LOGIN = @P_LOGIN_UZYTK_KONTEKST AND CZY_AKTYWNY = 1)
    RAISERROR('Brak aktywnego użytkownika kontekstowego %s', 16, 1, @P_LOGIN_UZYTK_KONTEKST);
IF NOT EXISTS (SELECT 1 FROM UZYTK u JOIN UZYTK_FIRMY uf ON uf.ID_UZYTK = u.ID_UZYTK
               WHERE u.LOGIN = @P_LOGIN_UZYTK_KONTEKST AND uf.ID_FIRMY = @P_ID_FIRMY AND uf.ID_GRUPY_UPRAWNIEN IS NOT NULL)
    RAISERROR('Użytkownik kontekstowy %s nie ma uprawnień do firmy', 16, 1, @P_LOGIN_UZYTK_KONTEKST);
