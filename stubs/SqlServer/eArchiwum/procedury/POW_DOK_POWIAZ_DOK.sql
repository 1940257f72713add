-- Powiązanie dwóch dokumentów (raz, w dowolnej kolejności; dokument nie wiąże się sam ze sobą).
@P_ID_DOK1 INT,
@P_ID_DOK2 INT
AS
IF @P_ID_DOK1 = @P_ID_DOK2 RAISERROR('Dokumentu nie można powiązać z nim samym', 16, 1);
IF NOT EXISTS (SELECT 1 FROM POW_DOK WHERE (ID_DOK1 = @P_ID_DOK1 AND ID_DOK2 = @P_ID_DOK2) OR (ID_DOK1 = @P_ID_DOK2 AND ID_DOK2 = @P_ID_DOK1))
    INSERT INTO POW_DOK (ID_DOK1, ID_DOK2) VALUES (@P_ID_DOK1, @P_ID_DOK2);
