-- Stand-in for SQL Server with the KaPeR database: the schema and example data (SQLite), loaded at every start.
-- Declared types decide what the client reads: TINYINT -> tinyint, INT/INTEGER -> int, REAL -> float, the rest nvarchar.

------------------------------------------------------------------ KaPeR
CREATE TABLE UZYTKOWNIK (ID_UZYTKOWNIKA INTEGER PRIMARY KEY, LOGIN TEXT NOT NULL);

-- ID_RODZAJ_DZIALALNOSCI: 1 KPiR (book columns), 3 ryczałt (revenue register with rate numbers)
CREATE TABLE FIRMA (ID_FIRMY INTEGER PRIMARY KEY, NAZWA TEXT NOT NULL, ID_RODZAJ_DZIALALNOSCI INT NOT NULL);

CREATE TABLE PRACOWNIK (
  ID_PRACOWNIKA INTEGER PRIMARY KEY, ID_FIRMY INT NOT NULL, NAZWISKO TEXT, IMIE_1 TEXT, PLEC TEXT,
  PESEL TEXT, KOD_PRACOWNIKA TEXT, DATA_URODZENIA TEXT, NR_EWIDENCYJNY INT);

CREATE TABLE KONTRAHENT (
  ID_KONTRAHENTA INTEGER PRIMARY KEY, ID_FIRMY INT NOT NULL, NAZWA TEXT NOT NULL, SYM_KRAJU TEXT DEFAULT 'PL',
  WOJEWODZTWO TEXT, NAZWA_PELNA TEXT, NIP TEXT, PESEL TEXT, NIPJST TEXT, NAZWAJST TEXT,
  KOD_POCZTOWY TEXT, MIEJSCOWOSC TEXT, ULICA_LOKAL TEXT);

-- RODZAJ: sprzedazowy_pierwotny, sprzedazowy_korygujacy, zakupowy_pierwotny, zakupowy_korygujacy
CREATE TABLE REJESTR_VAT (ID_REJESTRU INTEGER PRIMARY KEY, ID_FIRMY INT NOT NULL, NAZWA TEXT NOT NULL, RODZAJ TEXT NOT NULL);

CREATE TABLE STAWKA_RYCZALTU (STAWKA1 REAL, STAWKA2 REAL, STAWKA3 REAL, STAWKA4 REAL, STAWKA5 REAL, STAWKA6 REAL);
CREATE VIEW STAWKA_RYCZALTU_NR (NR, STAWKA) AS
  SELECT 1, STAWKA1 FROM STAWKA_RYCZALTU UNION ALL SELECT 2, STAWKA2 FROM STAWKA_RYCZALTU
  UNION ALL SELECT 3, STAWKA3 FROM STAWKA_RYCZALTU UNION ALL SELECT 4, STAWKA4 FROM STAWKA_RYCZALTU
  UNION ALL SELECT 5, STAWKA5 FROM STAWKA_RYCZALTU UNION ALL SELECT 6, STAWKA6 FROM STAWKA_RYCZALTU;

-- Entries of the company's book: KPiR column or the number (1-6) of the ryczałt rate
CREATE TABLE ZAPIS_KSIEGI (
  ID_ZAPISU INTEGER PRIMARY KEY, ID_FIRMY INT NOT NULL, ID_TRANSAKCJI INT, ID_DOKUMENTU INT, NUMER_DOKUMENTU TEXT,
  DATA TEXT, ID_KONTRAHENTA INT, OPIS TEXT, KOLUMNA_KPIR INT, NR_STAWKI_RYCZALTU INT, KWOTA REAL, ID_UZYTKOWNIKA INT);

CREATE TABLE ZAPIS_VAT (
  ID_ZAPISU_VAT INTEGER PRIMARY KEY, ID_REJESTRU INT NOT NULL, ID_DOKUMENTU INT, NUMER_DOKUMENTU TEXT,
  DATA_VAT TEXT, DATA_WPLYWU TEXT, ID_KONTRAHENTA INT, KWOTA REAL);

CREATE TABLE ROZRACHUNEK (
  ID_ROZRACHUNKU INTEGER PRIMARY KEY, ID_FIRMY INT NOT NULL, ID_DOKUMENTU_FIN INT, ID_DOKUMENTU INT,
  NUMER_DOKUMENTU TEXT, DATA TEXT, ID_KONTRAHENTA INT, KWOTA REAL);

------------------------------------------------------------------ data taken from Mag
CREATE TABLE ZRODLO_DANYCH (ID_MK_ZRDANYCH INTEGER PRIMARY KEY, NAZWA TEXT, CZY_WSPOLNA_BAZA TINYINT NOT NULL DEFAULT 0);
CREATE TABLE FIRMA_MAG (ID_MK_ZRDANYCH INT NOT NULL, ID_FIRMY_MAG INT NOT NULL, NAZWA TEXT, PRIMARY KEY (ID_MK_ZRDANYCH, ID_FIRMY_MAG));

-- STAN: O open, Z imported, R rejected; ID_FIRMY_MIDETIA NULL while the target company is not set
CREATE TABLE TRANSAKCJA (
  ID_TRANSAKCJI INTEGER PRIMARY KEY, ID_MK_ZRDANYCH INT NOT NULL, ID_FIRMY_MAG INT NOT NULL,
  ID_FIRMY_MIDETIA INT, DATA TEXT, STAN TEXT NOT NULL DEFAULT 'O');

-- Mag employees and contractors as each transaction brought them (Mag ids are those of the source)
CREATE TABLE MAG_PRACOWNIK (
  ID_TRANSAKCJI INT NOT NULL, ID_PRACOWNIKA_MAG INT NOT NULL, NAZWISKO TEXT, IMIE_1 TEXT, PLEC TEXT,
  KOD_PRACOWNIKA TEXT, DATA_URODZENIA TEXT, PESEL TEXT, PRIMARY KEY (ID_TRANSAKCJI, ID_PRACOWNIKA_MAG));

CREATE TABLE MAG_KONTRAHENT (
  ID_TRANSAKCJI INT NOT NULL, ID_KONTRAHENTA_MAG INT NOT NULL, ID_KONTRAHENTA_JST INT NOT NULL DEFAULT 0,
  NAZWA TEXT, NAZWA_PELNA TEXT, ADRES TEXT, KOD_POCZTOWY TEXT, MIEJSCOWOSC TEXT, ULICA_LOKAL TEXT,
  NIP TEXT, PESEL TEXT, NIPJST TEXT, NAZWAJST TEXT, PRIMARY KEY (ID_TRANSAKCJI, ID_KONTRAHENTA_MAG));

-- Links belong to a data source: linked once, linked for every later transaction of that source
CREATE TABLE POWIAZANIE_PRACOWNIKA (
  ID_MK_ZRDANYCH INT NOT NULL, ID_PRACOWNIKA_MAG INT NOT NULL, ID_PRACOWNIKA INT NOT NULL, ID_UZYTKOWNIKA INT,
  PRIMARY KEY (ID_MK_ZRDANYCH, ID_PRACOWNIKA_MAG));

CREATE TABLE POWIAZANIE_KONTRAHENTA (
  ID_MK_ZRDANYCH INT NOT NULL, ID_KONTRAHENTA_MAG INT NOT NULL, ID_KONTRAHENTA INT NOT NULL,
  ID_KONTRAHENTA_MAG_JST INT NOT NULL DEFAULT 0, ID_UZYTKOWNIKA INT, PRIMARY KEY (ID_MK_ZRDANYCH, ID_KONTRAHENTA_MAG));

-- Trade documents: TYP S sales, Z purchases; ZAIMPORTOWANY 0 no, 1 yes (2 only while an import runs)
CREATE TABLE DOKUMENT_MAG (
  ID_DOKUMENTU INTEGER PRIMARY KEY, ID_TRANSAKCJI INT NOT NULL, TYP TEXT NOT NULL, RODZAJ TEXT NOT NULL,
  NUMER_DOKUMENTU TEXT NOT NULL, DATA_VAT TEXT, DATA_WPLYWU TEXT, ID_KONTRAHENTA_MAG INT, BRUTTO REAL,
  ZAIMPORTOWANY INT NOT NULL DEFAULT 0);

-- Financial documents (payments) settling the trade document ID_DOKUMENTU; PRZEJETY: taken over as a settlement
CREATE TABLE DOKUMENT_FIN_MAG (
  ID_DOKUMENTU_FIN INTEGER PRIMARY KEY, ID_TRANSAKCJI INT NOT NULL, NUMER_DOKUMENTU TEXT NOT NULL, DATA TEXT,
  ID_KONTRAHENTA_MAG INT, KWOTA REAL, ID_DOKUMENTU INT, PRZEJETY INT NOT NULL DEFAULT 0);

-- A document of the same type and number that another transaction of the same source has already imported
CREATE VIEW DOKUMENT_ZAIMPORTOWANY_WCZESNIEJ AS
  SELECT d.ID_DOKUMENTU FROM DOKUMENT_MAG d JOIN TRANSAKCJA t ON t.ID_TRANSAKCJI = d.ID_TRANSAKCJI
  WHERE EXISTS (SELECT 1 FROM DOKUMENT_MAG w JOIN TRANSAKCJA tw ON tw.ID_TRANSAKCJI = w.ID_TRANSAKCJI
                WHERE tw.ID_MK_ZRDANYCH = t.ID_MK_ZRDANYCH AND w.ID_TRANSAKCJI <> d.ID_TRANSAKCJI
                  AND w.ZAIMPORTOWANY = 1 AND w.TYP = d.TYP AND w.NUMER_DOKUMENTU = d.NUMER_DOKUMENTU);

CREATE VIEW DOKUMENT_FIN_PRZEJETY_WCZESNIEJ AS
  SELECT f.ID_DOKUMENTU_FIN FROM DOKUMENT_FIN_MAG f JOIN TRANSAKCJA t ON t.ID_TRANSAKCJI = f.ID_TRANSAKCJI
  WHERE EXISTS (SELECT 1 FROM DOKUMENT_FIN_MAG w JOIN TRANSAKCJA tw ON tw.ID_TRANSAKCJI = w.ID_TRANSAKCJI
                WHERE tw.ID_MK_ZRDANYCH = t.ID_MK_ZRDANYCH AND w.ID_TRANSAKCJI <> f.ID_TRANSAKCJI
                  AND w.PRZEJETY = 1 AND w.NUMER_DOKUMENTU = f.NUMER_DOKUMENTU);

-- Which documents to import, per run of the program (its identyfikator_uzycia)
CREATE TABLE ZNACZNIK_IMPORTU (
  IDENTYFIKATOR_UZYCIA TEXT NOT NULL, ID_DOKUMENTU INT NOT NULL, IMPORTOWAC INT NOT NULL, ID_UZYTKOWNIKA INT,
  PRIMARY KEY (IDENTYFIKATOR_UZYCIA, ID_DOKUMENTU));

-- Import configuration of a (source, Mag company) pair; the defaults are those of the DOMYSLNA procedure.
-- KPiR columns are numbers (sales 7/8, purchases 10-13); ryczałt columns are STAWKA numbers 1-6.
CREATE TABLE KONFIGURACJA_IMPORTU (
  ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA INTEGER PRIMARY KEY,
  ID_MK_ZRDANYCH INT NOT NULL, ID_FIRMY_MAG INT NOT NULL,
  NieImportujSprzedazyDoKPiREwidencjiPrzychodow INT DEFAULT 0,
  ImportujSprzedazDoWybranychRejestrowVAT INT DEFAULT 0,
  ImportujZakupyDoWybranychRejestrowVAT INT DEFAULT 0,
  ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne INT,
  ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace INT,
  ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne INT,
  ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace INT,
  KolumnaDlaSprzedarzParagon INT DEFAULT 7, KolumnaDlaSprzedarzRachunek INT DEFAULT 7,
  KolumnaDlaSprzedarzFakturaVAT INT DEFAULT 7, KolumnaDlaSprzedarzFakturaWalutowa INT DEFAULT 7,
  KolumnaDlaSprzedarzFakuraUE INT DEFAULT 7, KolumnaDlaSprzedarzKorektaFakuraVAT INT DEFAULT 7,
  KolumnaDlaSprzedarzKorektaParagon INT DEFAULT 7, KolumnaDlaSprzedarzDziennyRaportSprzedazy INT DEFAULT 7,
  KolumnaDlaSprzedarzNotaOdsetkowa INT DEFAULT 7, KolumnaDlaSprzedarzInnyDokument INT DEFAULT 7,
  OpisZdarzeniaDlaSprzedarzParagon TEXT DEFAULT 'Sprzedaż detaliczna',
  OpisZdarzeniaDlaSprzedarzRachunek TEXT DEFAULT 'Sprzedaż usług',
  OpisZdarzeniaDlaSprzedarzFakturaVAT TEXT DEFAULT 'Sprzedaż towarów i usług',
  OpisZdarzeniaDlaSprzedarzFakturaWalutowa TEXT DEFAULT 'Sprzedaż walutowa',
  OpisZdarzeniaDlaSprzedarzFakuraUE TEXT DEFAULT 'Sprzedaż wewnątrzwspólnotowa',
  OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT TEXT DEFAULT 'Korekta sprzedaży',
  OpisZdarzeniaDlaSprzedarzKorektaParagon TEXT DEFAULT 'Korekta sprzedaży detalicznej',
  OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy TEXT DEFAULT 'Utarg dzienny',
  OpisZdarzeniaDlaSprzedarzNotaOdsetkowa TEXT DEFAULT 'Odsetki',
  OpisZdarzeniaDlaSprzedarzInnyDokument TEXT DEFAULT 'Sprzedaż',
  KolumnaDlaZakupFakturaVAT INT DEFAULT 10, KolumnaDlaZakupFakturaVATRR INT DEFAULT 10,
  KolumnaDlaZakupKorekta INT DEFAULT 10, KolumnaDlaZakupFakturaUE INT DEFAULT 10, KolumnaDlaZakupInny INT DEFAULT 10,
  OpisZdarzeniaDlaZakupFakturaVAT TEXT DEFAULT 'Zakup towarów handlowych',
  OpisZdarzeniaDlaZakupFakturaVATRR TEXT DEFAULT 'Zakup od rolnika',
  OpisZdarzeniaDlaZakupKorekta TEXT DEFAULT 'Korekta zakupu',
  OpisZdarzeniaDlaZakupFakturaUE TEXT DEFAULT 'Nabycie wewnątrzwspólnotowe',
  OpisZdarzeniaDlaZakupInny TEXT DEFAULT 'Zakup',
  PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone INT DEFAULT 0,
  NazwaKlasyfikacji TEXT DEFAULT '',
  WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora INT DEFAULT 0,
  KolumnaDlaSprzedarzRyczaltTowarMaterial INT DEFAULT 1, KolumnaDlaSprzedarzRyczaltProdukt INT DEFAULT 1,
  KolumnaDlaSprzedarzRyczaltUsluga INT DEFAULT 1,
  OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial TEXT DEFAULT 'Sprzedaż towarów',
  OpisZdarzeniaDlaSprzedarzRyczaltProdukt TEXT DEFAULT 'Sprzedaż produktów',
  OpisZdarzeniaDlaSprzedarzRyczaltUsluga TEXT DEFAULT 'Sprzedaż usług',
  UNIQUE (ID_MK_ZRDANYCH, ID_FIRMY_MAG));

-- The transaction lists' columns, in the order the program reads them (the first five are hidden)
CREATE VIEW LISTA_TRANSAKCJI AS
SELECT t.ID_TRANSAKCJI, t.ID_MK_ZRDANYCH, t.ID_FIRMY_MAG, k.ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, z.CZY_WSPOLNA_BAZA,
       f.NAZWA AS "Firma w Mag", t.DATA AS "Data",
       (SELECT COUNT(*) FROM DOKUMENT_MAG d WHERE d.ID_TRANSAKCJI = t.ID_TRANSAKCJI) AS "Liczba dokumentów"
FROM TRANSAKCJA t
JOIN ZRODLO_DANYCH z ON z.ID_MK_ZRDANYCH = t.ID_MK_ZRDANYCH
LEFT JOIN FIRMA_MAG f ON f.ID_MK_ZRDANYCH = t.ID_MK_ZRDANYCH AND f.ID_FIRMY_MAG = t.ID_FIRMY_MAG
LEFT JOIN KONFIGURACJA_IMPORTU k ON k.ID_MK_ZRDANYCH = t.ID_MK_ZRDANYCH AND k.ID_FIRMY_MAG = t.ID_FIRMY_MAG;

-- The configuration by document kind: KOLUMNA is the KPiR column, or the rate number for the ryczałt kinds
CREATE VIEW KONFIGURACJA_RODZAJU (ID_KONFIGURACJI, TYP, RODZAJ, KOLUMNA, OPIS) AS
  SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'Paragon', KolumnaDlaSprzedarzParagon, OpisZdarzeniaDlaSprzedarzParagon FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'Rachunek', KolumnaDlaSprzedarzRachunek, OpisZdarzeniaDlaSprzedarzRachunek FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'FakturaVAT', KolumnaDlaSprzedarzFakturaVAT, OpisZdarzeniaDlaSprzedarzFakturaVAT FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'FakturaWalutowa', KolumnaDlaSprzedarzFakturaWalutowa, OpisZdarzeniaDlaSprzedarzFakturaWalutowa FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'FakuraUE', KolumnaDlaSprzedarzFakuraUE, OpisZdarzeniaDlaSprzedarzFakuraUE FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'KorektaFakuraVAT', KolumnaDlaSprzedarzKorektaFakuraVAT, OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'KorektaParagon', KolumnaDlaSprzedarzKorektaParagon, OpisZdarzeniaDlaSprzedarzKorektaParagon FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'DziennyRaportSprzedazy', KolumnaDlaSprzedarzDziennyRaportSprzedazy, OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'NotaOdsetkowa', KolumnaDlaSprzedarzNotaOdsetkowa, OpisZdarzeniaDlaSprzedarzNotaOdsetkowa FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'InnyDokument', KolumnaDlaSprzedarzInnyDokument, OpisZdarzeniaDlaSprzedarzInnyDokument FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'TowarMaterial', KolumnaDlaSprzedarzRyczaltTowarMaterial, OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'Produkt', KolumnaDlaSprzedarzRyczaltProdukt, OpisZdarzeniaDlaSprzedarzRyczaltProdukt FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'S', 'Usluga', KolumnaDlaSprzedarzRyczaltUsluga, OpisZdarzeniaDlaSprzedarzRyczaltUsluga FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'Z', 'FakturaVAT', KolumnaDlaZakupFakturaVAT, OpisZdarzeniaDlaZakupFakturaVAT FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'Z', 'FakturaVATRR', KolumnaDlaZakupFakturaVATRR, OpisZdarzeniaDlaZakupFakturaVATRR FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'Z', 'Korekta', KolumnaDlaZakupKorekta, OpisZdarzeniaDlaZakupKorekta FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'Z', 'FakturaUE', KolumnaDlaZakupFakturaUE, OpisZdarzeniaDlaZakupFakturaUE FROM KONFIGURACJA_IMPORTU
  UNION ALL SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, 'Z', 'Inny', KolumnaDlaZakupInny, OpisZdarzeniaDlaZakupInny FROM KONFIGURACJA_IMPORTU;

------------------------------------------------------------------ example data
INSERT INTO UZYTKOWNIK VALUES (1, 'admin');
INSERT INTO FIRMA VALUES (1, 'Handel Anna Nowak', 1), (2, 'Usługi Remontowe Jan Wiśniewski', 3);
INSERT INTO STAWKA_RYCZALTU VALUES (17, 15, 12, 10, 8.5, 5.5);

INSERT INTO REJESTR_VAT VALUES
  (1, 1, 'Sprzedaż krajowa', 'sprzedazowy_pierwotny'), (2, 1, 'Sprzedaż detaliczna', 'sprzedazowy_pierwotny'),
  (3, 1, 'Korekty sprzedaży', 'sprzedazowy_korygujacy'), (4, 1, 'Zakupy krajowe', 'zakupowy_pierwotny'),
  (5, 1, 'Zakupy środków trwałych', 'zakupowy_pierwotny'), (6, 1, 'Korekty zakupów', 'zakupowy_korygujacy'),
  (7, 2, 'Sprzedaż', 'sprzedazowy_pierwotny'), (8, 2, 'Korekty sprzedaży', 'sprzedazowy_korygujacy'),
  (9, 2, 'Zakupy', 'zakupowy_pierwotny'), (10, 2, 'Korekty zakupów', 'zakupowy_korygujacy');

INSERT INTO PRACOWNIK VALUES
  (1, 1, 'Kowalski', 'Jan', 'M', '80010112345', 'P001', '1980-01-01', 1),
  (2, 1, 'Nowak', 'Anna', 'K', '85050554321', 'P002', '1985-05-05', 2),
  (3, 1, 'Zielińska', 'Maria', 'K', '90121298765', 'P003', '1990-12-12', 3),
  (4, 2, 'Wiśniewski', 'Jan', 'M', '70070712345', 'W001', '1970-07-07', 1);

INSERT INTO KONTRAHENT (ID_KONTRAHENTA, ID_FIRMY, NAZWA, WOJEWODZTWO, NAZWA_PELNA, NIP, PESEL, KOD_POCZTOWY, MIEJSCOWOSC, ULICA_LOKAL) VALUES
  (1, 1, 'Hurtownia ABC', 'mazowieckie', 'Hurtownia ABC sp. z o.o.', '5260250274', '', '00-950', 'Warszawa', 'Prosta 1'),
  (2, 1, 'Biuro Rachunkowe Lex', 'małopolskie', 'Biuro Rachunkowe Lex Ewa Lis', '6792851234', '', '30-001', 'Kraków', 'Długa 5/2'),
  (3, 1, 'Transport Kowalczyk', 'wielkopolskie', 'Transport Kowalczyk Adam Kowalczyk', '7811767696', '', '60-101', 'Poznań', 'Polna 8'),
  (4, 1, 'Jan Malinowski', 'mazowieckie', 'Jan Malinowski', '', '75030301234', '05-800', 'Pruszków', 'Lipowa 3'),
  (5, 2, 'Firma Budowlana Dom', 'śląskie', 'Firma Budowlana Dom s.c.', '9542751368', '', '40-001', 'Katowice', 'Mariacka 2'),
  (6, 2, 'Hurtownia ABC', 'mazowieckie', 'Hurtownia ABC sp. z o.o.', '5260250274', '', '00-950', 'Warszawa', 'Prosta 1');

-- A company's contractors are unique by name and by a non-empty NIP or PESEL
CREATE TRIGGER KONTRAHENT_BEZ_POWTORZEN BEFORE INSERT ON KONTRAHENT
WHEN EXISTS (SELECT 1 FROM KONTRAHENT k WHERE k.ID_FIRMY = NEW.ID_FIRMY AND (k.NAZWA = NEW.NAZWA COLLATE NOCASE
  OR (COALESCE(NEW.NIP, '') <> '' AND k.NIP = NEW.NIP) OR (COALESCE(NEW.PESEL, '') <> '' AND k.PESEL = NEW.PESEL)))
BEGIN SELECT RAISE(ABORT, 'Kontrahent o tej nazwie, NIP lub PESEL już istnieje.'); END;

INSERT INTO ZRODLO_DANYCH VALUES (1, 'Mag – sklep', 0), (2, 'Mag – usługi', 0), (3, 'Mag – oddział', 0);
INSERT INTO FIRMA_MAG VALUES (1, 1, 'Sklep Nowak'), (2, 2, 'Remonty Wiśniewski'), (3, 3, 'Sklep Nowak – oddział Poznań');

-- 6: an earlier transaction of source 1, already imported; 1-3 open for company 1; 4 with no company yet; 5 and 7 for company 2
INSERT INTO TRANSAKCJA VALUES
  (6, 1, 1, 1, '2025-01-31', 'Z'), (1, 1, 1, 1, '2025-02-28', 'O'), (2, 1, 1, 1, '2025-03-31', 'O'),
  (3, 1, 1, 1, '2025-04-30', 'O'), (4, 3, 3, NULL, '2025-02-15', 'O'), (5, 2, 2, 2, '2025-02-28', 'O'),
  (7, 2, 2, 2, '2025-03-31', 'O');

INSERT INTO MAG_PRACOWNIK VALUES
  (6, 201, 'Nowak', 'Anna', 'K', 'M201', '1985-05-05', ''),
  (1, 211, 'Kowalski', 'Jan', 'M', 'M211', '1980-01-01', '80010112345'),
  (1, 212, 'Lewandowski', 'Piotr', 'M', 'M212', '1992-03-03', '92030354321'),
  (1, 213, 'Wójcik', 'Ewa', 'K', 'M213', '1995-07-11', '95071187654'),
  (2, 201, 'Nowak', 'Anna', 'K', 'M201', '1985-05-05', ''),
  (3, 201, 'Nowak', 'Anna', 'K', 'M201', '1985-05-05', ''),
  (4, 301, 'Zielińska', 'Maria', 'K', 'M301', '1990-12-12', '90121298765');

INSERT INTO MAG_KONTRAHENT VALUES
  (6, 101, 0, 'Hurtownia ABC sp. z o.o.', 'Hurtownia ABC sp. z o.o.', 'ul. Prosta 1, 00-950 Warszawa', '00-950', 'Warszawa', 'Prosta 1', '5260250274', '', '', ''),
  (6, 105, 0, 'Kowalczyk Transport', 'Transport Kowalczyk Adam Kowalczyk', 'ul. Polna 8, 60-101 Poznań', '60-101', 'Poznań', 'Polna 8', '781-176-76-96', '', '', ''),
  (6, 106, 0, 'Malinowski Jan', 'Jan Malinowski', 'ul. Lipowa 3, 05-800 Pruszków', '05-800', 'Pruszków', 'Lipowa 3', '', '', '', ''),
  (1, 101, 0, 'Hurtownia ABC sp. z o.o.', 'Hurtownia ABC sp. z o.o.', 'ul. Prosta 1, 00-950 Warszawa', '00-950', 'Warszawa', 'Prosta 1', '5260250274', '', '', ''),
  (1, 102, 501, 'Szkoła Podstawowa nr 3', 'Szkoła Podstawowa nr 3 w Wiśniowej', 'ul. Szkolna 3, 32-412 Wiśniowa', '32-412', 'Wiśniowa', 'Szkolna 3', '6811234567', '', '6812345678', 'Gmina Wiśniowa'),
  (1, 103, 0, 'Biuro Rachunkowe Lex', 'Biuro Rachunkowe Lex', 'ul. Długa 5/2, 30-001 Kraków', '30-001', 'Kraków', 'Długa 5/2', '', '', '', ''),
  (1, 104, 0, 'Kwiaciarnia Róża', 'Kwiaciarnia Róża Zofia Róg', 'ul. Kwiatowa 7, 02-001 Warszawa', '02-001', 'Warszawa', 'Kwiatowa 7', '9291234567', '', '', ''),
  (2, 105, 0, 'Kowalczyk Transport', 'Transport Kowalczyk Adam Kowalczyk', 'ul. Polna 8, 60-101 Poznań', '60-101', 'Poznań', 'Polna 8', '781-176-76-96', '', '', ''),
  (2, 106, 0, 'Malinowski Jan', 'Jan Malinowski', 'ul. Lipowa 3, 05-800 Pruszków', '05-800', 'Pruszków', 'Lipowa 3', '', '', '', ''),
  (3, 105, 0, 'Kowalczyk Transport', 'Transport Kowalczyk Adam Kowalczyk', 'ul. Polna 8, 60-101 Poznań', '60-101', 'Poznań', 'Polna 8', '781-176-76-96', '', '', ''),
  (4, 401, 0, 'Transport Kowalczyk', 'Transport Kowalczyk Adam Kowalczyk', 'ul. Polna 8, 60-101 Poznań', '60-101', 'Poznań', 'Polna 8', '7811767696', '', '', ''),
  (5, 601, 0, 'Firma Budowlana DOM', 'Firma Budowlana Dom s.c.', 'ul. Mariacka 2, 40-001 Katowice', '40-001', 'Katowice', 'Mariacka 2', '9542751368', '', '', ''),
  (7, 601, 0, 'Firma Budowlana DOM', 'Firma Budowlana Dom s.c.', 'ul. Mariacka 2, 40-001 Katowice', '40-001', 'Katowice', 'Mariacka 2', '9542751368', '', '', '');

-- Links of source 1 made for the earlier transaction (by hand: their NIP/PESEL in Mag do not match)
INSERT INTO POWIAZANIE_PRACOWNIKA VALUES (1, 201, 2, 1);
INSERT INTO POWIAZANIE_KONTRAHENTA VALUES (1, 101, 1, 0, 1), (1, 105, 3, 0, 1), (1, 106, 4, 0, 1);

INSERT INTO DOKUMENT_MAG VALUES
  (1, 6, 'S', 'FakturaVAT', 'FV/2025/01/015', '2025-01-20', '2025-01-20', 101, 1230.00, 1),
  (11, 1, 'S', 'Paragon', 'PAR/2025/02/001', '2025-02-03', '2025-02-03', 101, 246.00, 0),
  (12, 1, 'S', 'FakturaVAT', 'FV/2025/01/015', '2025-01-20', '2025-01-20', 101, 1230.00, 0),
  (13, 1, 'S', 'FakturaVAT', 'FV/2025/02/003', '2025-02-14', '2025-02-14', 102, 3690.00, 0),
  (14, 1, 'S', 'KorektaFakuraVAT', 'KFV/2025/02/001', '2025-02-20', '2025-02-20', 104, -123.00, 0),
  (15, 1, 'Z', 'FakturaVAT', 'FZ/77/2025', '2025-01-30', '2025-02-03', 103, 615.00, 0),
  (16, 1, 'Z', 'Korekta', 'KOR/5/2025', '2025-02-12', '2025-02-12', 103, -61.50, 0),
  (21, 2, 'S', 'FakturaVAT', 'FV/2025/03/001', '2025-03-05', '2025-03-05', 105, 984.00, 0),
  (22, 2, 'S', 'Rachunek', 'R/2025/03/001', '2025-03-10', '2025-03-10', 106, 500.00, 0),
  (23, 2, 'Z', 'FakturaVAT', 'FZ/2025/031', '2025-03-12', '2025-03-14', 106, 369.00, 0),
  (31, 3, 'S', 'FakturaVAT', 'FV/2025/04/001', '2025-04-03', '2025-04-03', 105, 615.00, 0),
  (32, 3, 'Z', 'FakturaVAT', 'FZ/2025/044', '2025-03-28', '2025-04-02', 105, 246.00, 0),
  (41, 4, 'Z', 'FakturaVAT', 'FT/2025/02/12', '2025-02-14', '2025-02-15', 401, 1845.00, 0),
  (51, 5, 'S', 'TowarMaterial', 'FV/R/2025/02/01', '2025-02-10', '2025-02-10', 601, 1000.00, 0),
  (52, 5, 'S', 'Produkt', 'FV/R/2025/02/02', '2025-02-15', '2025-02-15', 601, 2000.00, 0),
  (53, 5, 'S', 'Usluga', 'FV/R/2025/02/03', '2025-02-20', '2025-02-20', 601, 3000.00, 0),
  (71, 7, 'S', 'Usluga', 'FV/R/2025/03/01', '2025-03-10', '2025-03-10', 601, 1500.00, 0);

INSERT INTO DOKUMENT_FIN_MAG VALUES
  (1, 6, 'KP/2025/01/007', '2025-01-20', 101, 1230.00, 1, 1),
  (11, 1, 'KP/2025/01/007', '2025-01-20', 101, 1230.00, 12, 0),
  (12, 1, 'KP/2025/02/004', '2025-02-14', 102, 3690.00, 13, 0),
  (13, 1, 'BP/2025/02/002', '2025-02-10', 103, 615.00, 15, 0),
  (21, 2, 'KP/2025/03/001', '2025-03-05', 105, 984.00, 21, 0),
  (51, 5, 'KP/R/2025/02/01', '2025-02-20', 601, 3000.00, 53, 0);

-- What the earlier transaction left in company 1's books
INSERT INTO ZAPIS_KSIEGI VALUES (1, 1, 6, 1, 'FV/2025/01/015', '2025-01-20', 1, 'Sprzedaż towarów i usług', 7, NULL, 1230.00, 1);
INSERT INTO ROZRACHUNEK VALUES (1, 1, 1, 1, 'KP/2025/01/007', '2025-01-20', 1, 1230.00);
