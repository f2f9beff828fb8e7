-- Stand-in for SQL Server with the KaPeR database: the KP_import_* procedures, as SQL over SQLite.
-- Each block "-- PROCEDURA <name>" runs in one transaction with the caller's parameters bound by name
-- (missing or default ones are NULL); every SELECT goes back as one result set.

------------------------------------------------------------------ transactions and matching
-- PROCEDURA KP_import_pobierz_liste_transakcji_niezaimportowanych_dla_wybranej_firmy
SELECT l.* FROM LISTA_TRANSAKCJI l JOIN TRANSAKCJA t ON t.ID_TRANSAKCJI = l.ID_TRANSAKCJI
WHERE t.STAN = 'O' AND t.ID_FIRMY_MIDETIA = @ID_FIRMY_MIDETIA
ORDER BY t.ID_TRANSAKCJI;

-- PROCEDURA KP_import_pobierz_liste_transakcji_niezaimportowanych_dla_nieustalonej_firmy
SELECT l.* FROM LISTA_TRANSAKCJI l JOIN TRANSAKCJA t ON t.ID_TRANSAKCJI = l.ID_TRANSAKCJI
WHERE t.STAN = 'O' AND t.ID_FIRMY_MIDETIA IS NULL
ORDER BY t.ID_TRANSAKCJI;

-- PROCEDURA KP_import_kontrahentow_i_pracownikow_dopasowanych_automatycznie_z_systemu_wf_mag
UPDATE TRANSAKCJA SET ID_FIRMY_MIDETIA = @ID_FIRMY_MIDETIA
WHERE ID_TRANSAKCJI = @pID_Transakcji AND ID_FIRMY_MIDETIA IS NULL;
-- OR IGNORE keeps existing links and skips rows with no match (ID_PRACOWNIKA / ID_KONTRAHENTA NOT NULL)
INSERT OR IGNORE INTO POWIAZANIE_PRACOWNIKA (ID_MK_ZRDANYCH, ID_PRACOWNIKA_MAG, ID_PRACOWNIKA, ID_UZYTKOWNIKA)
SELECT t.ID_MK_ZRDANYCH, m.ID_PRACOWNIKA_MAG,
       (SELECT MIN(p.ID_PRACOWNIKA) FROM PRACOWNIK p WHERE p.ID_FIRMY = @ID_FIRMY_MIDETIA AND m.PESEL <> '' AND p.PESEL = m.PESEL),
       @ID_UZYTKOWNIKA_ZALOGOWANEGO
FROM MAG_PRACOWNIK m JOIN TRANSAKCJA t ON t.ID_TRANSAKCJI = m.ID_TRANSAKCJI
WHERE m.ID_TRANSAKCJI = @pID_Transakcji;
INSERT OR IGNORE INTO POWIAZANIE_KONTRAHENTA (ID_MK_ZRDANYCH, ID_KONTRAHENTA_MAG, ID_KONTRAHENTA, ID_KONTRAHENTA_MAG_JST, ID_UZYTKOWNIKA)
SELECT t.ID_MK_ZRDANYCH, m.ID_KONTRAHENTA_MAG,
       COALESCE((SELECT MIN(k.ID_KONTRAHENTA) FROM KONTRAHENT k WHERE k.ID_FIRMY = @ID_FIRMY_MIDETIA AND m.NIP <> '' AND k.NIP = m.NIP),
                (SELECT MIN(k.ID_KONTRAHENTA) FROM KONTRAHENT k WHERE k.ID_FIRMY = @ID_FIRMY_MIDETIA AND m.PESEL <> '' AND k.PESEL = m.PESEL)),
       m.ID_KONTRAHENTA_JST, @ID_UZYTKOWNIKA_ZALOGOWANEGO
FROM MAG_KONTRAHENT m JOIN TRANSAKCJA t ON t.ID_TRANSAKCJI = m.ID_TRANSAKCJI
WHERE m.ID_TRANSAKCJI = @pID_Transakcji;

-- PROCEDURA KP_import_pobierz_liste_pracownikow_w_kaperze
SELECT ID_PRACOWNIKA, NAZWISKO, IMIE_1, PLEC, PESEL, KOD_PRACOWNIKA, DATA_URODZENIA, NR_EWIDENCYJNY
FROM PRACOWNIK WHERE ID_FIRMY = @ID_FIRMY_MIDETIA ORDER BY NAZWISKO, IMIE_1, ID_PRACOWNIKA;

-- PROCEDURA KP_import_pobierz_liczby_powiazanych_i_nie_powiazanych_pracownikow
SELECT COUNT(l.ID_PRACOWNIKA) AS LiczbaPowiazanychPracownikow,
       COUNT(*) - COUNT(l.ID_PRACOWNIKA) AS LiczbaPracownikowDoRecznegoPowiazania,
       COUNT(*) AS LiczbaPracownikowWTransakcji
FROM MAG_PRACOWNIK m
LEFT JOIN POWIAZANIE_PRACOWNIKA l ON l.ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND l.ID_PRACOWNIKA_MAG = m.ID_PRACOWNIKA_MAG
WHERE m.ID_TRANSAKCJI = @ID_TRANSAKCJI;

-- PROCEDURA KP_import_pobierz_kolejnego_pracownika_niedopasowanego_automatycznie
SELECT m.ID_PRACOWNIKA_MAG, m.NAZWISKO, m.IMIE_1, m.PLEC, m.KOD_PRACOWNIKA, m.DATA_URODZENIA, m.PESEL
FROM MAG_PRACOWNIK m
LEFT JOIN POWIAZANIE_PRACOWNIKA l ON l.ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND l.ID_PRACOWNIKA_MAG = m.ID_PRACOWNIKA_MAG
WHERE m.ID_TRANSAKCJI = @ID_TRANSAKCJI AND l.ID_PRACOWNIKA IS NULL
ORDER BY m.ID_PRACOWNIKA_MAG LIMIT 1;

-- PROCEDURA KP_import_wstaw_nowego_pracownika_do_kapera_i_powiaz_z_magowym
INSERT INTO PRACOWNIK (ID_FIRMY, NAZWISKO, IMIE_1, PLEC, PESEL, KOD_PRACOWNIKA, DATA_URODZENIA, NR_EWIDENCYJNY)
SELECT @ID_FIRMY_MIDETIA, m.NAZWISKO, m.IMIE_1, m.PLEC, m.PESEL, m.KOD_PRACOWNIKA, m.DATA_URODZENIA,
       (SELECT COALESCE(MAX(NR_EWIDENCYJNY), 0) + 1 FROM PRACOWNIK WHERE ID_FIRMY = @ID_FIRMY_MIDETIA)
FROM MAG_PRACOWNIK m WHERE m.ID_TRANSAKCJI = @ID_TRANSAKCJI AND m.ID_PRACOWNIKA_MAG = @ID_PRACOWNIKA_MAG;
INSERT OR REPLACE INTO POWIAZANIE_PRACOWNIKA (ID_MK_ZRDANYCH, ID_PRACOWNIKA_MAG, ID_PRACOWNIKA, ID_UZYTKOWNIKA)
SELECT @ID_MK_ZRDANYCH, m.ID_PRACOWNIKA_MAG, (SELECT MAX(ID_PRACOWNIKA) FROM PRACOWNIK), @ID_UZYTKOWNIKA_ZALOGOWANEGO
FROM MAG_PRACOWNIK m WHERE m.ID_TRANSAKCJI = @ID_TRANSAKCJI AND m.ID_PRACOWNIKA_MAG = @ID_PRACOWNIKA_MAG;

-- PROCEDURA KP_import_wstaw_powiazania_pracownika_recznie
INSERT OR REPLACE INTO POWIAZANIE_PRACOWNIKA (ID_MK_ZRDANYCH, ID_PRACOWNIKA_MAG, ID_PRACOWNIKA, ID_UZYTKOWNIKA)
VALUES (@ID_MK_ZRDANYCH, @ID_PRACOWNIKA_MAG, @ID_PRACOWNIKA_MIDETIA, @ID_UZYTKOWNIKA_ZALOGOWANEGO);

-- PROCEDURA KP_import_pobierz_liste_kontrahentow_w_kaperze
SELECT ID_KONTRAHENTA, NAZWA, SYM_KRAJU, WOJEWODZTWO, NAZWA_PELNA, NIP, PESEL, NIPJST, NAZWAJST
FROM KONTRAHENT WHERE ID_FIRMY = @ID_FIRMY_MIDETIA ORDER BY NAZWA, ID_KONTRAHENTA;

-- PROCEDURA KP_import_pobierz_liczby_powiazanych_i_nie_powiazanych_kontrahentow
SELECT COUNT(l.ID_KONTRAHENTA) AS LiczbaPowiazanychKontrahentow,
       COUNT(*) - COUNT(l.ID_KONTRAHENTA) AS LiczbaKontrahentowDoRecznegoPowiazania,
       COUNT(*) AS LiczbaKontrahentowWTransakcji
FROM MAG_KONTRAHENT m
LEFT JOIN POWIAZANIE_KONTRAHENTA l ON l.ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND l.ID_KONTRAHENTA_MAG = m.ID_KONTRAHENTA_MAG
WHERE m.ID_TRANSAKCJI = @ID_TRANSAKCJI;

-- PROCEDURA KP_import_pobierz_kolejnego_kontrahenta_niedopasowanego_automatycznie
SELECT m.ID_KONTRAHENTA_MAG, m.ID_KONTRAHENTA_JST, m.NAZWA, m.NAZWA_PELNA, m.ADRES, m.KOD_POCZTOWY, m.MIEJSCOWOSC,
       m.ULICA_LOKAL, m.NIP, m.PESEL, m.NIPJST, m.NAZWAJST
FROM MAG_KONTRAHENT m
LEFT JOIN POWIAZANIE_KONTRAHENTA l ON l.ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND l.ID_KONTRAHENTA_MAG = m.ID_KONTRAHENTA_MAG
WHERE m.ID_TRANSAKCJI = @ID_TRANSAKCJI AND l.ID_KONTRAHENTA IS NULL
ORDER BY m.ID_KONTRAHENTA_MAG LIMIT 1;

-- PROCEDURA KP_import_wstaw_nowego_kontrahenta_do_kapera_i_powiaz_z_magowym
-- A duplicate name, NIP or PESEL is refused by the KONTRAHENT_BEZ_POWTORZEN trigger.
INSERT INTO KONTRAHENT (ID_FIRMY, NAZWA, NAZWA_PELNA, NIP, PESEL, NIPJST, NAZWAJST, KOD_POCZTOWY, MIEJSCOWOSC, ULICA_LOKAL)
SELECT @ID_FIRMY_MIDETIA, m.NAZWA, m.NAZWA_PELNA, m.NIP, m.PESEL, m.NIPJST, m.NAZWAJST, m.KOD_POCZTOWY, m.MIEJSCOWOSC, m.ULICA_LOKAL
FROM MAG_KONTRAHENT m WHERE m.ID_TRANSAKCJI = @ID_TRANSAKCJI AND m.ID_KONTRAHENTA_MAG = @ID_KONTRAHENTA_MAG;
INSERT OR REPLACE INTO POWIAZANIE_KONTRAHENTA (ID_MK_ZRDANYCH, ID_KONTRAHENTA_MAG, ID_KONTRAHENTA, ID_KONTRAHENTA_MAG_JST, ID_UZYTKOWNIKA)
SELECT @ID_MK_ZRDANYCH, m.ID_KONTRAHENTA_MAG, (SELECT MAX(ID_KONTRAHENTA) FROM KONTRAHENT), m.ID_KONTRAHENTA_JST, @ID_UZYTKOWNIKA_ZALOGOWANEGO
FROM MAG_KONTRAHENT m WHERE m.ID_TRANSAKCJI = @ID_TRANSAKCJI AND m.ID_KONTRAHENTA_MAG = @ID_KONTRAHENTA_MAG;

-- PROCEDURA KP_import_wstaw_powiazania_kontrahenta_recznie
INSERT OR REPLACE INTO POWIAZANIE_KONTRAHENTA (ID_MK_ZRDANYCH, ID_KONTRAHENTA_MAG, ID_KONTRAHENTA, ID_KONTRAHENTA_MAG_JST, ID_UZYTKOWNIKA)
VALUES (@ID_MK_ZRDANYCH, @ID_KONTRAHENTA_MAG, @ID_KONTRAHENTA_MIDETIA, COALESCE(@ID_KONTRAHENTA_MAG_JST, 0), @ID_UZYTKOWNIKA_ZALOGOWANEGO);

-- PROCEDURA KP_import_lista_powiazanych_kontrahentow
SELECT k.ID_KONTRAHENTA, k.NAZWA, k.NIP, l.ID_KONTRAHENTA_MAG,
       (SELECT m.NAZWA FROM MAG_KONTRAHENT m JOIN TRANSAKCJA t ON t.ID_TRANSAKCJI = m.ID_TRANSAKCJI
        WHERE t.ID_MK_ZRDANYCH = l.ID_MK_ZRDANYCH AND m.ID_KONTRAHENTA_MAG = l.ID_KONTRAHENTA_MAG
        ORDER BY t.ID_TRANSAKCJI DESC LIMIT 1) AS NAZWA_MAG
FROM POWIAZANIE_KONTRAHENTA l JOIN KONTRAHENT k ON k.ID_KONTRAHENTA = l.ID_KONTRAHENTA
WHERE l.ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH
ORDER BY k.NAZWA, l.ID_KONTRAHENTA_MAG;

-- PROCEDURA KP_import_usun_powiazanie_kontrahenta
DELETE FROM POWIAZANIE_KONTRAHENTA WHERE ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND ID_KONTRAHENTA = @ID_KONTRAHENTA;

-- PROCEDURA KP_import_usun_wszystkie_powiazania_kontrahenta
DELETE FROM POWIAZANIE_KONTRAHENTA WHERE ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH;

-- PROCEDURA KP_import_odrzucenie_danych_z_Mag
UPDATE TRANSAKCJA SET STAN = 'R' WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI AND ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH;

------------------------------------------------------------------ configuration
-- PROCEDURA KP_import_zapisz_konfiguracje_importu_dokumentow_handlowych_z_MAGa_DOMYSLNA
INSERT OR IGNORE INTO KONFIGURACJA_IMPORTU (ID_MK_ZRDANYCH, ID_FIRMY_MAG) VALUES (@ID_MK_ZRDANYCH, @ID_FIRMY_MAG);
SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA FROM KONFIGURACJA_IMPORTU
WHERE ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND ID_FIRMY_MAG = @ID_FIRMY_MAG;

-- PROCEDURA KP_import_pobierz_konfiguracje_importu_dokumentow_handlowych_z_MAGa
-- The table's columns carry the save procedure's parameter names.
SELECT * FROM KONFIGURACJA_IMPORTU WHERE ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND ID_FIRMY_MAG = @ID_FIRMY_MAG;

-- PROCEDURA KP_import_zapisz_konfiguracje_importu_dokumentow_handlowych_z_MAGa
-- KPiR columns come as real (7.0) and are kept as integers; a ryczałt rate (8.5) is kept as the number of its STAWKA (1 if none).
INSERT OR REPLACE INTO KONFIGURACJA_IMPORTU (ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA, ID_MK_ZRDANYCH, ID_FIRMY_MAG,
  NieImportujSprzedazyDoKPiREwidencjiPrzychodow, ImportujSprzedazDoWybranychRejestrowVAT, ImportujZakupyDoWybranychRejestrowVAT,
  ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne, ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace,
  ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne, ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace,
  KolumnaDlaSprzedarzParagon, KolumnaDlaSprzedarzRachunek, KolumnaDlaSprzedarzFakturaVAT, KolumnaDlaSprzedarzFakturaWalutowa,
  KolumnaDlaSprzedarzFakuraUE, KolumnaDlaSprzedarzKorektaFakuraVAT, KolumnaDlaSprzedarzKorektaParagon,
  KolumnaDlaSprzedarzDziennyRaportSprzedazy, KolumnaDlaSprzedarzNotaOdsetkowa, KolumnaDlaSprzedarzInnyDokument,
  OpisZdarzeniaDlaSprzedarzParagon, OpisZdarzeniaDlaSprzedarzRachunek, OpisZdarzeniaDlaSprzedarzFakturaVAT,
  OpisZdarzeniaDlaSprzedarzFakturaWalutowa, OpisZdarzeniaDlaSprzedarzFakuraUE, OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT,
  OpisZdarzeniaDlaSprzedarzKorektaParagon, OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy,
  OpisZdarzeniaDlaSprzedarzNotaOdsetkowa, OpisZdarzeniaDlaSprzedarzInnyDokument,
  KolumnaDlaZakupFakturaVAT, KolumnaDlaZakupFakturaVATRR, KolumnaDlaZakupKorekta, KolumnaDlaZakupFakturaUE, KolumnaDlaZakupInny,
  OpisZdarzeniaDlaZakupFakturaVAT, OpisZdarzeniaDlaZakupFakturaVATRR, OpisZdarzeniaDlaZakupKorekta,
  OpisZdarzeniaDlaZakupFakturaUE, OpisZdarzeniaDlaZakupInny,
  PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone, NazwaKlasyfikacji,
  WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora,
  KolumnaDlaSprzedarzRyczaltTowarMaterial, KolumnaDlaSprzedarzRyczaltProdukt, KolumnaDlaSprzedarzRyczaltUsluga,
  OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial, OpisZdarzeniaDlaSprzedarzRyczaltProdukt, OpisZdarzeniaDlaSprzedarzRyczaltUsluga)
VALUES ((SELECT ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA FROM KONFIGURACJA_IMPORTU
         WHERE ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND ID_FIRMY_MAG = @ID_FIRMY_MAG), @ID_MK_ZRDANYCH, @ID_FIRMY_MAG,
  @NieImportujSprzedazyDoKPiREwidencjiPrzychodow, @ImportujSprzedazDoWybranychRejestrowVAT, @ImportujZakupyDoWybranychRejestrowVAT,
  @ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne, @ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace,
  @ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne, @ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace,
  CAST(@KolumnaDlaSprzedarzParagon AS INTEGER), CAST(@KolumnaDlaSprzedarzRachunek AS INTEGER),
  CAST(@KolumnaDlaSprzedarzFakturaVAT AS INTEGER), CAST(@KolumnaDlaSprzedarzFakturaWalutowa AS INTEGER),
  CAST(@KolumnaDlaSprzedarzFakuraUE AS INTEGER), CAST(@KolumnaDlaSprzedarzKorektaFakuraVAT AS INTEGER),
  CAST(@KolumnaDlaSprzedarzKorektaParagon AS INTEGER), CAST(@KolumnaDlaSprzedarzDziennyRaportSprzedazy AS INTEGER),
  CAST(@KolumnaDlaSprzedarzNotaOdsetkowa AS INTEGER), CAST(@KolumnaDlaSprzedarzInnyDokument AS INTEGER),
  @OpisZdarzeniaDlaSprzedarzParagon, @OpisZdarzeniaDlaSprzedarzRachunek, @OpisZdarzeniaDlaSprzedarzFakturaVAT,
  @OpisZdarzeniaDlaSprzedarzFakturaWalutowa, @OpisZdarzeniaDlaSprzedarzFakuraUE, @OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT,
  @OpisZdarzeniaDlaSprzedarzKorektaParagon, @OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy,
  @OpisZdarzeniaDlaSprzedarzNotaOdsetkowa, @OpisZdarzeniaDlaSprzedarzInnyDokument,
  CAST(@KolumnaDlaZakupFakturaVAT AS INTEGER), CAST(@KolumnaDlaZakupFakturaVATRR AS INTEGER),
  CAST(@KolumnaDlaZakupKorekta AS INTEGER), CAST(@KolumnaDlaZakupFakturaUE AS INTEGER), CAST(@KolumnaDlaZakupInny AS INTEGER),
  @OpisZdarzeniaDlaZakupFakturaVAT, @OpisZdarzeniaDlaZakupFakturaVATRR, @OpisZdarzeniaDlaZakupKorekta,
  @OpisZdarzeniaDlaZakupFakturaUE, @OpisZdarzeniaDlaZakupInny,
  @PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone, @NazwaKlasyfikacji,
  @WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora,
  COALESCE((SELECT MIN(NR) FROM STAWKA_RYCZALTU_NR WHERE ABS(STAWKA - @KolumnaDlaSprzedarzRyczaltTowarMaterial) < 0.01), 1),
  COALESCE((SELECT MIN(NR) FROM STAWKA_RYCZALTU_NR WHERE ABS(STAWKA - @KolumnaDlaSprzedarzRyczaltProdukt) < 0.01), 1),
  COALESCE((SELECT MIN(NR) FROM STAWKA_RYCZALTU_NR WHERE ABS(STAWKA - @KolumnaDlaSprzedarzRyczaltUsluga) < 0.01), 1),
  @OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial, @OpisZdarzeniaDlaSprzedarzRyczaltProdukt, @OpisZdarzeniaDlaSprzedarzRyczaltUsluga);

-- PROCEDURA KP_import_pobierz_liste_stawek_ryczaltu
SELECT STAWKA1, STAWKA2, STAWKA3, STAWKA4, STAWKA5, STAWKA6 FROM STAWKA_RYCZALTU;

-- PROCEDURA KP_import_pobierz_liste_rejestrow_VAT_dla_sprzedazowy_pierwotny
SELECT ID_REJESTRU AS id, NAZWA AS nazwa FROM REJESTR_VAT
WHERE ID_FIRMY = @ID_FIRMY_MIDETIA AND RODZAJ = 'sprzedazowy_pierwotny' ORDER BY ID_REJESTRU;

-- PROCEDURA KP_import_pobierz_liste_rejestrow_VAT_dla_sprzedazowy_korygujacy
SELECT ID_REJESTRU AS id, NAZWA AS nazwa FROM REJESTR_VAT
WHERE ID_FIRMY = @ID_FIRMY_MIDETIA AND RODZAJ = 'sprzedazowy_korygujacy' ORDER BY ID_REJESTRU;

-- PROCEDURA KP_import_pobierz_liste_rejestrow_VAT_dla_zakupowy_pierwotny
SELECT ID_REJESTRU AS id, NAZWA AS nazwa FROM REJESTR_VAT
WHERE ID_FIRMY = @ID_FIRMY_MIDETIA AND RODZAJ = 'zakupowy_pierwotny' ORDER BY ID_REJESTRU;

-- PROCEDURA KP_import_pobierz_liste_rejestrow_VAT_dla_zakupowy_korygujacy
SELECT ID_REJESTRU AS id, NAZWA AS nazwa FROM REJESTR_VAT
WHERE ID_FIRMY = @ID_FIRMY_MIDETIA AND RODZAJ = 'zakupowy_korygujacy' ORDER BY ID_REJESTRU;

------------------------------------------------------------------ documents and import
-- PROCEDURA KP_import_ustawienie_domyslne_importu_wszystkich_dokumentow
INSERT OR REPLACE INTO ZNACZNIK_IMPORTU (IDENTYFIKATOR_UZYCIA, ID_DOKUMENTU, IMPORTOWAC, ID_UZYTKOWNIKA)
SELECT @identyfikator_uzycia, ID_DOKUMENTU, 1, @ID_UZYTKOWNIKA_ZALOGOWANEGO FROM DOKUMENT_MAG WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI;

-- PROCEDURA KP_import_pobierz_liste_dokumentow_do_decyzji_czy_importowac
SELECT d.ID_DOKUMENTU, COALESCE(z.IMPORTOWAC, 0) AS IMPORTOWAC, d.RODZAJ AS "Rodzaj", d.NUMER_DOKUMENTU AS "Numer",
       d.DATA_VAT AS "Data VAT", m.NAZWA AS "Kontrahent", d.BRUTTO AS "Brutto"
FROM DOKUMENT_MAG d
LEFT JOIN ZNACZNIK_IMPORTU z ON z.IDENTYFIKATOR_UZYCIA = @identyfikator_uzycia AND z.ID_DOKUMENTU = d.ID_DOKUMENTU
LEFT JOIN MAG_KONTRAHENT m ON m.ID_TRANSAKCJI = d.ID_TRANSAKCJI AND m.ID_KONTRAHENTA_MAG = d.ID_KONTRAHENTA_MAG
WHERE d.ID_TRANSAKCJI = @ID_TRANSAKCJI AND d.TYP = @TYP_DOKUMENTU
ORDER BY d.ID_DOKUMENTU;

-- PROCEDURA KP_import_zmiana_zaznacznia_dokumentu_z_importuj_na_nie_i_odwrotnie
-- A document with no mark yet counts as not marked, so its first flip marks it.
INSERT INTO ZNACZNIK_IMPORTU (IDENTYFIKATOR_UZYCIA, ID_DOKUMENTU, IMPORTOWAC, ID_UZYTKOWNIKA)
SELECT @identyfikator_uzycia, ID_DOKUMENTU, 1, @ID_UZYTKOWNIKA_ZALOGOWANEGO FROM DOKUMENT_MAG
WHERE ID_DOKUMENTU = @id_dokumentu AND ID_TRANSAKCJI = @ID_TRANSAKCJI
ON CONFLICT (IDENTYFIKATOR_UZYCIA, ID_DOKUMENTU) DO UPDATE SET IMPORTOWAC = 1 - IMPORTOWAC;

-- PROCEDURA KP_import_wykonaj_import_dokumentow
-- 2 = taken by this import: marked for this run, not imported yet, not imported by another transaction of the source.
UPDATE DOKUMENT_MAG SET ZAIMPORTOWANY = 2
WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI AND ZAIMPORTOWANY = 0
  AND ID_DOKUMENTU IN (SELECT ID_DOKUMENTU FROM ZNACZNIK_IMPORTU WHERE IDENTYFIKATOR_UZYCIA = @identyfikator_uzycia AND IMPORTOWAC = 1)
  AND ID_DOKUMENTU NOT IN (SELECT ID_DOKUMENTU FROM DOKUMENT_ZAIMPORTOWANY_WCZESNIEJ)
  AND EXISTS (SELECT 1 FROM KONFIGURACJA_IMPORTU WHERE ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND ID_FIRMY_MAG = @ID_FIRMY_MAG);
-- The book: sales unless NieImportujSprzedazy... = 1, purchases only in KPiR; KPiR column or ryczałt rate number.
INSERT INTO ZAPIS_KSIEGI (ID_FIRMY, ID_TRANSAKCJI, ID_DOKUMENTU, NUMER_DOKUMENTU, DATA, ID_KONTRAHENTA, OPIS,
                          KOLUMNA_KPIR, NR_STAWKI_RYCZALTU, KWOTA, ID_UZYTKOWNIKA)
SELECT f.ID_FIRMY, d.ID_TRANSAKCJI, d.ID_DOKUMENTU, d.NUMER_DOKUMENTU, d.DATA_WPLYWU, p.ID_KONTRAHENTA, r.OPIS,
       CASE WHEN f.ID_RODZAJ_DZIALALNOSCI = 1 THEN r.KOLUMNA END, CASE WHEN f.ID_RODZAJ_DZIALALNOSCI = 3 THEN r.KOLUMNA END,
       d.BRUTTO, @ID_UZYTKOWNIKA_ZALOGOWANEGO
FROM DOKUMENT_MAG d
JOIN FIRMA f ON f.ID_FIRMY = @ID_FIRMY_MIDETIA
JOIN KONFIGURACJA_IMPORTU k ON k.ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND k.ID_FIRMY_MAG = @ID_FIRMY_MAG
LEFT JOIN KONFIGURACJA_RODZAJU r ON r.ID_KONFIGURACJI = k.ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA AND r.TYP = d.TYP AND r.RODZAJ = d.RODZAJ
LEFT JOIN POWIAZANIE_KONTRAHENTA p ON p.ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND p.ID_KONTRAHENTA_MAG = d.ID_KONTRAHENTA_MAG
WHERE d.ID_TRANSAKCJI = @ID_TRANSAKCJI AND d.ZAIMPORTOWANY = 2
  AND CASE d.TYP WHEN 'S' THEN COALESCE(k.NieImportujSprzedazyDoKPiREwidencjiPrzychodow, 0) <> 1 ELSE f.ID_RODZAJ_DZIALALNOSCI = 1 END;
-- The chosen VAT register (the correcting one for corrections); OR IGNORE skips a register left unchosen (NULL).
INSERT OR IGNORE INTO ZAPIS_VAT (ID_REJESTRU, ID_DOKUMENTU, NUMER_DOKUMENTU, DATA_VAT, DATA_WPLYWU, ID_KONTRAHENTA, KWOTA)
SELECT CASE WHEN d.TYP = 'S' AND d.RODZAJ LIKE 'Korekta%' THEN k.ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace
            WHEN d.TYP = 'S' THEN k.ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne
            WHEN d.RODZAJ LIKE 'Korekta%' THEN k.ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace
            ELSE k.ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne END,
       d.ID_DOKUMENTU, d.NUMER_DOKUMENTU, d.DATA_VAT, d.DATA_WPLYWU, p.ID_KONTRAHENTA, d.BRUTTO
FROM DOKUMENT_MAG d
JOIN KONFIGURACJA_IMPORTU k ON k.ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND k.ID_FIRMY_MAG = @ID_FIRMY_MAG
LEFT JOIN POWIAZANIE_KONTRAHENTA p ON p.ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND p.ID_KONTRAHENTA_MAG = d.ID_KONTRAHENTA_MAG
WHERE d.ID_TRANSAKCJI = @ID_TRANSAKCJI AND d.ZAIMPORTOWANY = 2
  AND CASE d.TYP WHEN 'S' THEN k.ImportujSprzedazDoWybranychRejestrowVAT ELSE k.ImportujZakupyDoWybranychRejestrowVAT END = 1;
UPDATE DOKUMENT_MAG SET ZAIMPORTOWANY = 1 WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI AND ZAIMPORTOWANY = 2;

-- PROCEDURA KP_import_przepnij_zaimportowane_dane_z_Maga_na_Kapera
-- Payments settling documents this transaction imported, unless another transaction of the source took them over.
UPDATE DOKUMENT_FIN_MAG SET PRZEJETY = 2
WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI AND PRZEJETY = 0
  AND ID_DOKUMENTU IN (SELECT ID_DOKUMENTU FROM DOKUMENT_MAG WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI AND ZAIMPORTOWANY = 1)
  AND ID_DOKUMENTU_FIN NOT IN (SELECT ID_DOKUMENTU_FIN FROM DOKUMENT_FIN_PRZEJETY_WCZESNIEJ);
INSERT INTO ROZRACHUNEK (ID_FIRMY, ID_DOKUMENTU_FIN, ID_DOKUMENTU, NUMER_DOKUMENTU, DATA, ID_KONTRAHENTA, KWOTA)
SELECT @ID_FIRMY_MIDETIA, f.ID_DOKUMENTU_FIN, f.ID_DOKUMENTU, f.NUMER_DOKUMENTU, f.DATA, p.ID_KONTRAHENTA, f.KWOTA
FROM DOKUMENT_FIN_MAG f
LEFT JOIN POWIAZANIE_KONTRAHENTA p ON p.ID_MK_ZRDANYCH = @ID_MK_ZRDANYCH AND p.ID_KONTRAHENTA_MAG = f.ID_KONTRAHENTA_MAG
WHERE f.ID_TRANSAKCJI = @ID_TRANSAKCJI AND f.PRZEJETY = 2;
UPDATE DOKUMENT_FIN_MAG SET PRZEJETY = 1 WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI AND PRZEJETY = 2;
UPDATE TRANSAKCJA SET STAN = 'Z', ID_FIRMY_MIDETIA = COALESCE(ID_FIRMY_MIDETIA, @ID_FIRMY_MIDETIA)
WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI;

-- PROCEDURA KP_import_podsumowanie_importu
SELECT (SELECT COUNT(*) FROM DOKUMENT_MAG WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI AND ZAIMPORTOWANY = 1) AS Liczba_DokumentowKsiegowychZaimporotwanych,
       (SELECT COUNT(*) FROM DOKUMENT_MAG WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI AND ZAIMPORTOWANY <> 1) AS Liczba_DokumentowKsiegowychNieZaimporotwanych,
       (SELECT COUNT(*) FROM DOKUMENT_FIN_MAG WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI AND PRZEJETY <> 1) AS Liczba_DokumentowFinansowychNieZaimporotwanych,
       (SELECT COUNT(*) FROM DOKUMENT_FIN_MAG WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI) AS Liczba_DokumentowFinansowych,
       EXISTS (SELECT 1 FROM DOKUMENT_FIN_MAG WHERE ID_TRANSAKCJI = @ID_TRANSAKCJI AND PRZEJETY = 1) AS CzyZaimportowanoRozrachunki;

-- PROCEDURA KP_import_pobierz_liste_dok_handlowych_zaimportowanych_wczesniej
SELECT d.NUMER_DOKUMENTU AS "Numer dokumentu", d.DATA_VAT AS "Data", m.NAZWA AS "Kontrahent", d.BRUTTO AS "Brutto"
FROM DOKUMENT_MAG d
LEFT JOIN MAG_KONTRAHENT m ON m.ID_TRANSAKCJI = d.ID_TRANSAKCJI AND m.ID_KONTRAHENTA_MAG = d.ID_KONTRAHENTA_MAG
WHERE d.ID_TRANSAKCJI = @ID_TRANSAKCJI AND d.ID_DOKUMENTU IN (SELECT ID_DOKUMENTU FROM DOKUMENT_ZAIMPORTOWANY_WCZESNIEJ)
ORDER BY d.ID_DOKUMENTU;

-- PROCEDURA KP_import_pobierz_liste_dok_finansowych_zaimportowanych_wczesniej
SELECT f.NUMER_DOKUMENTU AS "Numer dokumentu", f.DATA AS "Data", m.NAZWA AS "Kontrahent", f.KWOTA AS "Kwota"
FROM DOKUMENT_FIN_MAG f
LEFT JOIN MAG_KONTRAHENT m ON m.ID_TRANSAKCJI = f.ID_TRANSAKCJI AND m.ID_KONTRAHENTA_MAG = f.ID_KONTRAHENTA_MAG
WHERE f.ID_TRANSAKCJI = @ID_TRANSAKCJI AND f.ID_DOKUMENTU_FIN IN (SELECT ID_DOKUMENTU_FIN FROM DOKUMENT_FIN_PRZEJETY_WCZESNIEJ)
ORDER BY f.ID_DOKUMENTU_FIN;

-- PROCEDURA KP_import_pobierz_liste_dok_handlowych_zaimportowanych_z_data_vat_data_wplywu_w_roznych_okresach
SELECT d.NUMER_DOKUMENTU AS "Numer dokumentu", d.DATA_VAT AS "Data VAT", d.DATA_WPLYWU AS "Data wpływu",
       m.NAZWA AS "Kontrahent", d.BRUTTO AS "Brutto"
FROM DOKUMENT_MAG d
LEFT JOIN MAG_KONTRAHENT m ON m.ID_TRANSAKCJI = d.ID_TRANSAKCJI AND m.ID_KONTRAHENTA_MAG = d.ID_KONTRAHENTA_MAG
WHERE d.ID_TRANSAKCJI = @ID_TRANSAKCJI AND d.ZAIMPORTOWANY = 1 AND SUBSTR(d.DATA_VAT, 1, 7) <> SUBSTR(d.DATA_WPLYWU, 1, 7)
ORDER BY d.ID_DOKUMENTU;
