namespace ImporterMeldaFen
{
    partial class GlowneOkno
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_wyborZrodlaDanych = new System.Windows.Forms.TabPage();
            this.tabPage_rozpoznaniePracownikow = new System.Windows.Forms.TabPage();
            this.tabPage_rozpoznanieKontrahentow = new System.Windows.Forms.TabPage();
            this.tabPage_konfiguracjaImportu = new System.Windows.Forms.TabPage();
            this.tabPage_importowanie = new System.Windows.Forms.TabPage();
            this.tabPage_importPodsumowanie = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.gridControl_zrodlaZdefiniowane = new DevExpress.XtraGrid.GridControl();
            this.label2 = new System.Windows.Forms.Label();
            this.gridControl_zrodlaNieZdefiniowane = new DevExpress.XtraGrid.GridControl();
            this.button_OdrzucImport = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label_PracownikNaziwsko = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_PracownikImie = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_PracownikPlec = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_PracownikKod = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_PracownikDataUrodzenia = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_PracownikPESEL = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label_liczbaPracownikowWTransakcji = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_IloscPracownikowRozpoznanych = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_IloscPracownikowNieRozpoznanych = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.gridControl_PracownicyWKaPeRze = new DevExpress.XtraGrid.GridControl();
            this.button_PracowniPowiazZeWskazanym = new System.Windows.Forms.Button();
            this.button_PracownikDodajNowy = new System.Windows.Forms.Button();
            this.button_utworzWszystkichPracownikowJakoNowych = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label_kontrahentNAZWA = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label_kontrahentNAZWA_PELNA = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label_kontrahentMIEJSCOWOSC = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label_kontrahentULICA_LOKAL = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label_kontrahentNIP = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label_kontrahentPESEL = new System.Windows.Forms.Label();
            this.labelopnipjst = new System.Windows.Forms.Label();
            this.labelnipjst = new System.Windows.Forms.Label();
            this.labelopnazwajst = new System.Windows.Forms.Label();
            this.labelnazwajst = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label_liczbaKontrahentowWTransakcji = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label_IloscKontrahentowRozpoznanych = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label_IloscKontrahentowNieRozpoznanych = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.gridControl_KontrahenciWKaPeRze = new DevExpress.XtraGrid.GridControl();
            this.button_KontrahentPowiazZeWskazanym = new System.Windows.Forms.Button();
            this.button_KontrahentDodajNowy = new System.Windows.Forms.Button();
            this.button_utworzWszyskichKontrahentowJakoNowy = new System.Windows.Forms.Button();
            this.button_pokazPowiazanych = new System.Windows.Forms.Button();
            this.tabControl_konfiguracja = new System.Windows.Forms.TabControl();
            this.tabPage_konfiguracja_miejsceDocelowe = new System.Windows.Forms.TabPage();
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz = new System.Windows.Forms.TabPage();
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup = new System.Windows.Forms.TabPage();
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu = new System.Windows.Forms.TabPage();
            this.tabPage_konfiguracja_inne = new System.Windows.Forms.TabPage();
            this.button_wyborDokumentow = new System.Windows.Forms.Button();
            this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow = new System.Windows.Forms.CheckBox();
            this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne = new DevExpress.XtraEditors.LookUpEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace = new DevExpress.XtraEditors.LookUpEdit();
            this.checkBox_ImportujZakupyDoWybranychRejestrowVAT = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne = new DevExpress.XtraEditors.LookUpEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace = new DevExpress.XtraEditors.LookUpEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazParagonKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazParagonTresc = new DevExpress.XtraEditors.TextEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazRachunekKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazRachunekTresc = new DevExpress.XtraEditors.TextEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazFakturaVATKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazFakturaVATTresc = new DevExpress.XtraEditors.TextEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazFakturaWalutowaKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazFakturaWalutowaTresc = new DevExpress.XtraEditors.TextEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazFakturaUEKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazFakturaUETresc = new DevExpress.XtraEditors.TextEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazKorektaFakturyVATKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazKorektaFakturyVATTresc = new DevExpress.XtraEditors.TextEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazKorektaParagonuKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazKorektaParagonuTresc = new DevExpress.XtraEditors.TextEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazDziennyRaportSprzedazyTresc = new DevExpress.XtraEditors.TextEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazNotaOdsetkowaKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazNotaOdsetkowaTresc = new DevExpress.XtraEditors.TextEdit();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazInnyDokumentSprzedazyTresc = new DevExpress.XtraEditors.TextEdit();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBoxEdit_ZakupFakturaVATZakupu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_ZakupFakruraVATZakupTresc = new DevExpress.XtraEditors.TextEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBoxEdit_ZakupFakturaVATRR = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_ZakupFakturaVATRRTresc = new DevExpress.XtraEditors.TextEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBoxEdit_ZakupKorektaZakupu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_ZakupKorektaZakupuTresc = new DevExpress.XtraEditors.TextEdit();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBoxEdit_ZakupFakturaUE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_ZakupFakruraUETresc = new DevExpress.XtraEditors.TextEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBoxEdit_ZakupInnyDokumentZakupu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_ZakupInnyDokumentZakupuTresc = new DevExpress.XtraEditors.TextEdit();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazRyczalt_TowarMaterialTresc = new DevExpress.XtraEditors.TextEdit();
            this.label51 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazRyczalt_ProduktKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazRyczalt_ProduktTresc = new DevExpress.XtraEditors.TextEdit();
            this.label52 = new System.Windows.Forms.Label();
            this.comboBoxEdit_SprzedazRyczaltUslugaKolumna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SprzedazRyczalt_UslugaTresc = new DevExpress.XtraEditors.TextEdit();
            this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textEdit_nazwaKlasyfikacji = new DevExpress.XtraEditors.TextEdit();
            this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label_Liczba_DokumentowKsiegowychZaimportowanych = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label_Liczba_DokumentowKsiegowychNiezaimportowanych = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label_Liczba_DokumentowFinansowych = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label_Liczba_DokumentowFinansowychNieZaimporotwanych = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label_CzyZaimportowanoRozrachunki = new System.Windows.Forms.Label();
            this.button_Niezaimportowane = new System.Windows.Forms.Button();
            this.bWstecz = new System.Windows.Forms.Button();
            this.bImportuj = new System.Windows.Forms.Button();
            this.bZamkniej = new System.Windows.Forms.Button();
            this.saveFileDialog_Niezaimportowane = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker_ImportuDokumentow = new System.ComponentModel.BackgroundWorker();
            this.tabControl1.SuspendLayout();
            this.tabPage_wyborZrodlaDanych.SuspendLayout();
            this.tabPage_rozpoznaniePracownikow.SuspendLayout();
            this.tabPage_rozpoznanieKontrahentow.SuspendLayout();
            this.tabPage_konfiguracjaImportu.SuspendLayout();
            this.tabPage_importowanie.SuspendLayout();
            this.tabPage_importPodsumowanie.SuspendLayout();
            this.tabControl_konfiguracja.SuspendLayout();
            this.tabPage_konfiguracja_miejsceDocelowe.SuspendLayout();
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.SuspendLayout();
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.SuspendLayout();
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.SuspendLayout();
            this.tabPage_konfiguracja_inne.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_wyborZrodlaDanych);
            this.tabControl1.Controls.Add(this.tabPage_rozpoznaniePracownikow);
            this.tabControl1.Controls.Add(this.tabPage_rozpoznanieKontrahentow);
            this.tabControl1.Controls.Add(this.tabPage_konfiguracjaImportu);
            this.tabControl1.Controls.Add(this.tabPage_importowanie);
            this.tabControl1.Controls.Add(this.tabPage_importPodsumowanie);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(876, 530);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_wyborZrodlaDanych
            // 
            this.tabPage_wyborZrodlaDanych.Controls.Add(this.label1);
            this.tabPage_wyborZrodlaDanych.Controls.Add(this.gridControl_zrodlaZdefiniowane);
            this.tabPage_wyborZrodlaDanych.Controls.Add(this.label2);
            this.tabPage_wyborZrodlaDanych.Controls.Add(this.gridControl_zrodlaNieZdefiniowane);
            this.tabPage_wyborZrodlaDanych.Controls.Add(this.button_OdrzucImport);
            this.tabPage_wyborZrodlaDanych.Location = new System.Drawing.Point(4, 22);
            this.tabPage_wyborZrodlaDanych.Name = "tabPage_wyborZrodlaDanych";
            this.tabPage_wyborZrodlaDanych.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_wyborZrodlaDanych.Size = new System.Drawing.Size(868, 504);
            this.tabPage_wyborZrodlaDanych.TabIndex = 0;
            this.tabPage_wyborZrodlaDanych.Text = "Wybór źródła danych";
            this.tabPage_wyborZrodlaDanych.UseVisualStyleBackColor = true;
            // 
            // tabPage_rozpoznaniePracownikow
            // 
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label3);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label_PracownikNaziwsko);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label4);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label_PracownikImie);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label5);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label_PracownikPlec);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label6);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label_PracownikKod);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label7);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label_PracownikDataUrodzenia);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label8);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label_PracownikPESEL);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label9);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label10);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label_liczbaPracownikowWTransakcji);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label11);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label_IloscPracownikowRozpoznanych);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label12);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label_IloscPracownikowNieRozpoznanych);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.label13);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.gridControl_PracownicyWKaPeRze);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.button_PracowniPowiazZeWskazanym);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.button_PracownikDodajNowy);
            this.tabPage_rozpoznaniePracownikow.Controls.Add(this.button_utworzWszystkichPracownikowJakoNowych);
            this.tabPage_rozpoznaniePracownikow.Location = new System.Drawing.Point(4, 22);
            this.tabPage_rozpoznaniePracownikow.Name = "tabPage_rozpoznaniePracownikow";
            this.tabPage_rozpoznaniePracownikow.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_rozpoznaniePracownikow.Size = new System.Drawing.Size(868, 504);
            this.tabPage_rozpoznaniePracownikow.TabIndex = 1;
            this.tabPage_rozpoznaniePracownikow.Text = "Rozpoznanie pracowników";
            this.tabPage_rozpoznaniePracownikow.UseVisualStyleBackColor = true;
            // 
            // tabPage_rozpoznanieKontrahentow
            // 
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label14);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label15);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label_kontrahentNAZWA);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label16);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label_kontrahentNAZWA_PELNA);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label17);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label_kontrahentMIEJSCOWOSC);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label18);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label_kontrahentULICA_LOKAL);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label19);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label_kontrahentNIP);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label20);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label_kontrahentPESEL);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.labelopnipjst);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.labelnipjst);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.labelopnazwajst);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.labelnazwajst);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label21);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label_liczbaKontrahentowWTransakcji);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label22);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label_IloscKontrahentowRozpoznanych);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label23);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label_IloscKontrahentowNieRozpoznanych);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.label24);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.gridControl_KontrahenciWKaPeRze);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.button_KontrahentPowiazZeWskazanym);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.button_KontrahentDodajNowy);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.button_utworzWszyskichKontrahentowJakoNowy);
            this.tabPage_rozpoznanieKontrahentow.Controls.Add(this.button_pokazPowiazanych);
            this.tabPage_rozpoznanieKontrahentow.Location = new System.Drawing.Point(4, 22);
            this.tabPage_rozpoznanieKontrahentow.Name = "tabPage_rozpoznanieKontrahentow";
            this.tabPage_rozpoznanieKontrahentow.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_rozpoznanieKontrahentow.Size = new System.Drawing.Size(868, 504);
            this.tabPage_rozpoznanieKontrahentow.TabIndex = 2;
            this.tabPage_rozpoznanieKontrahentow.Text = "Rozpoznanie kontrahentów";
            this.tabPage_rozpoznanieKontrahentow.UseVisualStyleBackColor = true;
            // 
            // tabPage_konfiguracjaImportu
            // 
            this.tabPage_konfiguracjaImportu.Controls.Add(this.tabControl_konfiguracja);
            this.tabPage_konfiguracjaImportu.Controls.Add(this.button_wyborDokumentow);
            this.tabPage_konfiguracjaImportu.Location = new System.Drawing.Point(4, 22);
            this.tabPage_konfiguracjaImportu.Name = "tabPage_konfiguracjaImportu";
            this.tabPage_konfiguracjaImportu.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_konfiguracjaImportu.Size = new System.Drawing.Size(868, 504);
            this.tabPage_konfiguracjaImportu.TabIndex = 3;
            this.tabPage_konfiguracjaImportu.Text = "Konfiguracja importu";
            this.tabPage_konfiguracjaImportu.UseVisualStyleBackColor = true;
            // 
            // tabPage_importowanie
            // 
            this.tabPage_importowanie.Controls.Add(this.label54);
            this.tabPage_importowanie.Location = new System.Drawing.Point(4, 22);
            this.tabPage_importowanie.Name = "tabPage_importowanie";
            this.tabPage_importowanie.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_importowanie.Size = new System.Drawing.Size(868, 504);
            this.tabPage_importowanie.TabIndex = 4;
            this.tabPage_importowanie.Text = "Importowanie";
            this.tabPage_importowanie.UseVisualStyleBackColor = true;
            // 
            // tabPage_importPodsumowanie
            // 
            this.tabPage_importPodsumowanie.Controls.Add(this.label55);
            this.tabPage_importPodsumowanie.Controls.Add(this.label_Liczba_DokumentowKsiegowychZaimportowanych);
            this.tabPage_importPodsumowanie.Controls.Add(this.label56);
            this.tabPage_importPodsumowanie.Controls.Add(this.label_Liczba_DokumentowKsiegowychNiezaimportowanych);
            this.tabPage_importPodsumowanie.Controls.Add(this.label57);
            this.tabPage_importPodsumowanie.Controls.Add(this.label_Liczba_DokumentowFinansowych);
            this.tabPage_importPodsumowanie.Controls.Add(this.label58);
            this.tabPage_importPodsumowanie.Controls.Add(this.label_Liczba_DokumentowFinansowychNieZaimporotwanych);
            this.tabPage_importPodsumowanie.Controls.Add(this.label59);
            this.tabPage_importPodsumowanie.Controls.Add(this.label_CzyZaimportowanoRozrachunki);
            this.tabPage_importPodsumowanie.Controls.Add(this.button_Niezaimportowane);
            this.tabPage_importPodsumowanie.Location = new System.Drawing.Point(4, 22);
            this.tabPage_importPodsumowanie.Name = "tabPage_importPodsumowanie";
            this.tabPage_importPodsumowanie.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_importPodsumowanie.Size = new System.Drawing.Size(868, 504);
            this.tabPage_importPodsumowanie.TabIndex = 5;
            this.tabPage_importPodsumowanie.Text = "Podsumowanie";
            this.tabPage_importPodsumowanie.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(287, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nieimportowane transakcje wybranej firmy:";
            // 
            // gridControl_zrodlaZdefiniowane
            // 
            this.gridControl_zrodlaZdefiniowane.Location = new System.Drawing.Point(8, 28);
            this.gridControl_zrodlaZdefiniowane.Name = "gridControl_zrodlaZdefiniowane";
            this.gridControl_zrodlaZdefiniowane.Size = new System.Drawing.Size(850, 230);
            this.gridControl_zrodlaZdefiniowane.TabIndex = 1;
            this.gridControl_zrodlaZdefiniowane.Click += new System.EventHandler(this.gridControl_zrodlaZdefiniowane_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 268);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(322, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nieimportowane transakcje bez ustalonej firmy:";
            // 
            // gridControl_zrodlaNieZdefiniowane
            // 
            this.gridControl_zrodlaNieZdefiniowane.Location = new System.Drawing.Point(8, 288);
            this.gridControl_zrodlaNieZdefiniowane.Name = "gridControl_zrodlaNieZdefiniowane";
            this.gridControl_zrodlaNieZdefiniowane.Size = new System.Drawing.Size(850, 170);
            this.gridControl_zrodlaNieZdefiniowane.TabIndex = 3;
            this.gridControl_zrodlaNieZdefiniowane.Click += new System.EventHandler(this.gridControl_zrodlaNieZdefiniowane_Click);
            // 
            // button_OdrzucImport
            // 
            this.button_OdrzucImport.Location = new System.Drawing.Point(8, 466);
            this.button_OdrzucImport.Name = "button_OdrzucImport";
            this.button_OdrzucImport.Size = new System.Drawing.Size(200, 28);
            this.button_OdrzucImport.TabIndex = 4;
            this.button_OdrzucImport.Text = "Odrzuć dane transakcji";
            this.button_OdrzucImport.UseVisualStyleBackColor = true;
            this.button_OdrzucImport.Click += new System.EventHandler(this.button_OdrzucImport_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Nazwisko:";
            // 
            // label_PracownikNaziwsko
            // 
            this.label_PracownikNaziwsko.AutoSize = true;
            this.label_PracownikNaziwsko.Location = new System.Drawing.Point(158, 30);
            this.label_PracownikNaziwsko.Name = "label_PracownikNaziwsko";
            this.label_PracownikNaziwsko.Size = new System.Drawing.Size(7, 13);
            this.label_PracownikNaziwsko.TabIndex = 1;
            this.label_PracownikNaziwsko.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Imię:";
            // 
            // label_PracownikImie
            // 
            this.label_PracownikImie.AutoSize = true;
            this.label_PracownikImie.Location = new System.Drawing.Point(158, 52);
            this.label_PracownikImie.Name = "label_PracownikImie";
            this.label_PracownikImie.Size = new System.Drawing.Size(7, 13);
            this.label_PracownikImie.TabIndex = 3;
            this.label_PracownikImie.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Płeć:";
            // 
            // label_PracownikPlec
            // 
            this.label_PracownikPlec.AutoSize = true;
            this.label_PracownikPlec.Location = new System.Drawing.Point(158, 74);
            this.label_PracownikPlec.Name = "label_PracownikPlec";
            this.label_PracownikPlec.Size = new System.Drawing.Size(7, 13);
            this.label_PracownikPlec.TabIndex = 5;
            this.label_PracownikPlec.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Kod pracownika:";
            // 
            // label_PracownikKod
            // 
            this.label_PracownikKod.AutoSize = true;
            this.label_PracownikKod.Location = new System.Drawing.Point(158, 96);
            this.label_PracownikKod.Name = "label_PracownikKod";
            this.label_PracownikKod.Size = new System.Drawing.Size(7, 13);
            this.label_PracownikKod.TabIndex = 7;
            this.label_PracownikKod.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Data urodzenia:";
            // 
            // label_PracownikDataUrodzenia
            // 
            this.label_PracownikDataUrodzenia.AutoSize = true;
            this.label_PracownikDataUrodzenia.Location = new System.Drawing.Point(158, 118);
            this.label_PracownikDataUrodzenia.Name = "label_PracownikDataUrodzenia";
            this.label_PracownikDataUrodzenia.Size = new System.Drawing.Size(7, 13);
            this.label_PracownikDataUrodzenia.TabIndex = 9;
            this.label_PracownikDataUrodzenia.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "PESEL:";
            // 
            // label_PracownikPESEL
            // 
            this.label_PracownikPESEL.AutoSize = true;
            this.label_PracownikPESEL.Location = new System.Drawing.Point(158, 140);
            this.label_PracownikPESEL.Name = "label_PracownikPESEL";
            this.label_PracownikPESEL.Size = new System.Drawing.Size(7, 13);
            this.label_PracownikPESEL.TabIndex = 11;
            this.label_PracownikPESEL.Text = "-";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(210, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Pracownik z Mag do powiązania:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(500, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(175, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "Pracowników w transakcji:";
            // 
            // label_liczbaPracownikowWTransakcji
            // 
            this.label_liczbaPracownikowWTransakcji.AutoSize = true;
            this.label_liczbaPracownikowWTransakcji.Location = new System.Drawing.Point(680, 30);
            this.label_liczbaPracownikowWTransakcji.Name = "label_liczbaPracownikowWTransakcji";
            this.label_liczbaPracownikowWTransakcji.Size = new System.Drawing.Size(7, 13);
            this.label_liczbaPracownikowWTransakcji.TabIndex = 14;
            this.label_liczbaPracownikowWTransakcji.Text = "-";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(500, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "Powiązanych:";
            // 
            // label_IloscPracownikowRozpoznanych
            // 
            this.label_IloscPracownikowRozpoznanych.AutoSize = true;
            this.label_IloscPracownikowRozpoznanych.Location = new System.Drawing.Point(680, 52);
            this.label_IloscPracownikowRozpoznanych.Name = "label_IloscPracownikowRozpoznanych";
            this.label_IloscPracownikowRozpoznanych.Size = new System.Drawing.Size(7, 13);
            this.label_IloscPracownikowRozpoznanych.TabIndex = 16;
            this.label_IloscPracownikowRozpoznanych.Text = "-";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(500, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(161, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "Do ręcznego powiązania:";
            // 
            // label_IloscPracownikowNieRozpoznanych
            // 
            this.label_IloscPracownikowNieRozpoznanych.AutoSize = true;
            this.label_IloscPracownikowNieRozpoznanych.Location = new System.Drawing.Point(680, 74);
            this.label_IloscPracownikowNieRozpoznanych.Name = "label_IloscPracownikowNieRozpoznanych";
            this.label_IloscPracownikowNieRozpoznanych.Size = new System.Drawing.Size(7, 13);
            this.label_IloscPracownikowNieRozpoznanych.TabIndex = 18;
            this.label_IloscPracownikowNieRozpoznanych.Text = "-";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 170);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(133, 13);
            this.label13.TabIndex = 19;
            this.label13.Text = "Pracownicy w KaPeR:";
            // 
            // gridControl_PracownicyWKaPeRze
            // 
            this.gridControl_PracownicyWKaPeRze.Location = new System.Drawing.Point(8, 190);
            this.gridControl_PracownicyWKaPeRze.Name = "gridControl_PracownicyWKaPeRze";
            this.gridControl_PracownicyWKaPeRze.Size = new System.Drawing.Size(850, 268);
            this.gridControl_PracownicyWKaPeRze.TabIndex = 20;
            this.gridControl_PracownicyWKaPeRze.Click += new System.EventHandler(this.gridControl_PracownicyWKaPeRze_Click);
            // 
            // button_PracowniPowiazZeWskazanym
            // 
            this.button_PracowniPowiazZeWskazanym.Location = new System.Drawing.Point(8, 466);
            this.button_PracowniPowiazZeWskazanym.Name = "button_PracowniPowiazZeWskazanym";
            this.button_PracowniPowiazZeWskazanym.Size = new System.Drawing.Size(200, 28);
            this.button_PracowniPowiazZeWskazanym.TabIndex = 21;
            this.button_PracowniPowiazZeWskazanym.Text = "Powiąż ze wskazanym";
            this.button_PracowniPowiazZeWskazanym.UseVisualStyleBackColor = true;
            this.button_PracowniPowiazZeWskazanym.Click += new System.EventHandler(this.button_PracowniPowiazZeWskazanym_Click);
            // 
            // button_PracownikDodajNowy
            // 
            this.button_PracownikDodajNowy.Location = new System.Drawing.Point(216, 466);
            this.button_PracownikDodajNowy.Name = "button_PracownikDodajNowy";
            this.button_PracownikDodajNowy.Size = new System.Drawing.Size(200, 28);
            this.button_PracownikDodajNowy.TabIndex = 22;
            this.button_PracownikDodajNowy.Text = "Dodaj jako nowego";
            this.button_PracownikDodajNowy.UseVisualStyleBackColor = true;
            this.button_PracownikDodajNowy.Click += new System.EventHandler(this.button_PracownikDodajNowy_Click);
            // 
            // button_utworzWszystkichPracownikowJakoNowych
            // 
            this.button_utworzWszystkichPracownikowJakoNowych.Location = new System.Drawing.Point(424, 466);
            this.button_utworzWszystkichPracownikowJakoNowych.Name = "button_utworzWszystkichPracownikowJakoNowych";
            this.button_utworzWszystkichPracownikowJakoNowych.Size = new System.Drawing.Size(240, 28);
            this.button_utworzWszystkichPracownikowJakoNowych.TabIndex = 23;
            this.button_utworzWszystkichPracownikowJakoNowych.Text = "Utwórz wszystkich jako nowych";
            this.button_utworzWszystkichPracownikowJakoNowych.UseVisualStyleBackColor = true;
            this.button_utworzWszystkichPracownikowJakoNowych.Click += new System.EventHandler(this.button_utworzWszystkichPracownikowJakoNowych_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(217, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Kontrahent z Mag do powiązania:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 30);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Nazwa:";
            // 
            // label_kontrahentNAZWA
            // 
            this.label_kontrahentNAZWA.AutoSize = true;
            this.label_kontrahentNAZWA.Location = new System.Drawing.Point(158, 30);
            this.label_kontrahentNAZWA.Name = "label_kontrahentNAZWA";
            this.label_kontrahentNAZWA.Size = new System.Drawing.Size(7, 13);
            this.label_kontrahentNAZWA.TabIndex = 2;
            this.label_kontrahentNAZWA.Text = "-";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Nazwa pełna:";
            // 
            // label_kontrahentNAZWA_PELNA
            // 
            this.label_kontrahentNAZWA_PELNA.AutoSize = true;
            this.label_kontrahentNAZWA_PELNA.Location = new System.Drawing.Point(158, 52);
            this.label_kontrahentNAZWA_PELNA.Name = "label_kontrahentNAZWA_PELNA";
            this.label_kontrahentNAZWA_PELNA.Size = new System.Drawing.Size(7, 13);
            this.label_kontrahentNAZWA_PELNA.TabIndex = 4;
            this.label_kontrahentNAZWA_PELNA.Text = "-";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(84, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "Miejscowość:";
            // 
            // label_kontrahentMIEJSCOWOSC
            // 
            this.label_kontrahentMIEJSCOWOSC.AutoSize = true;
            this.label_kontrahentMIEJSCOWOSC.Location = new System.Drawing.Point(158, 74);
            this.label_kontrahentMIEJSCOWOSC.Name = "label_kontrahentMIEJSCOWOSC";
            this.label_kontrahentMIEJSCOWOSC.Size = new System.Drawing.Size(7, 13);
            this.label_kontrahentMIEJSCOWOSC.TabIndex = 6;
            this.label_kontrahentMIEJSCOWOSC.Text = "-";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 13);
            this.label18.TabIndex = 7;
            this.label18.Text = "Ulica, lokal:";
            // 
            // label_kontrahentULICA_LOKAL
            // 
            this.label_kontrahentULICA_LOKAL.AutoSize = true;
            this.label_kontrahentULICA_LOKAL.Location = new System.Drawing.Point(158, 96);
            this.label_kontrahentULICA_LOKAL.Name = "label_kontrahentULICA_LOKAL";
            this.label_kontrahentULICA_LOKAL.Size = new System.Drawing.Size(7, 13);
            this.label_kontrahentULICA_LOKAL.TabIndex = 8;
            this.label_kontrahentULICA_LOKAL.Text = "-";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 118);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 13);
            this.label19.TabIndex = 9;
            this.label19.Text = "NIP:";
            // 
            // label_kontrahentNIP
            // 
            this.label_kontrahentNIP.AutoSize = true;
            this.label_kontrahentNIP.Location = new System.Drawing.Point(158, 118);
            this.label_kontrahentNIP.Name = "label_kontrahentNIP";
            this.label_kontrahentNIP.Size = new System.Drawing.Size(7, 13);
            this.label_kontrahentNIP.TabIndex = 10;
            this.label_kontrahentNIP.Text = "-";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 140);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "PESEL:";
            // 
            // label_kontrahentPESEL
            // 
            this.label_kontrahentPESEL.AutoSize = true;
            this.label_kontrahentPESEL.Location = new System.Drawing.Point(158, 140);
            this.label_kontrahentPESEL.Name = "label_kontrahentPESEL";
            this.label_kontrahentPESEL.Size = new System.Drawing.Size(7, 13);
            this.label_kontrahentPESEL.TabIndex = 12;
            this.label_kontrahentPESEL.Text = "-";
            // 
            // labelopnipjst
            // 
            this.labelopnipjst.AutoSize = true;
            this.labelopnipjst.Location = new System.Drawing.Point(8, 162);
            this.labelopnipjst.Name = "labelopnipjst";
            this.labelopnipjst.Size = new System.Drawing.Size(56, 13);
            this.labelopnipjst.TabIndex = 13;
            this.labelopnipjst.Text = "NIP JST:";
            // 
            // labelnipjst
            // 
            this.labelnipjst.AutoSize = true;
            this.labelnipjst.Location = new System.Drawing.Point(158, 162);
            this.labelnipjst.Name = "labelnipjst";
            this.labelnipjst.Size = new System.Drawing.Size(7, 13);
            this.labelnipjst.TabIndex = 14;
            this.labelnipjst.Text = "-";
            // 
            // labelopnazwajst
            // 
            this.labelopnazwajst.AutoSize = true;
            this.labelopnazwajst.Location = new System.Drawing.Point(8, 184);
            this.labelopnazwajst.Name = "labelopnazwajst";
            this.labelopnazwajst.Size = new System.Drawing.Size(70, 13);
            this.labelopnazwajst.TabIndex = 15;
            this.labelopnazwajst.Text = "Nazwa JST:";
            // 
            // labelnazwajst
            // 
            this.labelnazwajst.AutoSize = true;
            this.labelnazwajst.Location = new System.Drawing.Point(158, 184);
            this.labelnazwajst.Name = "labelnazwajst";
            this.labelnazwajst.Size = new System.Drawing.Size(7, 13);
            this.labelnazwajst.TabIndex = 16;
            this.labelnazwajst.Text = "-";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(500, 30);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(182, 13);
            this.label21.TabIndex = 17;
            this.label21.Text = "Kontrahentów w transakcji:";
            // 
            // label_liczbaKontrahentowWTransakcji
            // 
            this.label_liczbaKontrahentowWTransakcji.AutoSize = true;
            this.label_liczbaKontrahentowWTransakcji.Location = new System.Drawing.Point(680, 30);
            this.label_liczbaKontrahentowWTransakcji.Name = "label_liczbaKontrahentowWTransakcji";
            this.label_liczbaKontrahentowWTransakcji.Size = new System.Drawing.Size(7, 13);
            this.label_liczbaKontrahentowWTransakcji.TabIndex = 18;
            this.label_liczbaKontrahentowWTransakcji.Text = "-";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(500, 52);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 13);
            this.label22.TabIndex = 19;
            this.label22.Text = "Powiązanych:";
            // 
            // label_IloscKontrahentowRozpoznanych
            // 
            this.label_IloscKontrahentowRozpoznanych.AutoSize = true;
            this.label_IloscKontrahentowRozpoznanych.Location = new System.Drawing.Point(680, 52);
            this.label_IloscKontrahentowRozpoznanych.Name = "label_IloscKontrahentowRozpoznanych";
            this.label_IloscKontrahentowRozpoznanych.Size = new System.Drawing.Size(7, 13);
            this.label_IloscKontrahentowRozpoznanych.TabIndex = 20;
            this.label_IloscKontrahentowRozpoznanych.Text = "-";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(500, 74);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(161, 13);
            this.label23.TabIndex = 21;
            this.label23.Text = "Do ręcznego powiązania:";
            // 
            // label_IloscKontrahentowNieRozpoznanych
            // 
            this.label_IloscKontrahentowNieRozpoznanych.AutoSize = true;
            this.label_IloscKontrahentowNieRozpoznanych.Location = new System.Drawing.Point(680, 74);
            this.label_IloscKontrahentowNieRozpoznanych.Name = "label_IloscKontrahentowNieRozpoznanych";
            this.label_IloscKontrahentowNieRozpoznanych.Size = new System.Drawing.Size(7, 13);
            this.label_IloscKontrahentowNieRozpoznanych.TabIndex = 22;
            this.label_IloscKontrahentowNieRozpoznanych.Text = "-";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 212);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(140, 13);
            this.label24.TabIndex = 23;
            this.label24.Text = "Kontrahenci w KaPeR:";
            // 
            // gridControl_KontrahenciWKaPeRze
            // 
            this.gridControl_KontrahenciWKaPeRze.Location = new System.Drawing.Point(8, 232);
            this.gridControl_KontrahenciWKaPeRze.Name = "gridControl_KontrahenciWKaPeRze";
            this.gridControl_KontrahenciWKaPeRze.Size = new System.Drawing.Size(850, 226);
            this.gridControl_KontrahenciWKaPeRze.TabIndex = 24;
            this.gridControl_KontrahenciWKaPeRze.Click += new System.EventHandler(this.gridControl_KontrahenciWKaPeRze_Click);
            // 
            // button_KontrahentPowiazZeWskazanym
            // 
            this.button_KontrahentPowiazZeWskazanym.Location = new System.Drawing.Point(8, 466);
            this.button_KontrahentPowiazZeWskazanym.Name = "button_KontrahentPowiazZeWskazanym";
            this.button_KontrahentPowiazZeWskazanym.Size = new System.Drawing.Size(200, 28);
            this.button_KontrahentPowiazZeWskazanym.TabIndex = 25;
            this.button_KontrahentPowiazZeWskazanym.Text = "Powiąż ze wskazanym";
            this.button_KontrahentPowiazZeWskazanym.UseVisualStyleBackColor = true;
            this.button_KontrahentPowiazZeWskazanym.Click += new System.EventHandler(this.button_KontrahentPowiazZeWskazanym_Click);
            // 
            // button_KontrahentDodajNowy
            // 
            this.button_KontrahentDodajNowy.Location = new System.Drawing.Point(216, 466);
            this.button_KontrahentDodajNowy.Name = "button_KontrahentDodajNowy";
            this.button_KontrahentDodajNowy.Size = new System.Drawing.Size(200, 28);
            this.button_KontrahentDodajNowy.TabIndex = 26;
            this.button_KontrahentDodajNowy.Text = "Dodaj jako nowego";
            this.button_KontrahentDodajNowy.UseVisualStyleBackColor = true;
            this.button_KontrahentDodajNowy.Click += new System.EventHandler(this.button_KontrahentDodajNowy_Click);
            // 
            // button_utworzWszyskichKontrahentowJakoNowy
            // 
            this.button_utworzWszyskichKontrahentowJakoNowy.Location = new System.Drawing.Point(424, 466);
            this.button_utworzWszyskichKontrahentowJakoNowy.Name = "button_utworzWszyskichKontrahentowJakoNowy";
            this.button_utworzWszyskichKontrahentowJakoNowy.Size = new System.Drawing.Size(240, 28);
            this.button_utworzWszyskichKontrahentowJakoNowy.TabIndex = 27;
            this.button_utworzWszyskichKontrahentowJakoNowy.Text = "Utwórz wszystkich jako nowych";
            this.button_utworzWszyskichKontrahentowJakoNowy.UseVisualStyleBackColor = true;
            this.button_utworzWszyskichKontrahentowJakoNowy.Click += new System.EventHandler(this.button_utworzWszyskichKontrahentowJakoNowy_Click);
            // 
            // button_pokazPowiazanych
            // 
            this.button_pokazPowiazanych.Location = new System.Drawing.Point(672, 466);
            this.button_pokazPowiazanych.Name = "button_pokazPowiazanych";
            this.button_pokazPowiazanych.Size = new System.Drawing.Size(186, 28);
            this.button_pokazPowiazanych.TabIndex = 28;
            this.button_pokazPowiazanych.Text = "Pokaż powiązanych";
            this.button_pokazPowiazanych.UseVisualStyleBackColor = true;
            this.button_pokazPowiazanych.Click += new System.EventHandler(this.button_pokazPowiazanych_Click);
            // 
            // tabControl_konfiguracja
            // 
            this.tabControl_konfiguracja.Controls.Add(this.tabPage_konfiguracja_miejsceDocelowe);
            this.tabControl_konfiguracja.Controls.Add(this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz);
            this.tabControl_konfiguracja.Controls.Add(this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup);
            this.tabControl_konfiguracja.Controls.Add(this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu);
            this.tabControl_konfiguracja.Controls.Add(this.tabPage_konfiguracja_inne);
            this.tabControl_konfiguracja.Location = new System.Drawing.Point(8, 8);
            this.tabControl_konfiguracja.Name = "tabControl_konfiguracja";
            this.tabControl_konfiguracja.SelectedIndex = 0;
            this.tabControl_konfiguracja.Size = new System.Drawing.Size(850, 450);
            this.tabControl_konfiguracja.TabIndex = 0;
            // 
            // tabPage_konfiguracja_miejsceDocelowe
            // 
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow);
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT);
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.label25);
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne);
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.label26);
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace);
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.checkBox_ImportujZakupyDoWybranychRejestrowVAT);
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.label27);
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne);
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.label28);
            this.tabPage_konfiguracja_miejsceDocelowe.Controls.Add(this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace);
            this.tabPage_konfiguracja_miejsceDocelowe.Location = new System.Drawing.Point(4, 22);
            this.tabPage_konfiguracja_miejsceDocelowe.Name = "tabPage_konfiguracja_miejsceDocelowe";
            this.tabPage_konfiguracja_miejsceDocelowe.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_konfiguracja_miejsceDocelowe.Size = new System.Drawing.Size(842, 424);
            this.tabPage_konfiguracja_miejsceDocelowe.TabIndex = 0;
            this.tabPage_konfiguracja_miejsceDocelowe.Text = "Miejsce docelowe";
            this.tabPage_konfiguracja_miejsceDocelowe.UseVisualStyleBackColor = true;
            // 
            // tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz
            // 
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label29);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label30);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label31);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.comboBoxEdit_SprzedazParagonKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.textEdit_SprzedazParagonTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label32);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.comboBoxEdit_SprzedazRachunekKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.textEdit_SprzedazRachunekTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label33);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.comboBoxEdit_SprzedazFakturaVATKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.textEdit_SprzedazFakturaVATTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label34);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.comboBoxEdit_SprzedazFakturaWalutowaKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.textEdit_SprzedazFakturaWalutowaTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label35);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.comboBoxEdit_SprzedazFakturaUEKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.textEdit_SprzedazFakturaUETresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label36);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.comboBoxEdit_SprzedazKorektaFakturyVATKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.textEdit_SprzedazKorektaFakturyVATTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label37);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.comboBoxEdit_SprzedazKorektaParagonuKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.textEdit_SprzedazKorektaParagonuTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label38);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.textEdit_SprzedazDziennyRaportSprzedazyTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label39);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.comboBoxEdit_SprzedazNotaOdsetkowaKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.textEdit_SprzedazNotaOdsetkowaTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.label40);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Controls.Add(this.textEdit_SprzedazInnyDokumentSprzedazyTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Location = new System.Drawing.Point(4, 22);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Name = "tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz";
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Size = new System.Drawing.Size(842, 424);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.TabIndex = 1;
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.Text = "Zdarzenia gospodarcze - sprzedaż";
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.UseVisualStyleBackColor = true;
            // 
            // tabPage_konfiguracja_zdarzeniaGospodarczeZakup
            // 
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.label41);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.label42);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.label43);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.comboBoxEdit_ZakupFakturaVATZakupu);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.textEdit_ZakupFakruraVATZakupTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.label44);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.comboBoxEdit_ZakupFakturaVATRR);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.textEdit_ZakupFakturaVATRRTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.label45);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.comboBoxEdit_ZakupKorektaZakupu);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.textEdit_ZakupKorektaZakupuTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.label46);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.comboBoxEdit_ZakupFakturaUE);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.textEdit_ZakupFakruraUETresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.label47);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.comboBoxEdit_ZakupInnyDokumentZakupu);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Controls.Add(this.textEdit_ZakupInnyDokumentZakupuTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Location = new System.Drawing.Point(4, 22);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Name = "tabPage_konfiguracja_zdarzeniaGospodarczeZakup";
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Size = new System.Drawing.Size(842, 424);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.TabIndex = 2;
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.Text = "Zdarzenia gospodarcze - zakup";
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.UseVisualStyleBackColor = true;
            // 
            // tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu
            // 
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.label48);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.label49);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.label50);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.textEdit_SprzedazRyczalt_TowarMaterialTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.label51);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.comboBoxEdit_SprzedazRyczalt_ProduktKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.textEdit_SprzedazRyczalt_ProduktTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.label52);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.comboBoxEdit_SprzedazRyczaltUslugaKolumna);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Controls.Add(this.textEdit_SprzedazRyczalt_UslugaTresc);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Location = new System.Drawing.Point(4, 22);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Name = "tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu";
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Size = new System.Drawing.Size(842, 424);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.TabIndex = 3;
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.Text = "Zdarzenia gospodarcze - sprzedaż (ryczałt)";
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.UseVisualStyleBackColor = true;
            // 
            // tabPage_konfiguracja_inne
            // 
            this.tabPage_konfiguracja_inne.Controls.Add(this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu);
            this.tabPage_konfiguracja_inne.Controls.Add(this.label53);
            this.tabPage_konfiguracja_inne.Controls.Add(this.textEdit_nazwaKlasyfikacji);
            this.tabPage_konfiguracja_inne.Controls.Add(this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora);
            this.tabPage_konfiguracja_inne.Location = new System.Drawing.Point(4, 22);
            this.tabPage_konfiguracja_inne.Name = "tabPage_konfiguracja_inne";
            this.tabPage_konfiguracja_inne.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_konfiguracja_inne.Size = new System.Drawing.Size(842, 424);
            this.tabPage_konfiguracja_inne.TabIndex = 4;
            this.tabPage_konfiguracja_inne.Text = "Inne";
            this.tabPage_konfiguracja_inne.UseVisualStyleBackColor = true;
            // 
            // button_wyborDokumentow
            // 
            this.button_wyborDokumentow.Location = new System.Drawing.Point(8, 466);
            this.button_wyborDokumentow.Name = "button_wyborDokumentow";
            this.button_wyborDokumentow.Size = new System.Drawing.Size(240, 28);
            this.button_wyborDokumentow.TabIndex = 1;
            this.button_wyborDokumentow.Text = "Wybór dokumentów do importu...";
            this.button_wyborDokumentow.UseVisualStyleBackColor = true;
            this.button_wyborDokumentow.Click += new System.EventHandler(this.button_wyborDokumentow_Click);
            // 
            // checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow
            // 
            this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.AutoSize = true;
            this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.Location = new System.Drawing.Point(12, 12);
            this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.Name = "checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow";
            this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.Size = new System.Drawing.Size(395, 17);
            this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.TabIndex = 0;
            this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.Text = "Nie importuj sprzedaży do KPiR / ewidencji przychodów";
            this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.UseVisualStyleBackColor = true;
            // 
            // checkBox_ImportujSprzedazDoWybranychRejestrowVAT
            // 
            this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.AutoSize = true;
            this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.Location = new System.Drawing.Point(12, 48);
            this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.Name = "checkBox_ImportujSprzedazDoWybranychRejestrowVAT";
            this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.Size = new System.Drawing.Size(332, 17);
            this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.TabIndex = 1;
            this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.Text = "Importuj sprzedaż do wybranych rejestrów VAT";
            this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.UseVisualStyleBackColor = true;
            this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.Click += new System.EventHandler(this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(36, 80);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(140, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "Dokumenty pierwotne:";
            // 
            // lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne
            // 
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Location = new System.Drawing.Point(200, 76);
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Name = "lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne";
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Size = new System.Drawing.Size(300, 21);
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.TabIndex = 3;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(36, 108);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(147, 13);
            this.label26.TabIndex = 4;
            this.label26.Text = "Dokumenty korygujące:";
            // 
            // lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace
            // 
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Location = new System.Drawing.Point(200, 104);
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Name = "lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace";
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Size = new System.Drawing.Size(300, 21);
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.TabIndex = 5;
            // 
            // checkBox_ImportujZakupyDoWybranychRejestrowVAT
            // 
            this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.AutoSize = true;
            this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.Location = new System.Drawing.Point(12, 148);
            this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.Name = "checkBox_ImportujZakupyDoWybranychRejestrowVAT";
            this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.Size = new System.Drawing.Size(318, 17);
            this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.TabIndex = 6;
            this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.Text = "Importuj zakupy do wybranych rejestrów VAT";
            this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.UseVisualStyleBackColor = true;
            this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.Click += new System.EventHandler(this.checkBox_ImportujZakupyDoWybranychRejestrowVAT_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(36, 180);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(140, 13);
            this.label27.TabIndex = 7;
            this.label27.Text = "Dokumenty pierwotne:";
            // 
            // lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne
            // 
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Location = new System.Drawing.Point(200, 176);
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Name = "lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne";
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Size = new System.Drawing.Size(300, 21);
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.TabIndex = 8;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(36, 208);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(147, 13);
            this.label28.TabIndex = 9;
            this.label28.Text = "Dokumenty korygujące:";
            // 
            // lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace
            // 
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Location = new System.Drawing.Point(200, 204);
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Name = "lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace";
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Size = new System.Drawing.Size(300, 21);
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.TabIndex = 10;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(220, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Kolumna";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(310, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(196, 13);
            this.label30.TabIndex = 1;
            this.label30.Text = "Opis zdarzenia gospodarczego";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 35);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(49, 13);
            this.label31.TabIndex = 2;
            this.label31.Text = "Paragon";
            // 
            // comboBoxEdit_SprzedazParagonKolumna
            // 
            this.comboBoxEdit_SprzedazParagonKolumna.Location = new System.Drawing.Point(220, 32);
            this.comboBoxEdit_SprzedazParagonKolumna.Name = "comboBoxEdit_SprzedazParagonKolumna";
            this.comboBoxEdit_SprzedazParagonKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazParagonKolumna.TabIndex = 3;
            // 
            // textEdit_SprzedazParagonTresc
            // 
            this.textEdit_SprzedazParagonTresc.Location = new System.Drawing.Point(310, 32);
            this.textEdit_SprzedazParagonTresc.Name = "textEdit_SprzedazParagonTresc";
            this.textEdit_SprzedazParagonTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazParagonTresc.TabIndex = 4;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(12, 65);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(56, 13);
            this.label32.TabIndex = 5;
            this.label32.Text = "Rachunek";
            // 
            // comboBoxEdit_SprzedazRachunekKolumna
            // 
            this.comboBoxEdit_SprzedazRachunekKolumna.Location = new System.Drawing.Point(220, 62);
            this.comboBoxEdit_SprzedazRachunekKolumna.Name = "comboBoxEdit_SprzedazRachunekKolumna";
            this.comboBoxEdit_SprzedazRachunekKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazRachunekKolumna.TabIndex = 6;
            // 
            // textEdit_SprzedazRachunekTresc
            // 
            this.textEdit_SprzedazRachunekTresc.Location = new System.Drawing.Point(310, 62);
            this.textEdit_SprzedazRachunekTresc.Name = "textEdit_SprzedazRachunekTresc";
            this.textEdit_SprzedazRachunekTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazRachunekTresc.TabIndex = 7;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 95);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 13);
            this.label33.TabIndex = 8;
            this.label33.Text = "Faktura VAT";
            // 
            // comboBoxEdit_SprzedazFakturaVATKolumna
            // 
            this.comboBoxEdit_SprzedazFakturaVATKolumna.Location = new System.Drawing.Point(220, 92);
            this.comboBoxEdit_SprzedazFakturaVATKolumna.Name = "comboBoxEdit_SprzedazFakturaVATKolumna";
            this.comboBoxEdit_SprzedazFakturaVATKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazFakturaVATKolumna.TabIndex = 9;
            // 
            // textEdit_SprzedazFakturaVATTresc
            // 
            this.textEdit_SprzedazFakturaVATTresc.Location = new System.Drawing.Point(310, 92);
            this.textEdit_SprzedazFakturaVATTresc.Name = "textEdit_SprzedazFakturaVATTresc";
            this.textEdit_SprzedazFakturaVATTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazFakturaVATTresc.TabIndex = 10;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 125);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(112, 13);
            this.label34.TabIndex = 11;
            this.label34.Text = "Faktura walutowa";
            // 
            // comboBoxEdit_SprzedazFakturaWalutowaKolumna
            // 
            this.comboBoxEdit_SprzedazFakturaWalutowaKolumna.Location = new System.Drawing.Point(220, 122);
            this.comboBoxEdit_SprzedazFakturaWalutowaKolumna.Name = "comboBoxEdit_SprzedazFakturaWalutowaKolumna";
            this.comboBoxEdit_SprzedazFakturaWalutowaKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazFakturaWalutowaKolumna.TabIndex = 12;
            // 
            // textEdit_SprzedazFakturaWalutowaTresc
            // 
            this.textEdit_SprzedazFakturaWalutowaTresc.Location = new System.Drawing.Point(310, 122);
            this.textEdit_SprzedazFakturaWalutowaTresc.Name = "textEdit_SprzedazFakturaWalutowaTresc";
            this.textEdit_SprzedazFakturaWalutowaTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazFakturaWalutowaTresc.TabIndex = 13;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 155);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(70, 13);
            this.label35.TabIndex = 14;
            this.label35.Text = "Faktura UE";
            // 
            // comboBoxEdit_SprzedazFakturaUEKolumna
            // 
            this.comboBoxEdit_SprzedazFakturaUEKolumna.Location = new System.Drawing.Point(220, 152);
            this.comboBoxEdit_SprzedazFakturaUEKolumna.Name = "comboBoxEdit_SprzedazFakturaUEKolumna";
            this.comboBoxEdit_SprzedazFakturaUEKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazFakturaUEKolumna.TabIndex = 15;
            // 
            // textEdit_SprzedazFakturaUETresc
            // 
            this.textEdit_SprzedazFakturaUETresc.Location = new System.Drawing.Point(310, 152);
            this.textEdit_SprzedazFakturaUETresc.Name = "textEdit_SprzedazFakturaUETresc";
            this.textEdit_SprzedazFakturaUETresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazFakturaUETresc.TabIndex = 16;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 185);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(133, 13);
            this.label36.TabIndex = 17;
            this.label36.Text = "Korekta faktury VAT";
            // 
            // comboBoxEdit_SprzedazKorektaFakturyVATKolumna
            // 
            this.comboBoxEdit_SprzedazKorektaFakturyVATKolumna.Location = new System.Drawing.Point(220, 182);
            this.comboBoxEdit_SprzedazKorektaFakturyVATKolumna.Name = "comboBoxEdit_SprzedazKorektaFakturyVATKolumna";
            this.comboBoxEdit_SprzedazKorektaFakturyVATKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazKorektaFakturyVATKolumna.TabIndex = 18;
            // 
            // textEdit_SprzedazKorektaFakturyVATTresc
            // 
            this.textEdit_SprzedazKorektaFakturyVATTresc.Location = new System.Drawing.Point(310, 182);
            this.textEdit_SprzedazKorektaFakturyVATTresc.Name = "textEdit_SprzedazKorektaFakturyVATTresc";
            this.textEdit_SprzedazKorektaFakturyVATTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazKorektaFakturyVATTresc.TabIndex = 19;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 215);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(112, 13);
            this.label37.TabIndex = 20;
            this.label37.Text = "Korekta paragonu";
            // 
            // comboBoxEdit_SprzedazKorektaParagonuKolumna
            // 
            this.comboBoxEdit_SprzedazKorektaParagonuKolumna.Location = new System.Drawing.Point(220, 212);
            this.comboBoxEdit_SprzedazKorektaParagonuKolumna.Name = "comboBoxEdit_SprzedazKorektaParagonuKolumna";
            this.comboBoxEdit_SprzedazKorektaParagonuKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazKorektaParagonuKolumna.TabIndex = 21;
            // 
            // textEdit_SprzedazKorektaParagonuTresc
            // 
            this.textEdit_SprzedazKorektaParagonuTresc.Location = new System.Drawing.Point(310, 212);
            this.textEdit_SprzedazKorektaParagonuTresc.Name = "textEdit_SprzedazKorektaParagonuTresc";
            this.textEdit_SprzedazKorektaParagonuTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazKorektaParagonuTresc.TabIndex = 22;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 245);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(168, 13);
            this.label38.TabIndex = 23;
            this.label38.Text = "Dzienny raport sprzedaży";
            // 
            // comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna
            // 
            this.comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna.Location = new System.Drawing.Point(220, 242);
            this.comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna.Name = "comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna";
            this.comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna.TabIndex = 24;
            // 
            // textEdit_SprzedazDziennyRaportSprzedazyTresc
            // 
            this.textEdit_SprzedazDziennyRaportSprzedazyTresc.Location = new System.Drawing.Point(310, 242);
            this.textEdit_SprzedazDziennyRaportSprzedazyTresc.Name = "textEdit_SprzedazDziennyRaportSprzedazyTresc";
            this.textEdit_SprzedazDziennyRaportSprzedazyTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazDziennyRaportSprzedazyTresc.TabIndex = 25;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 275);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(98, 13);
            this.label39.TabIndex = 26;
            this.label39.Text = "Nota odsetkowa";
            // 
            // comboBoxEdit_SprzedazNotaOdsetkowaKolumna
            // 
            this.comboBoxEdit_SprzedazNotaOdsetkowaKolumna.Location = new System.Drawing.Point(220, 272);
            this.comboBoxEdit_SprzedazNotaOdsetkowaKolumna.Name = "comboBoxEdit_SprzedazNotaOdsetkowaKolumna";
            this.comboBoxEdit_SprzedazNotaOdsetkowaKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazNotaOdsetkowaKolumna.TabIndex = 27;
            // 
            // textEdit_SprzedazNotaOdsetkowaTresc
            // 
            this.textEdit_SprzedazNotaOdsetkowaTresc.Location = new System.Drawing.Point(310, 272);
            this.textEdit_SprzedazNotaOdsetkowaTresc.Name = "textEdit_SprzedazNotaOdsetkowaTresc";
            this.textEdit_SprzedazNotaOdsetkowaTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazNotaOdsetkowaTresc.TabIndex = 28;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 305);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(161, 13);
            this.label40.TabIndex = 29;
            this.label40.Text = "Inny dokument sprzedaży";
            // 
            // comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna
            // 
            this.comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna.Location = new System.Drawing.Point(220, 302);
            this.comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna.Name = "comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna";
            this.comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna.TabIndex = 30;
            // 
            // textEdit_SprzedazInnyDokumentSprzedazyTresc
            // 
            this.textEdit_SprzedazInnyDokumentSprzedazyTresc.Location = new System.Drawing.Point(310, 302);
            this.textEdit_SprzedazInnyDokumentSprzedazyTresc.Name = "textEdit_SprzedazInnyDokumentSprzedazyTresc";
            this.textEdit_SprzedazInnyDokumentSprzedazyTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazInnyDokumentSprzedazyTresc.TabIndex = 31;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(220, 10);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(49, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "Kolumna";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(310, 10);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(196, 13);
            this.label42.TabIndex = 1;
            this.label42.Text = "Opis zdarzenia gospodarczego";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 35);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(126, 13);
            this.label43.TabIndex = 2;
            this.label43.Text = "Faktura VAT zakupu";
            // 
            // comboBoxEdit_ZakupFakturaVATZakupu
            // 
            this.comboBoxEdit_ZakupFakturaVATZakupu.Location = new System.Drawing.Point(220, 32);
            this.comboBoxEdit_ZakupFakturaVATZakupu.Name = "comboBoxEdit_ZakupFakturaVATZakupu";
            this.comboBoxEdit_ZakupFakturaVATZakupu.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_ZakupFakturaVATZakupu.TabIndex = 3;
            // 
            // textEdit_ZakupFakruraVATZakupTresc
            // 
            this.textEdit_ZakupFakruraVATZakupTresc.Location = new System.Drawing.Point(310, 32);
            this.textEdit_ZakupFakruraVATZakupTresc.Name = "textEdit_ZakupFakruraVATZakupTresc";
            this.textEdit_ZakupFakruraVATZakupTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_ZakupFakruraVATZakupTresc.TabIndex = 4;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(12, 65);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(98, 13);
            this.label44.TabIndex = 5;
            this.label44.Text = "Faktura VAT RR";
            // 
            // comboBoxEdit_ZakupFakturaVATRR
            // 
            this.comboBoxEdit_ZakupFakturaVATRR.Location = new System.Drawing.Point(220, 62);
            this.comboBoxEdit_ZakupFakturaVATRR.Name = "comboBoxEdit_ZakupFakturaVATRR";
            this.comboBoxEdit_ZakupFakturaVATRR.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_ZakupFakturaVATRR.TabIndex = 6;
            // 
            // textEdit_ZakupFakturaVATRRTresc
            // 
            this.textEdit_ZakupFakturaVATRRTresc.Location = new System.Drawing.Point(310, 62);
            this.textEdit_ZakupFakturaVATRRTresc.Name = "textEdit_ZakupFakturaVATRRTresc";
            this.textEdit_ZakupFakturaVATRRTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_ZakupFakturaVATRRTresc.TabIndex = 7;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 95);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(98, 13);
            this.label45.TabIndex = 8;
            this.label45.Text = "Korekta zakupu";
            // 
            // comboBoxEdit_ZakupKorektaZakupu
            // 
            this.comboBoxEdit_ZakupKorektaZakupu.Location = new System.Drawing.Point(220, 92);
            this.comboBoxEdit_ZakupKorektaZakupu.Name = "comboBoxEdit_ZakupKorektaZakupu";
            this.comboBoxEdit_ZakupKorektaZakupu.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_ZakupKorektaZakupu.TabIndex = 9;
            // 
            // textEdit_ZakupKorektaZakupuTresc
            // 
            this.textEdit_ZakupKorektaZakupuTresc.Location = new System.Drawing.Point(310, 92);
            this.textEdit_ZakupKorektaZakupuTresc.Name = "textEdit_ZakupKorektaZakupuTresc";
            this.textEdit_ZakupKorektaZakupuTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_ZakupKorektaZakupuTresc.TabIndex = 10;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(12, 125);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(70, 13);
            this.label46.TabIndex = 11;
            this.label46.Text = "Faktura UE";
            // 
            // comboBoxEdit_ZakupFakturaUE
            // 
            this.comboBoxEdit_ZakupFakturaUE.Location = new System.Drawing.Point(220, 122);
            this.comboBoxEdit_ZakupFakturaUE.Name = "comboBoxEdit_ZakupFakturaUE";
            this.comboBoxEdit_ZakupFakturaUE.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_ZakupFakturaUE.TabIndex = 12;
            // 
            // textEdit_ZakupFakruraUETresc
            // 
            this.textEdit_ZakupFakruraUETresc.Location = new System.Drawing.Point(310, 122);
            this.textEdit_ZakupFakruraUETresc.Name = "textEdit_ZakupFakruraUETresc";
            this.textEdit_ZakupFakruraUETresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_ZakupFakruraUETresc.TabIndex = 13;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(12, 155);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(140, 13);
            this.label47.TabIndex = 14;
            this.label47.Text = "Inny dokument zakupu";
            // 
            // comboBoxEdit_ZakupInnyDokumentZakupu
            // 
            this.comboBoxEdit_ZakupInnyDokumentZakupu.Location = new System.Drawing.Point(220, 152);
            this.comboBoxEdit_ZakupInnyDokumentZakupu.Name = "comboBoxEdit_ZakupInnyDokumentZakupu";
            this.comboBoxEdit_ZakupInnyDokumentZakupu.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_ZakupInnyDokumentZakupu.TabIndex = 15;
            // 
            // textEdit_ZakupInnyDokumentZakupuTresc
            // 
            this.textEdit_ZakupInnyDokumentZakupuTresc.Location = new System.Drawing.Point(310, 152);
            this.textEdit_ZakupInnyDokumentZakupuTresc.Name = "textEdit_ZakupInnyDokumentZakupuTresc";
            this.textEdit_ZakupInnyDokumentZakupuTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_ZakupInnyDokumentZakupuTresc.TabIndex = 16;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(220, 10);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(49, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "Kolumna";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(310, 10);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(196, 13);
            this.label49.TabIndex = 1;
            this.label49.Text = "Opis zdarzenia gospodarczego";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(12, 35);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(112, 13);
            this.label50.TabIndex = 2;
            this.label50.Text = "Towar / materiał";
            // 
            // comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna
            // 
            this.comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna.Location = new System.Drawing.Point(220, 32);
            this.comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna.Name = "comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna";
            this.comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna.TabIndex = 3;
            // 
            // textEdit_SprzedazRyczalt_TowarMaterialTresc
            // 
            this.textEdit_SprzedazRyczalt_TowarMaterialTresc.Location = new System.Drawing.Point(310, 32);
            this.textEdit_SprzedazRyczalt_TowarMaterialTresc.Name = "textEdit_SprzedazRyczalt_TowarMaterialTresc";
            this.textEdit_SprzedazRyczalt_TowarMaterialTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazRyczalt_TowarMaterialTresc.TabIndex = 4;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(12, 65);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(49, 13);
            this.label51.TabIndex = 5;
            this.label51.Text = "Produkt";
            // 
            // comboBoxEdit_SprzedazRyczalt_ProduktKolumna
            // 
            this.comboBoxEdit_SprzedazRyczalt_ProduktKolumna.Location = new System.Drawing.Point(220, 62);
            this.comboBoxEdit_SprzedazRyczalt_ProduktKolumna.Name = "comboBoxEdit_SprzedazRyczalt_ProduktKolumna";
            this.comboBoxEdit_SprzedazRyczalt_ProduktKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazRyczalt_ProduktKolumna.TabIndex = 6;
            // 
            // textEdit_SprzedazRyczalt_ProduktTresc
            // 
            this.textEdit_SprzedazRyczalt_ProduktTresc.Location = new System.Drawing.Point(310, 62);
            this.textEdit_SprzedazRyczalt_ProduktTresc.Name = "textEdit_SprzedazRyczalt_ProduktTresc";
            this.textEdit_SprzedazRyczalt_ProduktTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazRyczalt_ProduktTresc.TabIndex = 7;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(12, 95);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(42, 13);
            this.label52.TabIndex = 8;
            this.label52.Text = "Usługa";
            // 
            // comboBoxEdit_SprzedazRyczaltUslugaKolumna
            // 
            this.comboBoxEdit_SprzedazRyczaltUslugaKolumna.Location = new System.Drawing.Point(220, 92);
            this.comboBoxEdit_SprzedazRyczaltUslugaKolumna.Name = "comboBoxEdit_SprzedazRyczaltUslugaKolumna";
            this.comboBoxEdit_SprzedazRyczaltUslugaKolumna.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit_SprzedazRyczaltUslugaKolumna.TabIndex = 9;
            // 
            // textEdit_SprzedazRyczalt_UslugaTresc
            // 
            this.textEdit_SprzedazRyczalt_UslugaTresc.Location = new System.Drawing.Point(310, 92);
            this.textEdit_SprzedazRyczalt_UslugaTresc.Name = "textEdit_SprzedazRyczalt_UslugaTresc";
            this.textEdit_SprzedazRyczalt_UslugaTresc.Size = new System.Drawing.Size(510, 20);
            this.textEdit_SprzedazRyczalt_UslugaTresc.TabIndex = 10;
            // 
            // checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu
            // 
            this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu.AutoSize = true;
            this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu.Location = new System.Drawing.Point(12, 12);
            this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu.Name = "checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu";
            this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu.Size = new System.Drawing.Size(689, 17);
            this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu.TabIndex = 0;
            this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu.Text = "Pobieraj dokumenty jako podlegające rozliczeniu (dokumenty z terminem 0 dni zostaną rozliczone)";
            this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(12, 51);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(133, 13);
            this.label53.TabIndex = 1;
            this.label53.Text = "Nazwa klasyfikacji:";
            // 
            // textEdit_nazwaKlasyfikacji
            // 
            this.textEdit_nazwaKlasyfikacji.Location = new System.Drawing.Point(150, 48);
            this.textEdit_nazwaKlasyfikacji.Name = "textEdit_nazwaKlasyfikacji";
            this.textEdit_nazwaKlasyfikacji.Size = new System.Drawing.Size(400, 20);
            this.textEdit_nazwaKlasyfikacji.TabIndex = 2;
            // 
            // checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora
            // 
            this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora.AutoSize = true;
            this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora.Location = new System.Drawing.Point(12, 84);
            this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora.Name = "checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora";
            this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora.Size = new System.Drawing.Size(521, 17);
            this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora.TabIndex = 3;
            this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora.Text = "Gdy jest dostęp do operacji bezpośrednich, importuj dokumenty do bufora";
            this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(8, 8);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(280, 13);
            this.label54.TabIndex = 0;
            this.label54.Text = "Trwa import dokumentów. Proszę czekać...";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(8, 8);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(231, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "Zaimportowane dokumenty księgowe:";
            // 
            // label_Liczba_DokumentowKsiegowychZaimportowanych
            // 
            this.label_Liczba_DokumentowKsiegowychZaimportowanych.AutoSize = true;
            this.label_Liczba_DokumentowKsiegowychZaimportowanych.Location = new System.Drawing.Point(268, 8);
            this.label_Liczba_DokumentowKsiegowychZaimportowanych.Name = "label_Liczba_DokumentowKsiegowychZaimportowanych";
            this.label_Liczba_DokumentowKsiegowychZaimportowanych.Size = new System.Drawing.Size(7, 13);
            this.label_Liczba_DokumentowKsiegowychZaimportowanych.TabIndex = 1;
            this.label_Liczba_DokumentowKsiegowychZaimportowanych.Text = "-";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(8, 30);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(252, 13);
            this.label56.TabIndex = 2;
            this.label56.Text = "Niezaimportowane dokumenty księgowe:";
            // 
            // label_Liczba_DokumentowKsiegowychNiezaimportowanych
            // 
            this.label_Liczba_DokumentowKsiegowychNiezaimportowanych.AutoSize = true;
            this.label_Liczba_DokumentowKsiegowychNiezaimportowanych.Location = new System.Drawing.Point(268, 30);
            this.label_Liczba_DokumentowKsiegowychNiezaimportowanych.Name = "label_Liczba_DokumentowKsiegowychNiezaimportowanych";
            this.label_Liczba_DokumentowKsiegowychNiezaimportowanych.Size = new System.Drawing.Size(7, 13);
            this.label_Liczba_DokumentowKsiegowychNiezaimportowanych.TabIndex = 3;
            this.label_Liczba_DokumentowKsiegowychNiezaimportowanych.Text = "-";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(8, 52);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(140, 13);
            this.label57.TabIndex = 4;
            this.label57.Text = "Dokumenty finansowe:";
            // 
            // label_Liczba_DokumentowFinansowych
            // 
            this.label_Liczba_DokumentowFinansowych.AutoSize = true;
            this.label_Liczba_DokumentowFinansowych.Location = new System.Drawing.Point(268, 52);
            this.label_Liczba_DokumentowFinansowych.Name = "label_Liczba_DokumentowFinansowych";
            this.label_Liczba_DokumentowFinansowych.Size = new System.Drawing.Size(7, 13);
            this.label_Liczba_DokumentowFinansowych.TabIndex = 5;
            this.label_Liczba_DokumentowFinansowych.Text = "-";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(8, 74);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(259, 13);
            this.label58.TabIndex = 6;
            this.label58.Text = "Niezaimportowane dokumenty finansowe:";
            // 
            // label_Liczba_DokumentowFinansowychNieZaimporotwanych
            // 
            this.label_Liczba_DokumentowFinansowychNieZaimporotwanych.AutoSize = true;
            this.label_Liczba_DokumentowFinansowychNieZaimporotwanych.Location = new System.Drawing.Point(268, 74);
            this.label_Liczba_DokumentowFinansowychNieZaimporotwanych.Name = "label_Liczba_DokumentowFinansowychNieZaimporotwanych";
            this.label_Liczba_DokumentowFinansowychNieZaimporotwanych.Size = new System.Drawing.Size(7, 13);
            this.label_Liczba_DokumentowFinansowychNieZaimporotwanych.TabIndex = 7;
            this.label_Liczba_DokumentowFinansowychNieZaimporotwanych.Text = "-";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(8, 96);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(182, 13);
            this.label59.TabIndex = 8;
            this.label59.Text = "Zaimportowano rozrachunki:";
            // 
            // label_CzyZaimportowanoRozrachunki
            // 
            this.label_CzyZaimportowanoRozrachunki.AutoSize = true;
            this.label_CzyZaimportowanoRozrachunki.Location = new System.Drawing.Point(268, 96);
            this.label_CzyZaimportowanoRozrachunki.Name = "label_CzyZaimportowanoRozrachunki";
            this.label_CzyZaimportowanoRozrachunki.Size = new System.Drawing.Size(7, 13);
            this.label_CzyZaimportowanoRozrachunki.TabIndex = 9;
            this.label_CzyZaimportowanoRozrachunki.Text = "-";
            // 
            // button_Niezaimportowane
            // 
            this.button_Niezaimportowane.Location = new System.Drawing.Point(8, 130);
            this.button_Niezaimportowane.Name = "button_Niezaimportowane";
            this.button_Niezaimportowane.Size = new System.Drawing.Size(320, 28);
            this.button_Niezaimportowane.TabIndex = 10;
            this.button_Niezaimportowane.Text = "Zapisz listę niezaimportowanych dokumentów...";
            this.button_Niezaimportowane.UseVisualStyleBackColor = true;
            this.button_Niezaimportowane.Visible = false;
            this.button_Niezaimportowane.Click += new System.EventHandler(this.button_Niezaimportowane_Click);
            // 
            // bWstecz
            // 
            this.bWstecz.Enabled = false;
            this.bWstecz.Location = new System.Drawing.Point(600, 558);
            this.bWstecz.Name = "bWstecz";
            this.bWstecz.Size = new System.Drawing.Size(90, 28);
            this.bWstecz.TabIndex = 1;
            this.bWstecz.Text = "< Wstecz";
            this.bWstecz.UseVisualStyleBackColor = true;
            this.bWstecz.Click += new System.EventHandler(this.bWstecz_Click);
            // 
            // bImportuj
            // 
            this.bImportuj.Location = new System.Drawing.Point(696, 558);
            this.bImportuj.Name = "bImportuj";
            this.bImportuj.Size = new System.Drawing.Size(90, 28);
            this.bImportuj.TabIndex = 2;
            this.bImportuj.Text = "Dalej >";
            this.bImportuj.UseVisualStyleBackColor = true;
            this.bImportuj.Click += new System.EventHandler(this.bImportuj_Click);
            // 
            // bZamkniej
            // 
            this.bZamkniej.Location = new System.Drawing.Point(792, 558);
            this.bZamkniej.Name = "bZamkniej";
            this.bZamkniej.Size = new System.Drawing.Size(90, 28);
            this.bZamkniej.TabIndex = 3;
            this.bZamkniej.Text = "Zamknij";
            this.bZamkniej.UseVisualStyleBackColor = true;
            this.bZamkniej.Click += new System.EventHandler(this.bZamkniej_Click);
            // 
            // saveFileDialog_Niezaimportowane
            // 
            // 
            // backgroundWorker_ImportuDokumentow
            // 
            this.backgroundWorker_ImportuDokumentow.WorkerReportsProgress = true;
            this.backgroundWorker_ImportuDokumentow.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_ImportuDokumentow_DoWork);
            this.backgroundWorker_ImportuDokumentow.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ImportuDokumentow_ProgressChanged);
            // 
            // GlowneOkno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bWstecz);
            this.Controls.Add(this.bImportuj);
            this.Controls.Add(this.bZamkniej);
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "GlowneOkno";
            this.Text = "Import danych z Mag do KaPeR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GlowneOkno_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GlowneOkno_KeyDown);
            this.tabPage_konfiguracja_inne.ResumeLayout(false);
            this.tabPage_konfiguracja_inne.PerformLayout();
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.ResumeLayout(false);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu.PerformLayout();
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.ResumeLayout(false);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup.PerformLayout();
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.ResumeLayout(false);
            this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz.PerformLayout();
            this.tabPage_konfiguracja_miejsceDocelowe.ResumeLayout(false);
            this.tabPage_konfiguracja_miejsceDocelowe.PerformLayout();
            this.tabControl_konfiguracja.ResumeLayout(false);
            this.tabPage_importPodsumowanie.ResumeLayout(false);
            this.tabPage_importPodsumowanie.PerformLayout();
            this.tabPage_importowanie.ResumeLayout(false);
            this.tabPage_importowanie.PerformLayout();
            this.tabPage_konfiguracjaImportu.ResumeLayout(false);
            this.tabPage_rozpoznanieKontrahentow.ResumeLayout(false);
            this.tabPage_rozpoznanieKontrahentow.PerformLayout();
            this.tabPage_rozpoznaniePracownikow.ResumeLayout(false);
            this.tabPage_rozpoznaniePracownikow.PerformLayout();
            this.tabPage_wyborZrodlaDanych.ResumeLayout(false);
            this.tabPage_wyborZrodlaDanych.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_wyborZrodlaDanych;
        private System.Windows.Forms.TabPage tabPage_rozpoznaniePracownikow;
        private System.Windows.Forms.TabPage tabPage_rozpoznanieKontrahentow;
        private System.Windows.Forms.TabPage tabPage_konfiguracjaImportu;
        private System.Windows.Forms.TabPage tabPage_importowanie;
        private System.Windows.Forms.TabPage tabPage_importPodsumowanie;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControl_zrodlaZdefiniowane;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridControl_zrodlaNieZdefiniowane;
        private System.Windows.Forms.Button button_OdrzucImport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_PracownikNaziwsko;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_PracownikImie;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_PracownikPlec;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_PracownikKod;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_PracownikDataUrodzenia;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_PracownikPESEL;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_liczbaPracownikowWTransakcji;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label_IloscPracownikowRozpoznanych;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_IloscPracownikowNieRozpoznanych;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraGrid.GridControl gridControl_PracownicyWKaPeRze;
        private System.Windows.Forms.Button button_PracowniPowiazZeWskazanym;
        private System.Windows.Forms.Button button_PracownikDodajNowy;
        private System.Windows.Forms.Button button_utworzWszystkichPracownikowJakoNowych;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label_kontrahentNAZWA;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label_kontrahentNAZWA_PELNA;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label_kontrahentMIEJSCOWOSC;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label_kontrahentULICA_LOKAL;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label_kontrahentNIP;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label_kontrahentPESEL;
        private System.Windows.Forms.Label labelopnipjst;
        private System.Windows.Forms.Label labelnipjst;
        private System.Windows.Forms.Label labelopnazwajst;
        private System.Windows.Forms.Label labelnazwajst;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label_liczbaKontrahentowWTransakcji;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label_IloscKontrahentowRozpoznanych;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label_IloscKontrahentowNieRozpoznanych;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraGrid.GridControl gridControl_KontrahenciWKaPeRze;
        private System.Windows.Forms.Button button_KontrahentPowiazZeWskazanym;
        private System.Windows.Forms.Button button_KontrahentDodajNowy;
        private System.Windows.Forms.Button button_utworzWszyskichKontrahentowJakoNowy;
        private System.Windows.Forms.Button button_pokazPowiazanych;
        private System.Windows.Forms.TabControl tabControl_konfiguracja;
        private System.Windows.Forms.TabPage tabPage_konfiguracja_miejsceDocelowe;
        private System.Windows.Forms.TabPage tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz;
        private System.Windows.Forms.TabPage tabPage_konfiguracja_zdarzeniaGospodarczeZakup;
        private System.Windows.Forms.TabPage tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu;
        private System.Windows.Forms.TabPage tabPage_konfiguracja_inne;
        private System.Windows.Forms.Button button_wyborDokumentow;
        private System.Windows.Forms.CheckBox checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow;
        private System.Windows.Forms.CheckBox checkBox_ImportujSprzedazDoWybranychRejestrowVAT;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace;
        private System.Windows.Forms.CheckBox checkBox_ImportujZakupyDoWybranychRejestrowVAT;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazParagonKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazParagonTresc;
        private System.Windows.Forms.Label label32;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazRachunekKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazRachunekTresc;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazFakturaVATKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazFakturaVATTresc;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazFakturaWalutowaKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazFakturaWalutowaTresc;
        private System.Windows.Forms.Label label35;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazFakturaUEKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazFakturaUETresc;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazKorektaFakturyVATKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazKorektaFakturyVATTresc;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazKorektaParagonuKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazKorektaParagonuTresc;
        private System.Windows.Forms.Label label38;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazDziennyRaportSprzedazyTresc;
        private System.Windows.Forms.Label label39;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazNotaOdsetkowaKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazNotaOdsetkowaTresc;
        private System.Windows.Forms.Label label40;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazInnyDokumentSprzedazyTresc;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ZakupFakturaVATZakupu;
        private DevExpress.XtraEditors.TextEdit textEdit_ZakupFakruraVATZakupTresc;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ZakupFakturaVATRR;
        private DevExpress.XtraEditors.TextEdit textEdit_ZakupFakturaVATRRTresc;
        private System.Windows.Forms.Label label45;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ZakupKorektaZakupu;
        private DevExpress.XtraEditors.TextEdit textEdit_ZakupKorektaZakupuTresc;
        private System.Windows.Forms.Label label46;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ZakupFakturaUE;
        private DevExpress.XtraEditors.TextEdit textEdit_ZakupFakruraUETresc;
        private System.Windows.Forms.Label label47;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ZakupInnyDokumentZakupu;
        private DevExpress.XtraEditors.TextEdit textEdit_ZakupInnyDokumentZakupuTresc;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazRyczalt_TowarMaterialTresc;
        private System.Windows.Forms.Label label51;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazRyczalt_ProduktKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazRyczalt_ProduktTresc;
        private System.Windows.Forms.Label label52;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedazRyczaltUslugaKolumna;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedazRyczalt_UslugaTresc;
        private System.Windows.Forms.CheckBox checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu;
        private System.Windows.Forms.Label label53;
        private DevExpress.XtraEditors.TextEdit textEdit_nazwaKlasyfikacji;
        private System.Windows.Forms.CheckBox checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label_Liczba_DokumentowKsiegowychZaimportowanych;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label_Liczba_DokumentowKsiegowychNiezaimportowanych;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label_Liczba_DokumentowFinansowych;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label_Liczba_DokumentowFinansowychNieZaimporotwanych;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label_CzyZaimportowanoRozrachunki;
        private System.Windows.Forms.Button button_Niezaimportowane;
        private System.Windows.Forms.Button bWstecz;
        private System.Windows.Forms.Button bImportuj;
        private System.Windows.Forms.Button bZamkniej;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Niezaimportowane;
        private System.ComponentModel.BackgroundWorker backgroundWorker_ImportuDokumentow;
    }
}
