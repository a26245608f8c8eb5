-- Databáze enterdata.db: program ji založí podle tohoto souboru při prvním spuštění.
CREATE TABLE IF NOT EXISTS skupiny (ID INTEGER PRIMARY KEY AUTOINCREMENT, Skupina TEXT NOT NULL UNIQUE);
CREATE TABLE IF NOT EXISTS cenik (ID INTEGER PRIMARY KEY AUTOINCREMENT, Kod TEXT, PLU TEXT, EAN TEXT, Nazev TEXT NOT NULL, MJ TEXT, Skupina TEXT,
    Cena DECIMAL NOT NULL DEFAULT 0, CenaNakup DECIMAL DEFAULT 0, SazbaDPH DECIMAL NOT NULL DEFAULT 21, Mnozstvi DECIMAL DEFAULT 0, Poznamka TEXT, Varianta TEXT, EETSpec TEXT);
-- Sazby DPH podle označení Z (základní), S (první snížená), T (druhá snížená), 0; platí sazba s nejpozdějším PlatnostOd.
CREATE TABLE IF NOT EXISTS dph (ID INTEGER PRIMARY KEY AUTOINCREMENT, Oznaceni TEXT NOT NULL, Sazba DECIMAL NOT NULL, PlatnostOd TEXT NOT NULL);
-- Rozpracovaná účtenka
CREATE TABLE IF NOT EXISTS uctenka (ID INTEGER PRIMARY KEY AUTOINCREMENT, Kod TEXT, EAN TEXT, PLU TEXT, Nazev TEXT, MJ TEXT, Skupina TEXT,
    Cena DECIMAL, CenaNakup DECIMAL, SazbaDPH DECIMAL, Mnozstvi DECIMAL, Sleva DECIMAL DEFAULT 0, CenaCelkem DECIMAL, EETSpec TEXT);
-- Odložené účtenky a účty stolů: položky jako v uctenka; stoly s místem, velikostí a tvarem (0 obdélník, 1 kruh) na mapě stolů
CREATE TABLE IF NOT EXISTS nakupRozprac (ID INTEGER PRIMARY KEY AUTOINCREMENT, Nazev TEXT, Cena DECIMAL);
CREATE TABLE IF NOT EXISTS nakupRozpracPolozky (ID INTEGER PRIMARY KEY AUTOINCREMENT, RozpracID INTEGER, Kod TEXT, EAN TEXT, PLU TEXT, Nazev TEXT, MJ TEXT, Skupina TEXT,
    Cena DECIMAL, CenaNakup DECIMAL, SazbaDPH DECIMAL, Mnozstvi DECIMAL, Sleva DECIMAL DEFAULT 0, CenaCelkem DECIMAL, EETSpec TEXT);
CREATE TABLE IF NOT EXISTS stoly (ID INTEGER PRIMARY KEY AUTOINCREMENT, Nazev TEXT, Cena DECIMAL,
    X INTEGER DEFAULT 10, Y INTEGER DEFAULT 10, Sirka INTEGER DEFAULT 90, Vyska INTEGER DEFAULT 60, Tvar INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS stolyPolozky (ID INTEGER PRIMARY KEY AUTOINCREMENT, StulID INTEGER, Kod TEXT, EAN TEXT, PLU TEXT, Nazev TEXT, MJ TEXT, Skupina TEXT,
    Cena DECIMAL, CenaNakup DECIMAL, SazbaDPH DECIMAL, Mnozstvi DECIMAL, Sleva DECIMAL DEFAULT 0, CenaCelkem DECIMAL, EETSpec TEXT);
-- Uzavřené účtenky (Datum jako text "dd.MM.yyyy HH:mm:ss") s výsledkem odeslání EET
-- Cislo = SettingsPrefixUctenka + ID, Prijato = přijato hotově nebo kartou (bez stravenek), OdeslatEET = 1 pro tržbu evidovanou v EET (neodeslaná má prázdné FIK)
CREATE TABLE IF NOT EXISTS prodejArchiv (ID INTEGER PRIMARY KEY AUTOINCREMENT, Datum TEXT, Cena DECIMAL, Stravenkami DECIMAL DEFAULT 0, ZpusobPlatby TEXT,
    UUID TEXT, DatumOdesl TEXT, PKP TEXT, BKP TEXT, FIK TEXT, Odpoved TEXT, Hlaseni TEXT, Cislo TEXT, Prijato DECIMAL DEFAULT 0, OdeslatEET BOOLEAN DEFAULT 0);
CREATE TABLE IF NOT EXISTS uctenkaArchiv (ID INTEGER PRIMARY KEY AUTOINCREMENT, UctenkaID INTEGER, Kod TEXT, EAN TEXT, PLU TEXT, Nazev TEXT, MJ TEXT, Skupina TEXT,
    Cena DECIMAL, CenaNakup DECIMAL, SazbaDPH DECIMAL, Mnozstvi DECIMAL, Sleva DECIMAL DEFAULT 0, CenaCelkem DECIMAL, EETSpec TEXT);
-- Vklady a výběry hotovosti (výběr zápornou částkou)
CREATE TABLE IF NOT EXISTS pokladna (ID INTEGER PRIMARY KEY AUTOINCREMENT, Datum TEXT, Castka DECIMAL NOT NULL, Typ TEXT, Uzivatel TEXT);
-- Faktury (typDokladu Faktura/Proforma/Dobropis); jejich položky jsou řádky uctenkaArchiv s UctenkaID faktury (= -ID, aby se nepletly s účtenkami)
CREATE TABLE IF NOT EXISTS faktury (ID INTEGER PRIMARY KEY AUTOINCREMENT, UctenkaID INTEGER,
    cisloDokladu INTEGER, typDokladu TEXT, cisloObjednavky TEXT, datumVystaveni DATETIME, datumSplatnosti DATETIME, datumUskutecneni DATETIME,
    dodIC TEXT, dodDIC TEXT, dodNazev TEXT, dodUlice TEXT, dodPSC TEXT, dodMisto TEXT, dodHlavicka TEXT, dodBanUcet TEXT, dodPlatceDPH BOOLEAN DEFAULT 0,
    odbIC TEXT, odbDIC TEXT, odbNazev TEXT, odbJmeno TEXT, odbUlice TEXT, odbPSC TEXT, odbMisto TEXT,
    prijNazev TEXT, prijJmeno TEXT, prijUlice TEXT, prijPSC TEXT, prijMisto TEXT,
    konSym INTEGER, varSym TEXT, vystavil TEXT, zpusobUhrady TEXT, cenySDPH BOOLEAN DEFAULT 1, poznamka TEXT,
    castkaCelkem DECIMAL DEFAULT 0, castkaKPlatbe DECIMAL DEFAULT 0, castkaZaokrouhleni DECIMAL DEFAULT 0, castkaZalohy DECIMAL DEFAULT 0,
    dphZaklZ DECIMAL DEFAULT 0, dphZaklS DECIMAL DEFAULT 0, dphZaklT DECIMAL DEFAULT 0, dphZaklO DECIMAL DEFAULT 0, dphZ DECIMAL DEFAULT 0, dphS DECIMAL DEFAULT 0, dphT DECIMAL DEFAULT 0,
    uhrazenoKc DECIMAL DEFAULT 0, prefix TEXT, textPod TEXT, uhrazenoVse BOOLEAN DEFAULT 0, zaokrouhlitNaKc BOOLEAN DEFAULT 0, preneseniDPH BOOLEAN DEFAULT 0, kodPlneni TEXT);
-- Adresář odběratelů
CREATE TABLE IF NOT EXISTS odberatele (ID INTEGER PRIMARY KEY AUTOINCREMENT, odbIC TEXT, odbDIC TEXT, odbNazev TEXT, odbJmeno TEXT, odbUlice TEXT, odbPSC TEXT, odbMisto TEXT);
-- Uživatelé: CodeHash = PCFingerPrint.GetHash(heslo), Rights = omezení uživatele (kódy jako P50, P60)
CREATE TABLE IF NOT EXISTS uzivatele (ID INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT NOT NULL, UserNick TEXT, CodeHash TEXT NOT NULL UNIQUE, Rights TEXT);
-- Šablony univerzálního exportu (SQL dotaz)
CREATE TABLE IF NOT EXISTS exportSablony (ID INTEGER PRIMARY KEY AUTOINCREMENT, Nazev TEXT NOT NULL, Sablona TEXT NOT NULL);

INSERT INTO dph (Oznaceni, Sazba, PlatnostOd) VALUES ('Z', 21, '2013-01-01'), ('S', 15, '2015-01-01'), ('T', 10, '2015-01-01'), ('0', 0, '2013-01-01'),
    ('S', 12, '2024-01-01'), ('T', 12, '2024-01-01');
