-- Parts master data of the Access variant (Jet file Formteile.mdb, reached through the connection of
-- MK2-Local.mdb with the file name replaced: Formteilverwaltung.cs, Fertigungsliste.cs).
-- Loaded by scripts/start-db.sh into Formteile on every start, so it must stay re-runnable
-- (CREATE TABLE IF NOT EXISTS; ALTER TABLE ... ADD COLUMN IF NOT EXISTS for later columns).
-- Columns as the code binds and reads them (WChar -> VARCHAR, Integer -> INT).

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

-- The standard parts, copied from ZenlaTo.sql (which scripts/start-db.sh loads first); the
-- customer's own parts are 9000-9999.
INSERT IGNORE INTO Formteil (ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr)
  SELECT ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr FROM ZenlaTo.Formteil
  WHERE ID BETWEEN 1 AND 36 AND mandant IS NULL;
