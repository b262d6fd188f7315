-- QuabeTec database: the tables, code lists and data that the program uses.
-- The database functions dbo.fn_getCiselnikValue(typ, item, 'column'), dbo.fn_CodeString and dbo.fn_DecodeString
-- belong to the database; the stand-in in stubs/SqlServer provides them.

CREATE TABLE o_users (
    IDus INT IDENTITY(1,1) PRIMARY KEY,
    nam NVARCHAR(100) NOT NULL,
    pas NVARCHAR(100) NOT NULL,
    u1 BIT NOT NULL DEFAULT 0,   -- MainEnter
    u2 BIT NOT NULL DEFAULT 0,   -- ZakEnter
    u3 BIT NOT NULL DEFAULT 0,   -- ZakDetail
    u4 BIT NOT NULL DEFAULT 0,   -- ZakAdd
    u5 BIT NOT NULL DEFAULT 0,   -- ZakEdit
    u29 BIT NOT NULL DEFAULT 0,  -- ZakHide
    u30 BIT NOT NULL DEFAULT 0,  -- ZakPoznDel
    u31 BIT NOT NULL DEFAULT 0,  -- ZakExport
    u35 BIT NOT NULL DEFAULT 0,  -- KatEnter
    u36 BIT NOT NULL DEFAULT 0,  -- KatAdd
    u37 BIT NOT NULL DEFAULT 0,  -- KatEdit
    u44 BIT NOT NULL DEFAULT 0,  -- ZakCopy
    u46 BIT NOT NULL DEFAULT 0,  -- KatCopy
    u53 BIT NOT NULL DEFAULT 0,  -- ZakPrivate
    u71 BIT NOT NULL DEFAULT 0,  -- ZakEditSeller
    u74 BIT NOT NULL DEFAULT 0,  -- ZakModul1Enter
    u75 BIT NOT NULL DEFAULT 0,  -- ZakModul2Enter
    u76 BIT NOT NULL DEFAULT 0   -- ZakModul3Enter
);

CREATE TABLE o_ciselniky (
    UID INT IDENTITY(1,1) PRIMARY KEY,
    IDciselnikTyp INT NOT NULL,
    IDciselnikItem INT NOT NULL,
    IDciselnikSort INT NOT NULL DEFAULT 0,
    ciselnikTextA NVARCHAR(100) NOT NULL
);

CREATE TABLE o_katalog (
    IDkat INT IDENTITY(1,1) PRIMARY KEY,
    typ INT NOT NULL,
    nazev NVARCHAR(200) NOT NULL,
    katcis NVARCHAR(50) NULL,
    rozmer_1 NVARCHAR(20) NULL,
    rozmer_2 NVARCHAR(20) NULL,
    rozmer_3 NVARCHAR(20) NULL,
    rozmer_4 NVARCHAR(20) NULL,
    ciselnik_1 INT NULL,
    ciselnik_2 INT NULL,
    cena FLOAT NOT NULL DEFAULT 0,
    mena INT NOT NULL DEFAULT 1,
    pozn NVARCHAR(MAX) NULL,
    visible BIT NOT NULL DEFAULT 1,
    create_by NVARCHAR(100) NULL,
    change_by NVARCHAR(100) NULL,
    delete_by NVARCHAR(100) NULL
);

CREATE TABLE o_katalog_sklad_head (
    IDshead INT IDENTITY(1,1) PRIMARY KEY,
    shead_num INT NOT NULL DEFAULT 0,
    shead_desc NVARCHAR(MAX) NULL,
    storno BIT NOT NULL DEFAULT 0,
    create_by NVARCHAR(100) NULL
);

CREATE TABLE o_katalog_sklad_data (
    IDsdoc INT IDENTITY(1,1) PRIMARY KEY,
    IDshead INT NOT NULL,
    IDkat INT NOT NULL,
    mnozstvi INT NOT NULL,
    cenaKs FLOAT NOT NULL,
    cenaCelkem FLOAT NOT NULL
);

CREATE TABLE o_zak_pozn (
    UID INT IDENTITY(1,1) PRIMARY KEY,
    IDzak INT NOT NULL,
    type INT NOT NULL DEFAULT 0,
    pozn NVARCHAR(MAX) NULL,
    poznRTF NVARCHAR(MAX) NULL,
    nextContact NVARCHAR(20) NULL,
    scheduled INT NULL,
    create_by NVARCHAR(100) NULL,
    change_by NVARCHAR(100) NULL
);

CREATE TABLE o_file_repository (
    UID INT IDENTITY(1,1) PRIMARY KEY,
    IDzak INT NOT NULL,
    fileName NVARCHAR(260) NOT NULL,
    fileSize NVARCHAR(50) NULL,
    filePath NVARCHAR(400) NULL,
    fileDesc NVARCHAR(400) NULL,
    insert_by NVARCHAR(100) NULL
);

CREATE TABLE o_zak (
    IDzak INT IDENTITY(1,1) PRIMARY KEY,
    nazev NVARCHAR(200) NOT NULL,
    ico NVARCHAR(20) NULL,
    dic NVARCHAR(20) NULL,
    create_by NVARCHAR(100) NULL,
    change_by NVARCHAR(100) NULL
);

CREATE TABLE o_zak_adresy (
    UID INT IDENTITY(1,1) PRIMARY KEY,
    IDzak INT NOT NULL,
    ulice NVARCHAR(100) NULL,
    cislo NVARCHAR(20) NULL,
    mesto NVARCHAR(100) NULL,
    psc NVARCHAR(10) NULL,
    create_by NVARCHAR(100) NULL,
    change_by NVARCHAR(100) NULL
);

CREATE TABLE o_zak_kontakty (
    IDzakCont INT IDENTITY(1,1) PRIMARY KEY,
    IDzak INT NOT NULL,
    jmeno NVARCHAR(100) NULL,
    telefon NVARCHAR(30) NULL,
    email NVARCHAR(100) NULL,
    create_by NVARCHAR(100) NULL,
    change_by NVARCHAR(100) NULL
);

-- users: Správce (password "admin", every right), Skladník (password "sklad", no catalog add / edit)
INSERT INTO o_users (nam, pas, u1, u2, u3, u4, u5, u29, u30, u31, u35, u36, u37, u44, u46, u53, u71, u74, u75, u76)
VALUES (dbo.fn_CodeString(N'Správce'), dbo.fn_CodeString(N'admin'), 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO o_users (nam, pas, u1, u2, u3, u4, u5, u29, u30, u31, u35, u36, u37, u44, u46, u53, u71, u74, u75, u76)
VALUES (dbo.fn_CodeString(N'Skladník'), dbo.fn_CodeString(N'sklad'), 1, 1, 1, 1, 1, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 1, 1, 1);

-- code lists: 24 currency, 10 head material, 11 body material, 12 surface finish, 38 unit, 39 packaging
INSERT INTO o_ciselniky (IDciselnikTyp, IDciselnikItem, IDciselnikSort, ciselnikTextA) VALUES
    (24, 1, 1, N'CZK'), (24, 2, 2, N'EUR'),
    (10, 1, 1, N'dřevo'), (10, 2, 2, N'plast'), (10, 3, 3, N'kov'),
    (11, 1, 1, N'přírodní korek'), (11, 2, 2, N'aglomerovaný korek'), (11, 3, 3, N'syntetický korek'),
    (12, 1, 1, N'bez úpravy'), (12, 2, 2, N'lesklá'), (12, 3, 3, N'matná'),
    (38, 1, 1, N'ks'), (38, 2, 2, N'kg'), (38, 3, 3, N'l'),
    (39, 1, 1, N'sáček'), (39, 2, 2, N'krabice'), (39, 3, 3, N'kanystr');

-- catalog: typ 1 zátky, 2 kon. zátky, 3 bar-top zátky, 4 kapsle, 5 šroubové uzávěry, 6 vývrtky, 7 ostatní, 8 enologie
INSERT INTO o_katalog (typ, nazev, katcis, rozmer_1, rozmer_2, rozmer_3, rozmer_4, ciselnik_1, ciselnik_2, cena, mena, pozn, create_by) VALUES
    (1, N'Korková zátka přírodní', N'Z-4524', N'45', N'24', NULL, NULL, 0, 0, 12.5, 1, N'víno', N'01.12.26 08:00:00 Správce'),
    (1, N'Korková zátka technická', N'Z-3823', N'38', N'23', NULL, NULL, 0, 0, 4.2, 1, NULL, N'01.12.26 08:00:00 Správce'),
    (2, N'Kónická zátka 18/22', N'K-1822', N'25', N'18', N'22', NULL, 0, 0, 3.1, 1, NULL, N'01.12.26 08:00:00 Správce'),
    (3, N'Bar-top dřevěná hlava', N'B-2719', N'27', N'8', N'19', N'19.5', 1, 2, 0.35, 2, N'destiláty', N'01.12.26 08:00:00 Správce'),
    (4, N'Kapsle PVC zlatá', N'C-3055', N'30', N'55', NULL, NULL, 2, 0, 0.9, 1, NULL, N'01.12.26 08:00:00 Správce'),
    (5, N'Šroubový uzávěr 30x60', N'S-3060', N'30', N'60', NULL, NULL, 1, 1, 2.4, 1, NULL, N'01.12.26 08:00:00 Správce'),
    (6, N'Číšnická vývrtka', N'V-001', NULL, NULL, NULL, NULL, 0, 0, 149, 1, NULL, N'01.12.26 08:00:00 Správce'),
    (7, N'Etiketa bílá', N'O-100', NULL, NULL, NULL, NULL, 0, 0, 0.5, 1, NULL, N'01.12.26 08:00:00 Správce'),
    (8, N'Bentonit', N'E-BEN1', NULL, NULL, NULL, NULL, 2, 1, 120, 1, N'čiření', N'01.12.26 08:00:00 Správce');

-- customers
INSERT INTO o_zak (nazev, ico, dic, create_by) VALUES
    (N'Vinařství U Kapličky s.r.o.', N'25512455', N'CZ25512455', N'01.12.26 08:00:00 Správce'),
    (N'Pivovar Dolní Lhota a.s.', N'46356711', N'CZ46356711', N'01.12.26 08:00:00 Správce');
INSERT INTO o_zak_adresy (IDzak, ulice, cislo, mesto, psc, create_by) VALUES
    (1, N'Sklepní', N'12', N'Valtice', N'69142', N'01.12.26 08:00:00 Správce');
INSERT INTO o_zak_kontakty (IDzak, jmeno, telefon, email, create_by) VALUES
    (1, N'Jana Vinná', N'+420 601 234 567', N'jana@ukaplicky.cz', N'01.12.26 08:00:00 Správce');
INSERT INTO o_zak_pozn (IDzak, type, pozn, create_by) VALUES
    (1, 0, N'Objednává zátky před vinobraním.', N'01.12.26 08:00:00 Správce');
