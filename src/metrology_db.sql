CREATE TABLE MERIDLO (
    Id int IDENTITY NOT NULL PRIMARY KEY,
    Obor nvarchar(50) NOT NULL,
    Nazev nvarchar(50) NOT NULL,
    RozsahMin float NULL,
    RozsahMax float NULL,
    Rozlisitelnost float NULL,
    Jednotky nvarchar(50) NULL,
    KalPerioda float NULL
);

CREATE TABLE MISTO (
    Id int IDENTITY NOT NULL PRIMARY KEY,
    Stredisko nvarchar(50) NULL,
    [Umísteni] nvarchar(50) NULL
);

CREATE TABLE UZIVATEL (
    Id int IDENTITY NOT NULL PRIMARY KEY,
    Prijmeni nvarchar(50) NOT NULL,
    Jmeno nvarchar(50) NULL,
    OsCislo nchar(10) NULL
);

CREATE TABLE KONTAKT (
    Id int IDENTITY NOT NULL PRIMARY KEY,
    Spolecnost nvarchar(50) NULL,
    Prijmeni nvarchar(50) NULL,
    Jmeno nvarchar(50) NULL,
    Email1 nvarchar(100) NULL,
    Email2 nvarchar(100) NULL,
    Telefon nvarchar(50) NULL,
    Telefon2 nvarchar(50) NULL,
    Web nvarchar(100) NULL
);

CREATE TABLE KALIBRACE (
    Id int IDENTITY NOT NULL PRIMARY KEY,
    KalibList nvarchar(50) NULL,
    Datum date NULL,
    Stav float NULL,
    Kalibroval int NULL REFERENCES KONTAKT (Id)
);

CREATE TABLE EVIDENCE (
    Id int IDENTITY NOT NULL PRIMARY KEY,
    EvCislo nvarchar(50) NULL,
    InvCislo nvarchar(50) NULL,
    VyrCislo nvarchar(50) NULL,
    Vyrobce nvarchar(50) NULL,
    Prislusenstvi nvarchar(100) NULL,
    Cena float NULL,
    Nakup date NULL,
    Kategorie nvarchar(50) NULL,
    Meridlo int NULL REFERENCES MERIDLO (Id),
    Misto int NULL REFERENCES MISTO (Id),
    Uzivatel int NULL REFERENCES UZIVATEL (Id),
    Kalibrace int NULL REFERENCES KALIBRACE (Id)
);
