-- Katalog eArchiwum: wiersze konfiguracji, których kod wymaga. Bez wiersza Licencja: sprawdzanie licencji zostaje w mocy.
INSERT INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('WersjaProtokołu', '67', 'N');
INSERT INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('IdInstalacji', 'eArchiwum-zastepca', 'N');
INSERT INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('SeparatorList', ';', 'N');
INSERT INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('NieokreslonyFormatPliku', 'INNY', 'N');
INSERT INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('MaksRozmiarKBPlikuDok', '10000', 'N');
INSERT INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('WymaganaSilaHasla', 'Mocne', 'N');
INSERT INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('Modul_IMA', 'T', 'N');
INSERT INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('Modul_ePodpis', 'T', 'N');
-- Słowniki stałe: formaty plików (po rozszerzeniach), typy plików KSeF, typ atrybutu tekstowego.
INSERT INTO S_FORMATOW_PLIKOW VALUES ('PDF', 'Dokument PDF', 'pdf');
INSERT INTO S_FORMATOW_PLIKOW VALUES ('OBRAZ', 'Obraz', 'jpg;jpeg;png;gif;bmp;tif;tiff');
INSERT INTO S_FORMATOW_PLIKOW VALUES ('XML', 'Plik XML', 'xml');
INSERT INTO S_FORMATOW_PLIKOW VALUES ('TXT', 'Plik tekstowy', 'txt;csv');
INSERT INTO S_FORMATOW_PLIKOW VALUES ('HTML', 'Strona HTML', 'htm;html');
INSERT INTO S_FORMATOW_PLIKOW VALUES ('DOK', 'Dokument biurowy', 'doc;docx;xls;xlsx;odt;ods');
INSERT INTO S_FORMATOW_PLIKOW VALUES ('INNY', 'Inny', '');
INSERT INTO S_TYPOW_PLIKOW (STP_NAZWA, STP_SYMBOL, STP_OPIS) VALUES ('Faktura KSeF', 'KSEF_FV_SP', 'Faktura sprzedaży KSeF');
INSERT INTO S_TYPOW_PLIKOW (STP_NAZWA, STP_SYMBOL, STP_OPIS) VALUES ('Faktura zakupu KSeF', 'KSEF_FV_ZAK', 'Faktura zakupu KSeF');
INSERT INTO S_TYPOW_PLIKOW (STP_NAZWA, STP_SYMBOL, STP_OPIS) VALUES ('UPO KSeF', 'KSEF_UPO', 'Urzędowe poświadczenie odbioru');
INSERT INTO S_TYPOW_ATRYBUTOW_DOK VALUES (1, 'Tekst', 'Tekst', 'TextBox', 0, NULL);
INSERT INTO S_TYPOW_ATRYBUTOW_DOK VALUES (2, 'Kwota', 'Liczba z dwoma miejscami', 'TextBox', 0, '^-?[0-9]+([.,][0-9]{1,2})?$');
INSERT INTO S_TYPOW_ATRYBUTOW_DOK VALUES (3, 'Data', 'Data', 'DateTimePicker', 0, '^[0-9]{4}-[0-9]{2}-[0-9]{2}$');
