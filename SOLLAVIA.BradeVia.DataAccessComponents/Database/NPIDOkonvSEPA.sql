-- Schema of the program's database (NPIDOkonvSEPA.mdb): the code lists and the saved
-- conversions. Columns and sizes follow the parameters of the data access classes.

CREATE TABLE Prejemnik (
    ID GUID NOT NULL,
    IBAN VARCHAR(34),
    Naziv VARCHAR(70),
    Naslov VARCHAR(70),
    Kraj VARCHAR(70),
    Drzava VARCHAR(2),
    BIC VARCHAR(8),
    Davcna VARCHAR(8),
    BankaPlacnikPrejemnik VARCHAR(1),
    NadrejeniID GUID,
    PravnaFizicnaOseba VARCHAR(1),
    CONSTRAINT PK_Prejemnik PRIMARY KEY (ID)
);

CREATE TABLE Document (
    ID GUID NOT NULL,
    DateCreated DATETIME,
    ExportType SMALLINT,
    DateExported DATETIME,
    Comments VARCHAR(255),
    Debtor GUID,
    MessageIdentification VARCHAR(35),
    DebtorIBAN VARCHAR(50),
    SteviloVrstic INTEGER,
    SkupniZnesek CURRENCY,
    DatumIzvoza DATETIME,
    ImeIzvozneDatoteke VARCHAR(255),
    CONSTRAINT PK_Document PRIMARY KEY (ID)
);

CREATE TABLE DocumentItem (
    ID GUID NOT NULL,
    DocumentID GUID,
    ReqExecutionDate DATETIME,
    Amount CURRENCY,
    AmountCurrency VARCHAR(3),
    RacunKomitentaZC VARCHAR(22),
    EndToEndID VARCHAR(35),
    Purpose VARCHAR(70),
    Code VARCHAR(4),
    PoravnalniRacun VARCHAR(19),
    Creditor GUID,
    InstructionID VARCHAR(255),
    Enota VARCHAR(3),
    VrstaPosla VARCHAR(2),
    Partija VARCHAR(10),
    CONSTRAINT PK_DocumentItem PRIMARY KEY (ID)
);

CREATE TABLE DeliSklicev (
    IDBanke GUID NOT NULL,
    PEBanke VARCHAR(3) NOT NULL,
    VrstaPosla VARCHAR(2) NOT NULL,
    Model VARCHAR(2),
    SklicP1 VARCHAR(12),
    SklicP3 VARCHAR(12),
    CONSTRAINT PK_DeliSklicev PRIMARY KEY (IDBanke, PEBanke, VrstaPosla)
);

CREATE TABLE Nameni (
    ID GUID NOT NULL,
    Classification VARCHAR(255),
    Code VARCHAR(4),
    Name VARCHAR(255),
    Definition LONGTEXT,
    Klasifikacija VARCHAR(255),
    Koda VARCHAR(4),
    Ime VARCHAR(255),
    Definicija LONGTEXT,
    CONSTRAINT PK_Nameni PRIMARY KEY (ID)
);

CREATE TABLE PrevajalnaNameni (
    NamenDO VARCHAR(3) NOT NULL,
    NamenSCT VARCHAR(4),
    CONSTRAINT PK_PrevajalnaNameni PRIMARY KEY (NamenDO)
);
