-- Machine-log database of the planning board (SQL Server catalog Trumpf3030Log).
-- Loaded by scripts/start-db.sh into Trumpf3030Log on every start, so it must stay re-runnable
-- (CREATE TABLE IF NOT EXISTS; ALTER TABLE ... ADD COLUMN IF NOT EXISTS for later columns).
-- Tables and columns are those the code reads and writes, typed as the code binds and reads them
-- (Char -> VARCHAR, Integer -> INT, Numeric(18,2) -> DECIMAL(18,2), DBTimeStamp/Date -> DATETIME,
-- bit -> BOOLEAN). Each table names the classes that use it.

-- LogFiles: s
CREATE TABLE IF NOT EXISTS LogFiles (
  Tafelnummer INT,
  auftrag VARCHAR(50),
  Datum DATETIME
);

-- ParseTable: s
CREATE TABLE IF NOT EXISTS ParseTable (
  Auftragsname_Lockformer VARCHAR(255),
  Auftragsname_Trumpf VARCHAR(255)
);
