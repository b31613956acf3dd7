-- Web-order database (SQL Server catalog MKV2Live).
-- Loaded by scripts/start-db.sh into MKV2Live on every start, so it must stay re-runnable
-- (CREATE TABLE IF NOT EXISTS; ALTER TABLE ... ADD COLUMN IF NOT EXISTS for later columns).
-- Tables and columns are those the code reads and writes, typed as the code binds and reads them
-- (Char -> VARCHAR, Integer -> INT, Numeric(18,2) -> DECIMAL(18,2), DBTimeStamp/Date -> DATETIME,
-- bit -> BOOLEAN). Each table names the classes that use it.

-- Artikel: Bestellungen_DB, NeuerAuftragWebTransfer_DB
CREATE TABLE IF NOT EXISTS Artikel (
  IDAuftrag INT,
  ID INT NOT NULL,
  artikelNr VARCHAR(255),
  Flanscha1b1 VARCHAR(255),
  Flanscha2b2 VARCHAR(255),
  Flanscha3b3 VARCHAR(255),
  material VARCHAR(255),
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
  bemerkung VARCHAR(255),
  m2ges DECIMAL(18,2),
  m2Isol DECIMAL(18,2),
  lfmIsol DECIMAL(18,2),
  lfmRohr DECIMAL(18,2),
  status VARCHAR(255),
  blechstaerke VARCHAR(255),
  profilabhebung1 VARCHAR(255),
  profilabhebung2 VARCHAR(255),
  artikelbezeichnung VARCHAR(255),
  einheit VARCHAR(255),
  typ VARCHAR(255),
  anlegdatum DATETIME,
  PRIMARY KEY (ID)
);

-- Auftrag: Bestellungen_DB, Hauptfenster_DB
CREATE TABLE IF NOT EXISTS Auftrag (
  ID INT NOT NULL,
  auftragsnummer VARCHAR(255),
  dichtheitsklasse VARCHAR(255),
  bezeichnung VARCHAR(255),
  exportdatum VARCHAR(255),
  fertigdatum VARCHAR(255),
  lieferdatum VARCHAR(255),
  m2gesamt DECIMAL(18,2),
  prodzeit VARCHAR(255),
  status VARCHAR(50),
  adresse VARCHAR(255),
  typ VARCHAR(255),
  anlegdatum DATETIME,
  dichtmittel VARCHAR(255),
  prodnorm VARCHAR(255),
  blechnormeckig VARCHAR(255),
  flanschnormeckig VARCHAR(255),
  blechnormrund VARCHAR(255),
  flanschnormrund VARCHAR(255),
  mandant VARCHAR(255),
  material VARCHAR(255),
  bearbeiter VARCHAR(255),
  bestelltext TEXT,
  bestellnummer VARCHAR(255),
  bestelldatum DATETIME,
  firma VARCHAR(255),
  PRIMARY KEY (ID)
);
