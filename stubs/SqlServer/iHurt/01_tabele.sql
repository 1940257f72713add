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
    || ' ID_KONTRAHENTA="' || replace(replace(replace(ifnull(ID_KONTRAHENTA, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' ID_CSK="' || replace(replace(replace(ifnull(ID_CSK, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' SKROT="' || replace(replace(replace(ifnull(SKROT, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' NAZWA_PELNA="' || replace(replace(replace(ifnull(NAZWA_PELNA, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' NAZWA_PELNA_2="' || replace(replace(replace(ifnull(NAZWA_PELNA_2, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' NIP="' || replace(replace(replace(ifnull(NIP, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' REGON="' || replace(replace(replace(ifnull(REGON, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' EURONIP="' || replace(replace(replace(ifnull(EURONIP, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' KOD_POCZT="' || replace(replace(replace(ifnull(KOD_POCZT, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' MIASTO="' || replace(replace(replace(ifnull(MIASTO, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' PANSTWO="' || replace(replace(replace(ifnull(PANSTWO, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' ADRES_1="' || replace(replace(replace(ifnull(ADRES_1, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' ADRES_2="' || replace(replace(replace(ifnull(ADRES_2, ''), '&', '&amp;'), '<', '&lt;'), '"', '&quot;') || '"'
    || ' />' AS XML
FROM KONTRAHENCI;
GO
INSERT INTO KONTRAHENCI (ID_KONTRAHENTA, ID_CSK, SKROT, NAZWA_PELNA, NAZWA_PELNA_2, NIP, REGON, EURONIP, KOD_POCZT, MIASTO, PANSTWO, ADRES_1, ADRES_2) VALUES
 ('H000017', '000777000000', 'AUTO-PARTS', 'Auto Parts & Service Sp. z o.o.', 'Hurtownia części', 'PL 777-888-99-00', '777888999', 'PL7778889900', '60-001', 'Poznań', 'Polska', 'Głogowska 10', ''),
 ('H000018', '000778000000', 'OPONY-NET', 'Opony Net S.A.', '', '778-111-22-33', '778111223', '', '50-001', 'Wrocław', 'Polska', 'Legnicka 4/2', '');
