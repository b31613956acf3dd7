// Part of the ERP web-service stand-in (see Program.cs): the ERP's work for an imported invoice or
// order. Creates the invoice (table RECHNUNG) and its positions (RECHNUNGPOS) from the request XML
// that Rechnungskonzept.RechnungUndEingaben.cs builds, or appends the positions to the open invoice named in
// <RECHNUNG>, and returns the receipt with the invoice number at characters 41-48. An order
// (table="auftrag", from the main window's "Export nach CalveVik" and "Auftrag disponieren") goes
// the same way into AUFTRAG and AUFTRAGPOS; its receipt names the number in <AUFTRAG>.
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using MySqlConnector;

namespace ErpService
{
    public class Rechnungsimport
    {
        // "<p2plus><data table="rechnung"><RECHNUNG>" is 41 characters; the caller reads the
        // invoice number as Substring(41, 8).
        const string ReceiptKopf = "<p2plus><data table=\"rechnung\"><RECHNUNG>";
        const long ErsteNummer = 10000001;

        readonly string server;
        readonly string standardMandant;

        public Rechnungsimport(string server, string standardMandant)
        {
            this.server = server;
            this.standardMandant = standardMandant;
        }

        public string Importiere(string path, string xmlText)
        {
            if (xmlText.Trim() == "") throw new SoapFehler("soap:Client", "sXmlData ist leer");
            var doc = new XmlDocument();
            doc.LoadXml(xmlText);
            XmlElement data = doc.SelectSingleNode("/p2plus/data") as XmlElement;
            if (data == null) throw new SoapFehler("soap:Client", "Element p2plus/data fehlt");
            string table = data.GetAttribute("table");
            if (!string.Equals(table, "rechnung", StringComparison.OrdinalIgnoreCase) && !string.Equals(table, "auftrag", StringComparison.OrdinalIgnoreCase))
                throw new SoapFehler("soap:Client", "Tabelle '" + table + "' wird nicht importiert");
            // RECHNUNG/RECHNUNGPOS or AUFTRAG/AUFTRAGPOS; the number column is named as the table
            string kopfTabelle = table.ToUpperInvariant();

            // env is "<Mandant>_PROD" or "<Mandant>_TEST", or empty for a client without its own
            // environment; then the stand-in's default client is used.
            string env = data.GetAttribute("env");
            string mandant = env;
            bool test = false;
            if (env.EndsWith("_PROD")) mandant = env.Substring(0, env.Length - 5);
            else if (env.EndsWith("_TEST")) { mandant = env.Substring(0, env.Length - 5); test = true; }
            if (mandant == "") mandant = standardMandant;

            List<KeyValuePair<string, string>> head = Felder(data["head"]);
            var positionen = new List<List<KeyValuePair<string, string>>>();
            foreach (XmlElement pos in data.SelectNodes("position"))
                positionen.Add(Felder(pos));

            using (var conn = new MySqlConnection(server + "Database=" + Datenbank(path, test) + ";"))
            {
                conn.Open();
                using (MySqlTransaction tx = conn.BeginTransaction())
                {
                    var spaltenKopf = Spalten(conn, tx, kopfTabelle);
                    var spaltenPos = Spalten(conn, tx, kopfTabelle + "POS");
                    string nummer = Wert(head, kopfTabelle);
                    long position;
                    if (nummer != "")
                    {
                        // Positions are appended to an open invoice of the same client.
                        object anzahl = Skalar(conn, tx, "SELECT COUNT(*) FROM " + kopfTabelle + " WHERE MANDANT = @p0 AND " + kopfTabelle + " = @p1", mandant, nummer);
                        if (Convert.ToInt64(anzahl) == 0)
                            throw new SoapFehler("soap:Client", kopfTabelle + " " + nummer + " (Mandant " + mandant + ") existiert nicht");
                        object max = Skalar(conn, tx, "SELECT MAX(`POSITION`) FROM " + kopfTabelle + "POS WHERE MANDANT = @p0 AND " + kopfTabelle + " = @p1", mandant, nummer);
                        position = max is DBNull ? 1 : Convert.ToInt64(max) + 1;
                    }
                    else
                    {
                        object max = Skalar(conn, tx, "SELECT MAX(CAST(" + kopfTabelle + " AS UNSIGNED)) FROM " + kopfTabelle + " WHERE " + kopfTabelle + " REGEXP '^[0-9]{8}$'");
                        nummer = (max is DBNull ? ErsteNummer : Convert.ToInt64(max) + 1).ToString();
                        var kopf = new List<KeyValuePair<string, object>>
                        {
                            new KeyValuePair<string, object>(kopfTabelle, nummer),
                            new KeyValuePair<string, object>("MANDANT", mandant),
                            new KeyValuePair<string, object>("FIRMA", Firma(Wert(head, "ADRESSE"))),
                            new KeyValuePair<string, object>("DATUM", DateTime.Now),
                            new KeyValuePair<string, object>("STATUS", 1)
                        };
                        foreach (var f in head)
                            if (f.Key != kopfTabelle) kopf.Add(new KeyValuePair<string, object>(f.Key, f.Value));
                        Einfuegen(conn, tx, kopfTabelle, spaltenKopf, kopf);
                        position = 1;
                    }
                    foreach (var felder in positionen)
                    {
                        var zeile = new List<KeyValuePair<string, object>>
                        {
                            new KeyValuePair<string, object>("MANDANT", mandant),
                            new KeyValuePair<string, object>(kopfTabelle, nummer),
                            new KeyValuePair<string, object>("POSITION", position++)
                        };
                        foreach (var f in felder) zeile.Add(new KeyValuePair<string, object>(f.Key, f.Value));
                        Einfuegen(conn, tx, kopfTabelle + "POS", spaltenPos, zeile);
                    }
                    tx.Commit();
                    string receipt = (kopfTabelle == "RECHNUNG" ? ReceiptKopf : "<p2plus><data table=\"auftrag\"><AUFTRAG>") + nummer + "</" + kopfTabelle + "><POSITIONEN>" + positionen.Count + "</POSITIONEN></data></p2plus>";
                    return receipt;
                }
            }
        }

        /// <summary>
        /// The URL path names the ERP installation (applusprod6, applustest6); the default URL of
        /// the proxy class names none, then the env suffix decides.
        /// </summary>
        static string Datenbank(string path, bool test)
        {
            string p = path.ToLowerInvariant();
            if (p.Contains("applustest6")) return "CalveVikTest6";
            if (p.Contains("applusprod6")) return "CalveVikProd6";
            return test ? "CalveVikTest6" : "CalveVikProd6";
        }

        /// <summary>
        /// The company of an ERP address: address numbers are the company number with the
        /// address index after a dot ("10001.001"); a number without a dot is the company itself.
        /// </summary>
        static string Firma(string adresse)
        {
            int punkt = adresse.IndexOf('.');
            return (punkt < 0 ? adresse : adresse.Substring(0, punkt)).Trim();
        }

        static List<KeyValuePair<string, string>> Felder(XmlElement e)
        {
            var l = new List<KeyValuePair<string, string>>();
            if (e != null)
                foreach (XmlNode n in e.ChildNodes)
                    if (n is XmlElement) l.Add(new KeyValuePair<string, string>(n.Name, n.InnerText));
            return l;
        }

        static string Wert(List<KeyValuePair<string, string>> felder, string name)
        {
            foreach (var f in felder) if (f.Key == name) return f.Value.Trim();
            return "";
        }

        /// <summary>Column names (upper case) and their data types of an ERP table.</summary>
        static Dictionary<string, string> Spalten(MySqlConnection conn, MySqlTransaction tx, string tabelle)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new MySqlCommand("SELECT COLUMN_NAME, DATA_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND UPPER(TABLE_NAME) = @p0", conn, tx))
            {
                cmd.Parameters.AddWithValue("@p0", tabelle);
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) d[r.GetString(0)] = r.GetString(1).ToLowerInvariant();
            }
            if (d.Count == 0) throw new Exception("Tabelle " + tabelle + " fehlt in der ERP-Datenbank");
            return d;
        }

        static object Skalar(MySqlConnection conn, MySqlTransaction tx, string sql, params object[] werte)
        {
            using (var cmd = new MySqlCommand(sql, conn, tx))
            {
                for (int i = 0; i < werte.Length; i++) cmd.Parameters.AddWithValue("@p" + i, werte[i]);
                return cmd.ExecuteScalar() ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Inserts one row. Each request field goes into the column of the same name; a field
        /// without such a column is reported on the console and left out. An empty text for a
        /// numeric column is stored as NULL.
        /// </summary>
        static void Einfuegen(MySqlConnection conn, MySqlTransaction tx, string tabelle, Dictionary<string, string> spalten, List<KeyValuePair<string, object>> werte)
        {
            var namen = new List<string>();
            var sql = new StringBuilder();
            using (var cmd = new MySqlCommand("", conn, tx))
            {
                foreach (var w in werte)
                {
                    string typ;
                    if (!spalten.TryGetValue(w.Key, out typ))
                    {
                        Console.Error.WriteLine("Feld " + w.Key + " ohne Spalte in " + tabelle + " - nicht gespeichert");
                        continue;
                    }
                    if (namen.Exists(n => string.Equals(n, w.Key, StringComparison.OrdinalIgnoreCase))) continue;
                    object v = w.Value;
                    if (v is string && ((string)v).Trim() == "" && Numerisch(typ)) v = DBNull.Value;
                    cmd.Parameters.AddWithValue("@p" + namen.Count, v);
                    namen.Add(w.Key);
                }
                var platzhalter = new List<string>();
                for (int i = 0; i < namen.Count; i++) platzhalter.Add("@p" + i);
                cmd.CommandText = "INSERT INTO " + tabelle + " (`" + string.Join("`, `", namen) + "`) VALUES (" + string.Join(", ", platzhalter) + ")";
                cmd.ExecuteNonQuery();
            }
        }

        static bool Numerisch(string typ)
        {
            switch (typ)
            {
                case "tinyint": case "smallint": case "mediumint": case "int": case "bigint":
                case "decimal": case "numeric": case "float": case "double": case "bit":
                case "datetime": case "date": case "timestamp":
                    return true;
            }
            return false;
        }
    }
}
