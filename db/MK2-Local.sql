-- Database of the Access variant (Jet file MK2-Local.mdb).
-- Loaded by scripts/start-db.sh into MK2-Local on every start, so it must stay re-runnable
-- (CREATE TABLE IF NOT EXISTS; ALTER TABLE ... ADD COLUMN IF NOT EXISTS for later columns).
-- Tables and columns are those the code reads and writes, typed as the code binds and reads them
-- (Char -> VARCHAR, Integer -> INT, Numeric(18,2) -> DECIMAL(18,2), DBTimeStamp/Date -> DATETIME,
-- bit -> BOOLEAN). Each table names the classes that use it.

-- Artikel: Artikeleingabe_Access, DruckStueckliste_Access, Export_Access, Fertigungsliste, Fertigungsliste_Access, Firmenverwaltung_AccessDB, Hauptfenster_Access, Import_Access, Isolierung_Access, Konfigurator_Access, Projektverwaltung_AccessDB
CREATE TABLE IF NOT EXISTS Artikel (
  ID INT NOT NULL,
  IDAuftrag INT,
  artikelNr VARCHAR(50),
  Flanscha1b1 VARCHAR(50),
  Flanscha2b2 VARCHAR(50),
  Flanscha3b3 VARCHAR(50),
  material VARCHAR(50),
  zaehler INT,
  subzaehler INT,
  anzahl INT,
  a INT,
  b INT,
  a1 INT,
  b1 INT,
  e INT,
  f INT,
  n INT,
  r1 INT,
  r2 INT,
  l INT,
  isolierung DECIMAL(18,2),
  bemerkung VARCHAR(50),
  m2ges DECIMAL(18,2),
  m2Isol DECIMAL(18,2),
  lfmIsol DECIMAL(18,2),
  lfmRohr DECIMAL(18,2),
  status VARCHAR(50),
  calvevikNr VARCHAR(50),
  blechstaerke VARCHAR(50),
  profilabhebung1 VARCHAR(50),
  profilabhebung2 VARCHAR(50),
  artikelbezeichnung VARCHAR(50),
  einheit VARCHAR(50),
  anlegdatum DATETIME,
  typ VARCHAR(50),
  m2gesOENORM6015_2006_07 DECIMAL(18,2),
  PRIMARY KEY (ID)
);

-- Auftrag: Artikeleingabe_Access, DruckStueckliste_Access, Export_Access, Firmenverwaltung_AccessDB, Hauptfenster_Access, Import_Access, Konfigurator_Access, NeuerAuftragSchnell_Access, NeuerAuftrag_Access, Projektverwaltung_AccessDB
CREATE TABLE IF NOT EXISTS Auftrag (
  prodnorm VARCHAR(50),
  ID INT NOT NULL,
  bearbeiter VARCHAR(50),
  IDFirma INT,
  IDProjekt INT,
  typ VARCHAR(50),
  auftragsnummer VARCHAR(50),
  dichtheitsklasse VARCHAR(50),
  bezeichnung VARCHAR(50),
  exportdatum VARCHAR(50),
  fertigdatum VARCHAR(50),
  lieferdatum VARCHAR(50),
  m2gesamt DECIMAL(18,2),
  prodzeit VARCHAR(50),
  status VARCHAR(50),
  profitcenter VARCHAR(50),
  anlegdatum DATETIME,
  dichtmittel VARCHAR(50),
  adresse VARCHAR(50),
  blechnormeckig VARCHAR(50),
  flanschnormeckig VARCHAR(50),
  blechnormrund VARCHAR(50),
  flanschnormrund VARCHAR(50),
  material VARCHAR(50),
  PRIMARY KEY (ID)
);

-- Druckdetails: DruckStueckliste_Access, Export_Access, Fertigungsliste_Access, Firmenverwaltung_AccessDB, Hauptfenster_Access
CREATE TABLE IF NOT EXISTS Druckdetails (
  kunde1 VARCHAR(50),
  kunde2 VARCHAR(50),
  bestellnr VARCHAR(50),
  projekt1 VARCHAR(50),
  projekt2 VARCHAR(50),
  bauteil VARCHAR(50),
  plannr VARCHAR(50),
  bearbeiter VARCHAR(50),
  liefernr VARCHAR(50),
  prodtermin VARCHAR(50),
  druckdatum VARCHAR(50),
  ausfuehrung VARCHAR(50),
  seitennr INT,
  IDFirma INT,
  ID INT NOT NULL,
  PRIMARY KEY (ID)
);

-- Firma: Artikeleingabe_Access, Firmenverwaltung_AccessDB, Hauptfenster_Access, Projektverwaltung_AccessDB
CREATE TABLE IF NOT EXISTS Firma (
  ID INT NOT NULL,
  firmennummer VARCHAR(50),
  name VARCHAR(50),
  hauptadresse VARCHAR(50),
  bemerkung VARCHAR(50),
  PRIMARY KEY (ID)
);

-- Formteil: Artikeleingabe_Access, DruckStueckliste_Access, Fertigungsliste_Access, Formteilverwaltung_Access, Import_Access
CREATE TABLE IF NOT EXISTS Formteil (
  ID INT NOT NULL,
  formteilNr VARCHAR(50),
  bezeichnung VARCHAR(50),
  dimensionen VARCHAR(50),
  einheit VARCHAR(50),
  calvevikNr VARCHAR(50),
  PRIMARY KEY (ID)
);

-- Projekt: Artikeleingabe_Access, Firmenverwaltung_AccessDB, Hauptfenster_Access, Projektverwaltung_AccessDB
CREATE TABLE IF NOT EXISTS Projekt (
  ID INT NOT NULL,
  projektnummer VARCHAR(50),
  IDFirma INT,
  bezeichnung VARCHAR(50),
  anschrift VARCHAR(50),
  fertigdatum VARCHAR(50),
  profitcenter VARCHAR(50),
  status VARCHAR(50),
  anlegdatum DATETIME,
  PRIMARY KEY (ID)
);
