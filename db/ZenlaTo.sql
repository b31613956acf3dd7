-- Main database of the SQL variant (SQL Server catalog ZenlaTo).
-- Loaded by scripts/start-db.sh into ZenlaTo and ZenlaToTest on every start, so it must stay re-runnable
-- (CREATE TABLE IF NOT EXISTS; ALTER TABLE ... ADD COLUMN IF NOT EXISTS for later columns).
-- Tables and columns are those the code reads and writes, typed as the code binds and reads them
-- (Char -> VARCHAR, Integer -> INT, Numeric(18,2) -> DECIMAL(18,2), DBTimeStamp/Date -> DATETIME,
-- bit -> BOOLEAN). Each table names the classes that use it.

-- Artikel (ID is an identity: the inserts pass none, Artikeleingabe_DB reads it back by IDAuftrag,
-- zaehler, subzaehler): Artikeleingabe_DB, Auswertung, Blechstaerke_DB, CalveVikCheck_DB, DruckStueckliste_DB, Export_DB, Fertigungsliste, Fertigungsliste_DB, Hauptfenster_DB, Import_DB, Konfigurator_DB, NeuerAuftragWebTransfer_DB, Produktion, Produktion_DB, Profilliste, Profilliste_DB, Rechnungskonzept, Rechnungskonzept_DB
CREATE TABLE IF NOT EXISTS Artikel (
  artikelNr VARCHAR(50),
  Flanscha1b1 VARCHAR(50),
  Flanscha2b2 VARCHAR(50),
  Flanscha3b3 VARCHAR(50),
  material VARCHAR(50),
  zaehler INT,
  subzaehler INT,
  a INT,
  anzahl INT,
  b INT,
  a1 INT,
  b1 INT,
  e INT,
  f INT,
  n INT,
  r1 INT,
  r2 INT,
  isolierung DECIMAL(18,2),
  bemerkung VARCHAR(50),
  m2ges DECIMAL(18,2),
  status VARCHAR(50),
  calvevikNr VARCHAR(50),
  l INT,
  blechstaerke VARCHAR(50),
  profilabhebung1 VARCHAR(50),
  profilabhebung2 VARCHAR(50),
  fertigungauftrag BOOLEAN,
  einkaufauftrag BOOLEAN,
  einkauflager BOOLEAN,
  artikelbezeichnung VARCHAR(100),
  einheit VARCHAR(50),
  IDAuftrag INT,
  typ VARCHAR(50),
  anlegdatum DATETIME,
  m2Isol DECIMAL(18,2),
  lfmIsol DECIMAL(18,2),
  lfmRohr DECIMAL(18,2),
  m2gesDIN18379_2010_04 DECIMAL(18,2),
  m2IsolDIN18379_2010_04 DECIMAL(18,2),
  m2gesOENORM6015_2006_07 DECIMAL(18,2),
  m2IsolOENORM6015_2006_07 DECIMAL(18,2),
  typDIN18379 VARCHAR(50),
  typOEN6015 VARCHAR(50),
  m2gesM7615 DECIMAL(18,2),
  m2IsolM7615 DECIMAL(18,2),
  typM7615 VARCHAR(50),
  ecken1t INT,
  ecken2t INT,
  ID INT NOT NULL AUTO_INCREMENT,
  applusnr VARCHAR(255),
  PRIMARY KEY (ID)
);

-- Auftrag: Artikeleingabe_DB, Auswertung, CalveVikCheck_DB, DruckStueckliste_DB, Export_DB, Hauptfenster_DB, Import_DB, Konfigurator_DB, NeuerAuftragSchnell_DB, NeuerAuftragWebTransfer_DB, NeuerAuftrag_DB, Rechnungskonzept_DB, Terminplanung_DB
CREATE TABLE IF NOT EXISTS Auftrag (
  prodnorm VARCHAR(50),
  ID INT NOT NULL,
  bearbeiter VARCHAR(50),
  applusnummer VARCHAR(50),
  disponiert VARCHAR(50),
  applusreturncode TEXT,
  IDFirma INT,
  IDProjekt INT,
  bezeichnung VARCHAR(100),
  auftragsnummer VARCHAR(50),
  typ VARCHAR(50),
  dichtheitsklasse VARCHAR(50),
  exportdatum VARCHAR(50),
  fertigdatum VARCHAR(50),
  lieferdatum VARCHAR(50),
  m2gesamt DECIMAL(18,2),
  prodzeit VARCHAR(50),
  status VARCHAR(50),
  profitcenter VARCHAR(50),
  anlegdatum DATETIME,
  dichtmittel VARCHAR(50),
  adresse VARCHAR(100),
  blechnormeckig VARCHAR(50),
  flanschnormeckig VARCHAR(50),
  blechnormrund VARCHAR(50),
  flanschnormrund VARCHAR(50),
  mandant VARCHAR(50),
  material VARCHAR(50),
  bestelltext TEXT,
  herkunft TEXT,
  mrabatt VARCHAR(50),
  rabatt VARCHAR(50),
  rabatt2 VARCHAR(50),
  PRIMARY KEY (ID)
);

-- CalveVikMapping: CalveVikCheck_DB, CalveVikEinstellungen_DB, Hauptfenster_DB, Import
CREATE TABLE IF NOT EXISTS CalveVikMapping (
  zuschnittnummer VARCHAR(50),
  applusnummer VARCHAR(50),
  ID INT NOT NULL,
  mknummer VARCHAR(50),
  material VARCHAR(50),
  blechstaerke VARCHAR(50),
  typ VARCHAR(50),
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
  dichtheitsklasse VARCHAR(50),
  dichtmittel VARCHAR(50),
  drucknorm VARCHAR(50),
  bemerkung VARCHAR(50),
  PRIMARY KEY (ID)
);

-- Druckdetails: DruckStueckliste_DB, Export_DB, Fertigungsliste_DB, Hauptfenster_DB, NeuerAuftrag_DB, Produktion_DB, Profilliste_DB, Rechnungskonzept_DB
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
  seitennr INT,
  ausfuehrung VARCHAR(50),
  stuecklistenoptionen VARCHAR(50),
  IDFirma INT,
  IDProjekt INT,
  ID INT NOT NULL,
  PRIMARY KEY (ID)
);

-- Farbcode: Produktion_DB
CREATE TABLE IF NOT EXISTS Farbcode (
  ID INT NOT NULL,
  text VARCHAR(255),
  code VARCHAR(255),
  type VARCHAR(255),
  PRIMARY KEY (ID)
);

-- Firma: Artikeleingabe_DB, Auswertung_DB, CalveVikRechnung_DB, Hauptfenster_DB, NeuerAuftrag_DB, Produktion_DB
CREATE TABLE IF NOT EXISTS Firma (
  ID INT NOT NULL,
  firmennummer VARCHAR(50),
  name VARCHAR(50),
  hauptadresse VARCHAR(100),
  bemerkung VARCHAR(50),
  mandant VARCHAR(50),
  PRIMARY KEY (ID)
);

-- Formteil (orderNr: sort key of the parts in the invoice concept, ISNULL(orderNr, 9999)): Artikeleingabe_DB, DruckStueckliste_DB, Fertigungsliste_DB, Formteilverwaltung_DB, Import_DB, Rechnungskonzept
CREATE TABLE IF NOT EXISTS Formteil (
  ID INT NOT NULL,
  formteilNr VARCHAR(50),
  bezeichnung VARCHAR(50),
  dimensionen VARCHAR(50),
  einheit VARCHAR(50),
  calvevikNr VARCHAR(50),
  mandant VARCHAR(50),
  benutzer VARCHAR(50),
  datum VARCHAR(50),
  orderNr INT,
  PRIMARY KEY (ID)
);

-- The standard parts that positions are entered with (Artikeleingabe refuses other numbers with
-- "Artikelnummer unbekannt!", Formteile admits only 8000-8999): the rectangular parts that
-- Berechnungen, Detailansicht and Produktion handle by number, and the round parts (pipes 115 and
-- 5112, spiral fittings) that the lists handle by number. dimensionen is the mask that
-- Artikeleingabe.setzeDimensionsmaske and the lists read (characters 0-9 for a, b, a1, b1, e, f, n,
-- r1, r2, l; '1' = used), set to the fields the part's computation reads (bends: l is the angle;
-- round parts: diameters a and b, length l). Names as the order imports give them, else as the
-- lists, the profile list or Produktion call the part; pipes in Lfm, as the lists sum them.
-- mandant NULL: every query reads (mandant IS NULL OR mandant = ?), and the invoice concept's
-- (SELECT orderNr FROM formteil WHERE formteilnr = artikelnr) needs one row per number.
INSERT IGNORE INTO Formteil (ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr) VALUES
  (1, '1', 'Deckel', '1100000000', 'Stk', ''),
  (2, '2', 'Flachflansch', '1100000001', 'Stk', ''),
  (3, '3', 'Deckel innen', '1100000000', 'Stk', ''),
  (4, '10', 'Kanal', '1100000001', 'Stk', ''),
  (5, '11', 'Kanal', '1100000001', 'Stk', ''),
  (6, '20', 'Bogen sym.', '1100110101', 'Stk', ''),
  (7, '21', 'Übergangsbogen', '1110110101', 'Stk', ''),
  (8, '22', 'Kniestück', '1110110101', 'Stk', ''),
  (9, '23', 'T-Stück Sonderform', '1100000001', 'Stk', ''),
  (10, '40', 'Übergang sym.', '1111000001', 'Stk', ''),
  (11, '41', 'Übergang asym.', '1111110001', 'Stk', ''),
  (12, '43', 'Übergang', '1111110001', 'Stk', ''),
  (13, '50', 'Spiro-Übergang sym.', '1110000001', 'Stk', ''),
  (14, '51', 'Spiro-Übergang asym.', '1110110001', 'Stk', ''),
  (15, '60', 'Etage sym.', '1100100001', 'Stk', ''),
  (16, '61', 'Etage asym.', '1110100001', 'Stk', ''),
  (17, '70', 'T-Stück gerade', '1111110111', 'Stk', ''),
  (18, '71', 'T-Stück schräg', '1111111111', 'Stk', ''),
  (19, '115', 'Spiro-Rohr', '1100000001', 'Lfm', ''),
  (20, '125', 'SP-Formteil', '1100000001', 'Stk', ''),
  (21, '126', 'SP-Formteil', '1100000001', 'Stk', ''),
  (22, '130', 'Anschlussstutzen rund', '1100000001', 'Stk', ''),
  (23, '131', 'Ansaugstutzen rund', '1100000001', 'Stk', ''),
  (24, '5112', 'Rohr', '1100000001', 'Lfm', ''),
  (25, '7000', 'Gerades T-Stück', '1100000001', 'Stk', ''),
  (26, '7001', 'Gerades T-Stück', '1100000001', 'Stk', ''),
  (27, '7002', 'Gerades T-Stück', '1100000001', 'Stk', ''),
  (28, '7003', 'SP-Formteil', '1100000001', 'Stk', ''),
  (29, '7004', 'SP-Formteil', '1100000001', 'Stk', ''),
  (30, '7005', 'SP-Muffe innen', '1100000001', 'Stk', ''),
  (31, '7006', 'SP-Muffe außen', '1100000001', 'Stk', ''),
  (32, '7007', 'Gerades T-Stück', '1100000001', 'Stk', ''),
  (33, '7012', 'Gerades T-Stück', '1100000001', 'Stk', ''),
  (34, '7015', 'SP-Formteil', '1100000001', 'Stk', ''),
  (35, '7021', 'Angepasstes T-Stück', '1100000001', 'Stk', ''),
  (36, '7022', 'Angepasstes T-Stück', '1100000001', 'Stk', '');

-- Kapazitaet: s (each site has its own five machine groups with ID/nummer 1-5, which the board
-- addresses by number; zuordnungapplus lists the ERP machine groups (MAGR) of each, separated by ';')
CREATE TABLE IF NOT EXISTS Kapazitaet (
  ID INT NOT NULL,
  nummer INT,
  bezeichnung VARCHAR(255),
  typ VARCHAR(255),
  einheit VARCHAR(255),
  mandant VARCHAR(50) NOT NULL,
  zuordnungapplus VARCHAR(255),
  PRIMARY KEY (ID, mandant)
);

-- The planning board cannot open without the five groups of its site (Plan_uebersicht reads
-- KapList[0] to [4]): the sites of MK2.ini and of the board's site switch.
INSERT IGNORE INTO Kapazitaet (ID, nummer, bezeichnung, typ, einheit, mandant, zuordnungapplus) VALUES
  (1, 1, 'Laser', 'Laser', 'h', 'WERK-NORD', 'LASER'),
  (2, 2, 'Stanze', 'Stanze', 'h', 'WERK-NORD', 'STANZE'),
  (3, 3, 'Kanten', 'Kanten', 'h', 'WERK-NORD', 'KANTEN'),
  (4, 4, 'Fertigung', 'Fertigung', 'h', 'WERK-NORD', 'FERTIG;MONTAGE'),
  (5, 5, 'Sonstiges', 'Sonstiges', 'h', 'WERK-NORD', 'SONST'),
  (1, 1, 'Laser', 'Laser', 'h', 'TELVALIA-STEYREGG', 'LASER'),
  (2, 2, 'Stanze', 'Stanze', 'h', 'TELVALIA-STEYREGG', 'STANZE'),
  (3, 3, 'Kanten', 'Kanten', 'h', 'TELVALIA-STEYREGG', 'KANTEN'),
  (4, 4, 'Fertigung', 'Fertigung', 'h', 'TELVALIA-STEYREGG', 'FERTIG;MONTAGE'),
  (5, 5, 'Sonstiges', 'Sonstiges', 'h', 'TELVALIA-STEYREGG', 'SONST'),
  (1, 1, 'Laser', 'Laser', 'h', 'DRALAREN-SRO', 'LASER'),
  (2, 2, 'Stanze', 'Stanze', 'h', 'DRALAREN-SRO', 'STANZE'),
  (3, 3, 'Kanten', 'Kanten', 'h', 'DRALAREN-SRO', 'KANTEN'),
  (4, 4, 'Fertigung', 'Fertigung', 'h', 'DRALAREN-SRO', 'FERTIG;MONTAGE'),
  (5, 5, 'Sonstiges', 'Sonstiges', 'h', 'DRALAREN-SRO', 'SONST'),
  (1, 1, 'Laser', 'Laser', 'h', 'PELBELIO', 'LASER'),
  (2, 2, 'Stanze', 'Stanze', 'h', 'PELBELIO', 'STANZE'),
  (3, 3, 'Kanten', 'Kanten', 'h', 'PELBELIO', 'KANTEN'),
  (4, 4, 'Fertigung', 'Fertigung', 'h', 'PELBELIO', 'FERTIG;MONTAGE'),
  (5, 5, 'Sonstiges', 'Sonstiges', 'h', 'PELBELIO', 'SONST');

-- KapazitaetEintrag: Plan_uebersicht, s
CREATE TABLE IF NOT EXISTS KapazitaetEintrag (
  ID INT NOT NULL,
  IDKapazitaet INT,
  IDPlanEintrag INT,
  wert DECIMAL(18,2),
  datum DATETIME,
  rang INT,
  status VARCHAR(50),
  mandant VARCHAR(50),
  PRIMARY KEY (ID)
);

-- Katalog: Katalog_DB, RechnungsKonzeptRow_DB
CREATE TABLE IF NOT EXISTS Katalog (
  ID INT NOT NULL,
  typ VARCHAR(15),
  wg VARCHAR(15),
  mknr VARCHAR(20),
  mkbezeichnung VARCHAR(50),
  a INT,
  a1 INT,
  b INT,
  b1 INT,
  e INT,
  f INT,
  n INT,
  r1 INT,
  l INT,
  r2 INT,
  kpreis DECIMAL(18,2),
  netto DECIMAL(18,2),
  faktor DECIMAL(18,2),
  calvevik VARCHAR(15),
  apbezeichnung VARCHAR(100),
  mandant VARCHAR(50),
  dimtext VARCHAR(200),
  artikelgruppe VARCHAR(50),
  PRIMARY KEY (ID)
);

-- KonzeptBasis (ID is an identity: the inserts pass none): Artikeleingabe_DB, Hauptfenster_DB, RechnungsKonzeptRow_DB, Rechnungskonzept_DB
CREATE TABLE IF NOT EXISTS KonzeptBasis (
  sonstigesPreis1 DECIMAL(18,2),
  lohnPreis1 DECIMAL(18,2),
  LVZNummer VARCHAR(100),
  datum DATETIME,
  bearbeiter VARCHAR(200),
  mandant VARCHAR(100),
  basisLohn VARCHAR(50),
  basisSonstiges VARCHAR(50),
  calvevik VARCHAR(50),
  MRLohn VARCHAR(50),
  RL1 VARCHAR(50),
  RL2 VARCHAR(50),
  RS1 VARCHAR(50),
  RS2 VARCHAR(50),
  MRSonst VARCHAR(50),
  UPDDATE VARCHAR(50),
  INSDATE VARCHAR(50),
  IDFirma INT,
  IDProjekt INT,
  dim1 VARCHAR(200),
  artikelnr VARCHAR(100),
  bezeichnung VARCHAR(200),
  sonstigesPreis2 DECIMAL(18,2),
  lohnPreis2 DECIMAL(18,2),
  einheit VARCHAR(100),
  dim2 VARCHAR(200),
  IDAuftrag INT,
  ID INT NOT NULL AUTO_INCREMENT,
  warengruppe VARCHAR(50),
  typ VARCHAR(50),
  basisLohnNachkalk VARCHAR(50),
  basisSonstNachkalk VARCHAR(50),
  lohnNachkalk2 DECIMAL(18,2),
  sonstNachkalk2 DECIMAL(18,2),
  lohnNachkalk1 DECIMAL(18,2),
  sonstNachkalk1 DECIMAL(18,2),
  artikelgruppe VARCHAR(50),
  PRIMARY KEY (ID)
);

-- Log: Logger_DB
CREATE TABLE IF NOT EXISTS Log (
  timestamp DATETIME,
  benutzer VARCHAR(100),
  aktion VARCHAR(100),
  beschreibung VARCHAR(500)
);

-- PlanEintrag: Plan_uebersicht, s
CREATE TABLE IF NOT EXISTS PlanEintrag (
  ID INT NOT NULL,
  auftrag VARCHAR(50),
  calvevik VARCHAR(50),
  endtermin DATETIME,
  bezeichnung VARCHAR(50),
  mandant VARCHAR(50),
  PRIMARY KEY (ID)
);

-- PlanGemeinAuftraege: s
CREATE TABLE IF NOT EXISTS PlanGemeinAuftraege (
  ID INT NOT NULL,
  Auftrag VARCHAR(50),
  Position VARCHAR(50),
  Bezeichnung VARCHAR(255),
  KBez VARCHAR(255),
  Mandant VARCHAR(50),
  Bemerkung VARCHAR(255),
  Rang INT,
  Aktiv VARCHAR(255),
  PRIMARY KEY (ID)
);

-- Preisvereinbarung: RechnungsKonzeptRow_DB, Rechnungskonzept_DB, Preisvereinbarung_DB (its
-- inserts pass no ID and its grid is saved through a data adapter, hence the identity key)
CREATE TABLE IF NOT EXISTS Preisvereinbarung (
  ID INT NOT NULL AUTO_INCREMENT,
  faktor1 DECIMAL(18,4),
  faktor2 DECIMAL(18,4),
  faktor3 DECIMAL(18,4),
  IDFirma INT,
  IDProjekt INT,
  artikelgruppe VARCHAR(50),
  Adresse VARCHAR(255),
  warengruppe VARCHAR(50),
  typ VARCHAR(50),
  PRIMARY KEY (ID)
);

-- Projekt: Artikeleingabe_DB, Auswertung_DB, CalveVikCheck_DB, DruckStueckliste_DB, Fertigungsliste_DB, Hauptfenster_DB, NeuerAuftrag_DB, Produktion_DB, Profilliste_DB, Projektrabatte_DB, Rechnungskonzept_DB
CREATE TABLE IF NOT EXISTS Projekt (
  ID INT NOT NULL,
  projektnummer VARCHAR(50),
  IDFirma INT,
  bezeichnung VARCHAR(100),
  anschrift VARCHAR(100),
  fertigdatum VARCHAR(50),
  profitcenter VARCHAR(50),
  status VARCHAR(50),
  anlegdatum DATETIME,
  mandant VARCHAR(50),
  kurzbezeichnung VARCHAR(100),
  start DATETIME,
  bis DATETIME,
  MRLohn VARCHAR(50),
  RL1 VARCHAR(50),
  RL2 VARCHAR(50),
  MRSonst VARCHAR(50),
  RS1 VARCHAR(50),
  RS2 VARCHAR(50),
  SpiroinklForm TEXT,
  SpiroFormDim1 TEXT,
  PRIMARY KEY (ID)
);

-- Rechnungskonzept (ID is an identity: the inserts pass none): Hauptfenster_DB, RechnungsKonzeptRow_DB, Rechnungskonzept_DB
CREATE TABLE IF NOT EXISTS Rechnungskonzept (
  IDAuftrag INT,
  artikelnummer VARCHAR(50),
  artikelbezeichnung VARCHAR(120),
  text VARCHAR(120),
  einheit VARCHAR(50),
  posnr INT,
  posnrsub INT,
  lohn1 DECIMAL(18,2),
  lohn2 DECIMAL(18,2),
  sonstiges1 DECIMAL(18,2),
  sonstiges2 DECIMAL(18,2),
  basislohn VARCHAR(50),
  basissonstiges VARCHAR(50),
  lvznummer VARCHAR(50),
  zusammengefasst INT,
  menge DECIMAL(18,2),
  prod VARCHAR(50),
  warengruppe VARCHAR(50),
  sonstNachkalk1 DECIMAL(18,2),
  lohnNachkalk1 DECIMAL(18,2),
  sonstNachkalk2 DECIMAL(18,2),
  lohnNachkalk2 DECIMAL(18,2),
  basisSonstNachkalk VARCHAR(50),
  basisLohnNachkalk VARCHAR(50),
  calvevik VARCHAR(50),
  artikelgruppe VARCHAR(50),
  RS2 VARCHAR(50),
  RS1 VARCHAR(50),
  MRSonst VARCHAR(50),
  RL2 VARCHAR(50),
  RL1 VARCHAR(50),
  MRLohn VARCHAR(50),
  zusatzinfo VARCHAR(50),
  KOSTLohn VARCHAR(50),
  KOSTSonst VARCHAR(50),
  ID INT NOT NULL AUTO_INCREMENT,
  nachArtikelnummer VARCHAR(50),
  nachArtikelbezeichnung VARCHAR(50),
  nachEinheit VARCHAR(50),
  nachText VARCHAR(120),
  PRIMARY KEY (ID)
);

-- TagesKapazitaet: Plan_uebersicht, s
CREATE TABLE IF NOT EXISTS TagesKapazitaet (
  maxwert DECIMAL(18,2),
  IDKapazitaet INT,
  datum DATETIME,
  mandant VARCHAR(50),
  ID INT NOT NULL,
  PRIMARY KEY (ID)
);

-- Terminaenderungen: Terminplanung_DB
CREATE TABLE IF NOT EXISTS Terminaenderungen (
  ID INT NOT NULL,
  IDAuftrag INT,
  auftragsbezeichnung VARCHAR(50),
  vonT VARCHAR(50),
  nachT VARCHAR(50),
  logdatum DATETIME,
  applusnummer VARCHAR(50),
  vonS VARCHAR(50),
  nachS VARCHAR(50),
  status VARCHAR(50),
  benutzer VARCHAR(100),
  PRIMARY KEY (ID)
);

-- Terminplanung (prodtermin holds the short date text the code writes): Auswertung_DB, Produktion_DB, Terminplanung_DB
CREATE TABLE IF NOT EXISTS Terminplanung (
  anzm2 DECIMAL(18,2),
  anzstueck INT,
  typ VARCHAR(50),
  prodtermin VARCHAR(50),
  ID INT NOT NULL,
  IDAuftrag INT,
  status VARCHAR(50),
  auftragsbezeichnung VARCHAR(50),
  dateiname VARCHAR(50),
  mandant VARCHAR(50),
  uebertragdatum VARCHAR(50),
  drucknorm VARCHAR(50),
  PRIMARY KEY (ID)
);
