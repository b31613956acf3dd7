/*
 * Integration tests for the database layer. Each test opens a Hauptfenster and drives a database
 * component or the window's tree on the UI thread. The outcome is then read straight from ZenlaTo
 * with plain SQL. Dispose closes the window and deletes the rows, keyed by the TEST-DB marker, the
 * TDB prefix and the test company IDs.
 */
using System;
using System.Linq;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>[Database]: der OleDb-Ersatz auf MariaDB unter den Komponenten des Programms.</summary>
    public class DatenbankTests : IDisposable
    {
        private Hauptfenster hf;

        public void Dispose()
        {
            // hf stays null in a test that fails before opening the window, and Close has to run
            // on the UI thread.
            if (hf != null) UI(() => hf.Close());
            Sql("ZenlaTo", "DELETE FROM Log WHERE aktion = 'TEST-DB'");
            Sql("ZenlaTo", "DELETE FROM CalveVikMapping WHERE mknummer LIKE 'TDB%'");
            Testdaten.Loesche(93201);
            Testdaten.Loesche(93202);
        }

        [Fact]
        public void LoggerSchreibtLogZeileInDerParameterfolgeDesDesigners()
        {
            hf = Hauptfenster();
            // Together with the upper bound of now plus one second below, this gives the logged
            // timestamp a window around the call.
            DateTime vorher = DateTime.Now.AddSeconds(-1);
            UI(() => Feld<Logger_DB>(hf, "Logger").insertLog("TEST-DB", "Auftrag: 7001 aus Bestellung 55/Halle"));

            using (var v = Verbindung("ZenlaTo"))
            using (var c = new MySqlConnector.MySqlCommand("SELECT timestamp, benutzer, aktion, beschreibung FROM Log WHERE aktion = 'TEST-DB'", v))
            using (var r = c.ExecuteReader())
            {
                Assert.True(r.Read());
                Assert.InRange(r.GetDateTime(0), vorher, DateTime.Now.AddSeconds(1));
                // The user column must hold the Windows account name of the running process,
                // ignoring trailing spaces.
                Assert.Equal(System.Security.Principal.WindowsIdentity.GetCurrent().Name, r.GetString(1).TrimEnd());
                Assert.Equal("Auftrag: 7001 aus Bestellung 55/Halle", r.GetString(3).TrimEnd());
                // Exactly one TEST-DB row is allowed, so leftovers from an earlier run would fail
                // this; Dispose deletes them.
                Assert.False(r.Read());
            }
        }

        [Fact]
        public void NaechsteIdIstEinsAufLeererTabelleUndMaxPlusEinsSonst()
        {
            hf = Hauptfenster();
            // Emptying the whole table makes the first insert hit the empty-table case.
            Sql("ZenlaTo", "DELETE FROM CalveVikMapping");
            UI(() =>
            {
                CalveVikEinstellungen_DB db = new CalveVikEinstellungen_DB();
                // The standalone component takes the main window's connection string, so both
                // reach the same database.
                db.oleDbConnection_CalveVikEinstellungen_MK.ConnectionString = hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
                db.insertIntoCalveVikMapping(new ExcelRowCalveVikMapping { mknummer = "TDB-1", applusnummer = "1", material = "", blechstaerke = "", dichtheitsklasse = "", dichtmittel = "", bemerkung = "", drucknorm = "", typ = "", zuschnittnummer = "" });
                // The first insert on the empty table got ID 1. This row raises the maximum to 41,
                // so the next insert must get 41 + 1 = 42, as the expected string checks.
                Sql("ZenlaTo", "INSERT INTO CalveVikMapping (ID, mknummer) VALUES (41, 'TDB-41')");
                db.insertIntoCalveVikMapping(new ExcelRowCalveVikMapping { mknummer = "TDB-2", applusnummer = "2", material = "", blechstaerke = "", dichtheitsklasse = "", dichtmittel = "", bemerkung = "", drucknorm = "", typ = "", zuschnittnummer = "" });
            });
            Assert.Equal("1 TDB-1|41 TDB-41|42 TDB-2",
                Wert("ZenlaTo", "SELECT GROUP_CONCAT(CONCAT_WS(' ', ID, mknummer) ORDER BY ID SEPARATOR '|') FROM CalveVikMapping"));
        }

        [Fact]
        public void LeserBleibtOffenWaehrendZweiterBefehlLaeuft()
        {
            // Der Baum des Hauptfensters (BaumSelectFirmen) fragt je gelesener Firma mit einem zweiten Befehl auf derselben
            // Verbindung die ID ab, während der Leser noch offen ist.
            Testdaten.Firma(93201, "Testfirma Leser A");
            Testdaten.Auftrag(93201, 93201, 0, "7201", "Erster");
            Testdaten.Firma(93202, "Testfirma Leser B");
            Testdaten.Auftrag(93202, 93202, 0, "7202", "Zweiter");
            hf = Hauptfenster();

            UI(() =>
            {
                // Find without searching children looks only at top-level nodes, keyed F- plus the
                // company ID. Single fails unless exactly one node matches.
                Assert.Equal("Testfirma Leser A", hf.treeView_Hauptfenster.Nodes.Find("F-93201", false).Single().Text);
                Assert.Equal("Testfirma Leser B", hf.treeView_Hauptfenster.Nodes.Find("F-93202", false).Single().Text);
            });
        }
    }
}
