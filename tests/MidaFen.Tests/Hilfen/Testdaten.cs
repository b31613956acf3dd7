/*
 * Seeds and removes ZenlaTo test rows. Firma clears its ID first, Projekt and Auftrag add rows
 * below it, and Loesche deletes the whole tree again. Every row uses Mandant, and orders use the
 * machine's user unless a bearbeiter is given.
 */
using System;

namespace MidaFen.Tests
{
    /// <summary>
    /// Rows a test puts into ZenlaTo: a company, a project and orders with IDs of the test's own
    /// (so tests can run in any order), all for the shipped mandant and this machine's user.
    /// </summary>
    public static class Testdaten
    {
        /// <summary>
        /// The ERP test expects this value back as the CalveVik MANDANT.
        /// </summary>
        public const string Mandant = "WERK-NORD";

        public static void Firma(int id, string name)
        {
            // Clearing the ID first lets a rerun with the same ID start from an empty company.
            Loesche(id);
            // firmennummer is T plus the ID, for example T93201 for 93201.
            Testumgebung.Sql("ZenlaTo", "INSERT INTO Firma (ID, firmennummer, name, hauptadresse, bemerkung, mandant) VALUES (@p0, @p1, @p2, 'Hauptstraße 1, 4020 Linz', '', @p3)",
                id, "T" + id, name, Mandant);
        }

        public static void Projekt(int id, int idFirma, string kurzbezeichnung)
        {
            // The project number is P plus the ID (P95001), and the name fills both bezeichnung
            // and kurzbezeichnung through @p3.
            Testumgebung.Sql("ZenlaTo", "INSERT INTO Projekt (ID, projektnummer, IDFirma, bezeichnung, anschrift, fertigdatum, profitcenter, status, anlegdatum, mandant, kurzbezeichnung, start, bis, MRLohn, RL1, RL2, MRSonst, RS1, RS2) " +
                "VALUES (@p0, @p1, @p2, @p3, 'Baustelle 1', '', '100', 'offen', NOW(), @p4, @p3, NOW(), NOW(), '', '', '', '', '', '')",
                id, "P" + id, idFirma, kurzbezeichnung, Mandant);
        }

        public static void Auftrag(int id, int idFirma, int idProjekt, string nummer, string bezeichnung, string typ = "Auftrag", DateTime? angelegt = null, string bearbeiter = null)
        {
            // applusnummer becomes 9 plus the ID, so 95001 gives 995001. disponiert starts as x,
            // and angelegt and bearbeiter default to now and Environment.UserName.
            Testumgebung.Sql("ZenlaTo", "INSERT INTO Auftrag (ID, auftragsnummer, applusnummer, disponiert, IDFirma, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, bestelltext, herkunft) " +
                "VALUES (@p0, @p1, @p2, 'x', @p3, @p4, 'B', @p5, '', '', '20.12.2026', 0, '', 'offen', '100', @p6, @p7, '', 'Baustelle 1', '7', 'Niederdruck AGL', 'Niederdruck AGL', 'DIN 24153 R3', '', @p8, 'verzinkt', @p9, '', '')",
                id, nummer, "9" + id, idFirma, idProjekt, bezeichnung, typ, angelegt ?? DateTime.Now, Mandant, bearbeiter ?? Environment.UserName);
        }

        /// <summary>Removes a test company with everything below it.</summary>
        public static void Loesche(int idFirma)
        {
            // Rows are deleted child before parent, with articles, orders, projects and print
            // details removed before the company itself.
            Testumgebung.Sql("ZenlaTo", "DELETE FROM Artikel WHERE IDAuftrag IN (SELECT ID FROM Auftrag WHERE IDFirma = @p0)", idFirma);
            Testumgebung.Sql("ZenlaTo", "DELETE FROM Auftrag WHERE IDFirma = @p0", idFirma);
            Testumgebung.Sql("ZenlaTo", "DELETE FROM Projekt WHERE IDFirma = @p0", idFirma);
            Testumgebung.Sql("ZenlaTo", "DELETE FROM Druckdetails WHERE IDFirma = @p0", idFirma);
            Testumgebung.Sql("ZenlaTo", "DELETE FROM Firma WHERE ID = @p0", idFirma);
        }
    }
}
