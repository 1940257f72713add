-- Zastępstwo bazy iHurt (system hurtowy) na zastępcy SQL Server: kontrahenci, których eArchiwum wyszukuje
-- (KHS_KTH_WYSZUKAJ) i dopisuje (IE_IMP_KONTRAHENTA). Katalog: iHurt (KONFIG eArchiwum iHurtBaza_Baza).
CREATE TABLE KONTRAHENCI (
    ID_KONTRAHENTA VARCHAR(36) NOT NULL PRIMARY KEY,
    ID_CSK VARCHAR(12) NULL,
    SKROT VARCHAR(40) NOT NULL,
    NAZWA_PELNA VARCHAR(200) NULL,
    NAZWA_PELNA_2 VARCHAR(200) NULL,
    NIP VARCHAR(20) NULL,
    REGON VARCHAR(14) NULL,
    EURONIP VARCHAR(20) NULL,
    KOD_POCZT VARCHAR(10) NULL,
    MIASTO VARCHAR(60) NULL,
    PANSTWO VARCHAR(60) NULL,
    ADRES_1 VARCHAR(100) NULL,
    ADRES_2 VARCHAR(100) NULL,
    DATA_DODANIA DATETIME DEFAULT GETDATE()
);
GO
-- Kontrahent jako element XML (wartości atrybutów z zamienionymi znakami specjalnymi)
CREATE VIEW KONTRAHENCI_XML AS
SELECT ID_KONTRAHENTA, ID_CSK, NIP, '<KONTRAHENT'
    || ' ID_KONTRAHENTA="' || XML_TEKST(ifnull(ID_KONTRAHENTA, '')) || '"'
    || ' ID_CSK="' || XML_TEKST(ifnull(ID_CSK, '')) || '"'
    || ' SKROT="' || XML_TEKST(ifnull(SKROT, '')) || '"'
    || ' NAZWA_PELNA="' || XML_TEKST(ifnull(NAZWA_PELNA, '')) || '"'
    || ' NAZWA_PELNA_2="' || XML_TEKST(ifnull(NAZWA_PELNA_2, '')) || '"'
    || ' NIP="' || XML_TEKST(ifnull(NIP, '')) || '"'
    || ' REGON="' || XML_TEKST(ifnull(REGON, '')) || '"'
    || ' EURONIP="' || XML_TEKST(ifnull(EURONIP, '')) || '"'
    || ' KOD_POCZT="' || XML_TEKST(ifnull(KOD_POCZT, '')) || '"'
    || ' MIASTO="' || XML_TEKST(ifnull(MIASTO, '')) || '"'
    || ' PANSTWO="' || XML_TEKST(ifnull(PANSTWO, '')) || '"'
    || ' ADRES_1="' || XML_TEKST(ifnull(ADRES_1, '')) || '"'
    || ' ADRES_2="' || XML_TEKST(ifnull(ADRES_2, '')) || '"'
    || ' />' AS XML
FROM KONTRAHENCI;
GO
INSERT INTO KONTRAHENCI (ID_KONTRAHENTA, ID_CSK, SKROT, NAZWA_PELNA, NAZWA_PELNA_2, NIP, REGON, EURONIP, KOD_POCZT, MIASTO, PANSTWO, ADRES_1, ADRES_2) VALUES
 ('H000017', '000777000000', 'AUTO-PARTS', 'Auto Parts & Service Sp. z o.o.', 'Hurtownia części', 'PL 777-888-99-00', '777888999', 'PL7778889900', '60-001', 'Poznań', 'Polska', 'Głogowska 10', ''),
 ('H000018', '000778000000', 'OPONY-NET', 'Opony Net S.A.', '', '778-111-22-33', '778111223', '', '50-001', 'Wrocław', 'Polska', 'Legnicka 4/2', '');
