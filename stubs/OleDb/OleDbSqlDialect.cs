// Part of the stand-in for System.Data.OleDb (README, "OleDb stand-in"): rewrites a command text
// written for SQL Server (SQLOLEDB) or Jet into MariaDB's dialect, the way those servers read it:
//   ?                       -> @p0, @p1, ... numbered in the order of the "?" in the text
//   [name], "name"          -> `name`
//   dbo.X, db.dbo.X         -> X, db.X
//   ISNULL(a, b)            -> IFNULL(a, b)
//   LEN(x)                  -> CHAR_LENGTH(RTRIM(x))        (LEN ignores trailing blanks)
//   CONVERT(int, x)         -> CAST(x AS SIGNED)            (and the other types below)
//   CInt(x)  (Jet)          -> CAST(x AS SIGNED)
//   GETDATE()               -> NOW()
//   DATEADD(part, n, d)     -> DATE_ADD(d, INTERVAL (n) part)
//   YEAR/MONTH/DAY(x)       -> as SQL Server reads x: text in German date format as a date
//   SELECT TOP n ...        -> SELECT ... LIMIT n
//   'dd.MM.yyyy'            -> 'yyyy-MM-dd'   (German date literals, as a German SQL Server login
//                                              reads them)
//   backslashes in literals are doubled, as MariaDB reads "\" as an escape and SQL Server does not.
// An UPDATE or DELETE whose subquery reads the same table runs on MariaDB as it is (10.3 and later).
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Data.OleDb
{
    internal static class OleDbSqlDialect
    {
        private enum Kind { Space, Word, Ident, Str, Num, Param, Open, Close, Comma, Dot, Other }

        private sealed class Node
        {
            internal Kind Kind;
            internal string Text;          // Word, Ident name, Str value, Num, Space, Other
            internal int Index;            // Param: position of the "?" in the text
            internal List<Node> Children;  // Open: the nodes between "(" and ")"

            internal static Node Of(Kind kind, string text)
            {
                return new Node { Kind = kind, Text = text };
            }

            internal static Node Group(List<Node> children)
            {
                return new Node { Kind = Kind.Open, Children = children };
            }
        }

        // Built-in functions MariaDB reads as functions only with "(" right after the name.
        private static readonly HashSet<string> NoSpaceFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "COUNT", "SUM", "MIN", "MAX", "AVG", "CAST", "SUBSTRING", "TRIM", "POSITION", "EXTRACT", "NOW"
        };

        internal static string ParameterName(int index)
        {
            return "@p" + index.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>A command text in MariaDB's dialect, and what its "?" markers stand for.</summary>
        internal sealed class Translation
        {
            internal string Text;
            /// <summary>Per marker: the column it is assigned to or compared with, or null.</summary>
            internal string[] Columns;
            /// <summary>The tables the statement names after FROM (also a list), JOIN, INTO and UPDATE.</summary>
            internal List<string> Tables = new List<string>();
        }

        /// <summary>
        /// The framework's OleDb classes hand a command text to the OLE DB provider as written.
        /// Here the text is instead split into tokens and parsed into nested parenthesis groups.
        /// Tables and marker columns are then read from that untouched tree, while dbo prefixes and
        /// the original calls are still in place, and only after that is the tree rewritten and
        /// written out again for MariaDB.
        /// </summary>
        internal static Translation Translate(string sql)
        {
            int position = 0;
            int count = 0;
            List<Node> nodes = Parse(Tokens(sql, ref count), ref position);
            var translation = new Translation { Columns = new string[count] };
            Targets(nodes, translation);
            Rewrite(nodes);
            var text = new StringBuilder(sql.Length + 16);
            Write(nodes, text);
            translation.Text = text.ToString();
            return translation;
        }

        /// <summary>
        /// Finds the tables of the statement and, for each marker, its column: "col = ?" (also with
        /// &lt;, &gt;, &lt;&gt;, &lt;=, &gt;=), "col BETWEEN ? AND ?", and INSERT INTO t (cols) VALUES (?, ...).
        /// </summary>
        private static void Targets(List<Node> nodes, Translation translation)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                Node node = nodes[i];
                if (node.Kind == Kind.Open)
                {
                    Targets(node.Children, translation);
                    continue;
                }
                if (IsWord(node, "FROM") || IsWord(node, "JOIN") || IsWord(node, "INTO") || IsWord(node, "UPDATE"))
                {
                    int next = Next(nodes, i);
                    string table = next >= 0 ? LastName(nodes, next) : null;
                    if (table != null && !translation.Tables.Contains(table))
                        translation.Tables.Add(table);
                    if (table != null && IsWord(node, "INTO"))
                        InsertColumns(nodes, next, translation);
                    if (table != null && IsWord(node, "FROM"))
                        FromList(nodes, next, translation);
                }
                if (node.Kind == Kind.Param && translation.Columns[node.Index] == null)
                    translation.Columns[node.Index] = ComparedColumn(nodes, i, translation);
            }
        }

        /// <summary>The further tables of a list after FROM: FROM a, b x, dbo.c WHERE ...</summary>
        private static void FromList(List<Node> nodes, int i, Translation translation)
        {
            while (true)
            {
                while (i + 2 < nodes.Count && nodes[i + 1].Kind == Kind.Dot)
                    i += 2;
                i = Next(nodes, i);
                if (i >= 0 && nodes[i].Kind == Kind.Word && Next(nodes, i) >= 0 && nodes[Next(nodes, i)].Kind == Kind.Comma)
                    i = Next(nodes, i);
                if (i < 0 || nodes[i].Kind != Kind.Comma)
                    return;
                i = Next(nodes, i);
                string table = i >= 0 ? LastName(nodes, i) : null;
                if (table == null)
                    return;
                if (!translation.Tables.Contains(table))
                    translation.Tables.Add(table);
            }
        }

        /// <summary>The last part of a dotted name starting at i (dbo.Artikel -> Artikel), or null.</summary>
        private static string LastName(List<Node> nodes, int i)
        {
            if (nodes[i].Kind != Kind.Word && nodes[i].Kind != Kind.Ident)
                return null;
            string name = nodes[i].Text;
            while (i + 2 < nodes.Count && nodes[i + 1].Kind == Kind.Dot && (nodes[i + 2].Kind == Kind.Word || nodes[i + 2].Kind == Kind.Ident))
            {
                i += 2;
                name = nodes[i].Text;
            }
            return name;
        }

        private static void InsertColumns(List<Node> nodes, int table, Translation translation)
        {
            int columns = table;
            while (columns + 2 < nodes.Count && nodes[columns + 1].Kind == Kind.Dot)
                columns += 2;
            columns = Next(nodes, columns);
            if (columns < 0 || nodes[columns].Kind != Kind.Open)
                return;
            int values = Next(nodes, columns);
            if (values < 0 || !IsWord(nodes[values], "VALUES"))
                return;
            values = Next(nodes, values);
            if (values < 0 || nodes[values].Kind != Kind.Open)
                return;
            List<List<Node>> names = Split(nodes[columns].Children);
            List<List<Node>> items = Split(nodes[values].Children);
            for (int k = 0; k < names.Count && k < items.Count; k++)
            {
                List<Node> name = names[k].FindAll(n => n.Kind != Kind.Space);
                List<Node> item = items[k].FindAll(n => n.Kind != Kind.Space);
                if (name.Count == 1 && item.Count == 1 && item[0].Kind == Kind.Param)
                    translation.Columns[item[0].Index] = name[0].Text;
            }
        }

        private static string ComparedColumn(List<Node> nodes, int param, Translation translation)
        {
            int j = Previous(nodes, param);
            bool comparison = false;
            while (j >= 0 && nodes[j].Kind == Kind.Other && "=<>!".IndexOf(nodes[j].Text[0]) >= 0)
            {
                comparison = true;
                j = Previous(nodes, j);
            }
            if (j < 0)
                return null;
            if (comparison)
                return nodes[j].Kind == Kind.Word || nodes[j].Kind == Kind.Ident ? nodes[j].Text : null;
            if (IsWord(nodes[j], "BETWEEN"))
            {
                int column = Previous(nodes, j);
                return column >= 0 && (nodes[column].Kind == Kind.Word || nodes[column].Kind == Kind.Ident) ? nodes[column].Text : null;
            }
            if (IsWord(nodes[j], "AND"))
            {
                int low = Previous(nodes, j);
                int between = low >= 0 ? Previous(nodes, low) : -1;
                if (between >= 0 && nodes[low].Kind == Kind.Param && IsWord(nodes[between], "BETWEEN"))
                    return translation.Columns[nodes[low].Index];
            }
            return null;
        }

        /// <summary>Index of the last node before i that is not blank, or -1.</summary>
        private static int Previous(List<Node> nodes, int i)
        {
            for (int j = i - 1; j >= 0; j--)
                if (nodes[j].Kind != Kind.Space)
                    return j;
            return -1;
        }

        private static List<Node> Tokens(string sql, ref int markers)
        {
            var tokens = new List<Node>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                    tokens.Add(Node.Of(Kind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    tokens.Add(Node.Of(Kind.Space, " "));
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                    tokens.Add(Node.Of(Kind.Space, " "));
                }
                else if (c == '\'')
                {
                    tokens.Add(Node.Of(Kind.Str, Quoted(sql, ref i, '\'', '\'')));
                }
                else if (c == '"')
                {
                    tokens.Add(Node.Of(Kind.Ident, Quoted(sql, ref i, '"', '"')));
                }
                else if (c == '[')
                {
                    tokens.Add(Node.Of(Kind.Ident, Quoted(sql, ref i, '[', ']')));
                }
                else if (c == '`')
                {
                    tokens.Add(Node.Of(Kind.Ident, Quoted(sql, ref i, '`', '`')));
                }
                else if (c == '?')
                {
                    i++;
                    tokens.Add(new Node { Kind = Kind.Param, Index = markers++ });
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    tokens.Add(Node.Of(Kind.Num, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    tokens.Add(Node.Of(Kind.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    Kind kind = c == '(' ? Kind.Open : c == ')' ? Kind.Close : c == ',' ? Kind.Comma : c == '.' ? Kind.Dot : Kind.Other;
                    tokens.Add(Node.Of(kind, c.ToString()));
                }
            }
            return tokens;
        }

        /// <summary>The text between an opening and a closing quote, a doubled closing quote read as one.</summary>
        private static string Quoted(string sql, ref int i, char open, char close)
        {
            var value = new StringBuilder();
            i++;
            while (i < sql.Length)
            {
                if (sql[i] == close)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == close)
                    {
                        value.Append(close);
                        i += 2;
                        continue;
                    }
                    i++;
                    return value.ToString();
                }
                value.Append(sql[i++]);
            }
            // An unclosed quote fails here, while the text is being translated, with an
            // InvalidOperationException. Through the framework's OleDb provider the server would
            // instead report it as a syntax error in an OleDbException.
            throw new InvalidOperationException("Unclosed quotation mark in the command text: " + sql);
        }

        private static List<Node> Parse(List<Node> tokens, ref int position)
        {
            var nodes = new List<Node>();
            while (position < tokens.Count)
            {
                Node token = tokens[position++];
                if (token.Kind == Kind.Close)
                    return nodes;
                if (token.Kind == Kind.Open)
                    token.Children = Parse(tokens, ref position);
                nodes.Add(token);
            }
            return nodes;
        }

        private static bool IsWord(Node node, string word)
        {
            return node != null && (node.Kind == Kind.Word || node.Kind == Kind.Ident) && string.Equals(node.Text, word, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Index of the next node after i that is not blank, or -1.</summary>
        private static int Next(List<Node> nodes, int i)
        {
            for (int j = i + 1; j < nodes.Count; j++)
                if (nodes[j].Kind != Kind.Space)
                    return j;
            return -1;
        }

        private static void Rewrite(List<Node> nodes)
        {
            foreach (Node node in nodes)
                if (node.Kind == Kind.Open)
                    Rewrite(node.Children);

            for (int i = 0; i < nodes.Count; i++)
            {
                Node node = nodes[i];
                // dbo.X -> X; db.dbo.X -> db.X
                if (IsWord(node, "dbo") && i + 1 < nodes.Count && nodes[i + 1].Kind == Kind.Dot)
                {
                    nodes.RemoveRange(i, 2);
                    i--;
                    continue;
                }
                if (node.Kind == Kind.Str)
                {
                    node.Text = IsoDate(node.Text);
                    continue;
                }
                if (node.Kind != Kind.Word)
                    continue;
                int next = Next(nodes, i);
                if (next < 0 || nodes[next].Kind != Kind.Open || (i > 0 && nodes[i - 1].Kind == Kind.Dot))
                    continue;
                List<Node> args = nodes[next].Children;
                Node[] call = Call(node.Text.ToUpperInvariant(), args);
                if (call != null)
                {
                    nodes.RemoveRange(i, next - i + 1);
                    nodes.InsertRange(i, call);
                    i += call.Length - 1;
                }
                else if (next > i + 1 && NoSpaceFunctions.Contains(node.Text))
                {
                    nodes.RemoveRange(i + 1, next - i - 1);
                }
            }

            Top(nodes);
        }

        /// <summary>The MariaDB nodes for a call of a SQL Server or Jet function, or null to keep it.</summary>
        private static Node[] Call(string name, List<Node> args)
        {
            List<List<Node>> parts;
            switch (name)
            {
                case "ISNULL":
                    return new[] { Node.Of(Kind.Word, "IFNULL"), Node.Group(args) };
                case "LEN":
                    return new[] { Node.Of(Kind.Word, "CHAR_LENGTH"), Node.Group(new List<Node> { Node.Of(Kind.Word, "RTRIM"), Node.Group(args) }) };
                case "CINT":
                    return Cast(args, "SIGNED");
                case "GETDATE":
                    return new[] { Node.Of(Kind.Word, "NOW"), Node.Group(args) };
                case "CONVERT":
                    parts = Split(args);
                    if (parts.Count < 2)
                        return null;
                    string type = MariaDbType(Text(parts[0]));
                    return type == null ? null : Cast(parts[1], type);
                case "DATEADD":
                    parts = Split(args);
                    string part = parts.Count == 3 ? DatePart(Text(parts[0])) : null;
                    if (part == null)
                        return null;
                    var dateAdd = new List<Node>(parts[2]);
                    dateAdd.Add(Node.Of(Kind.Comma, ","));
                    dateAdd.Add(Node.Of(Kind.Other, " INTERVAL "));
                    dateAdd.Add(Node.Group(parts[1]));
                    dateAdd.Add(Node.Of(Kind.Other, " " + part));
                    return new[] { Node.Of(Kind.Word, "DATE_ADD"), Node.Group(dateAdd) };
                case "YEAR":
                case "MONTH":
                case "DAY":
                    if (Split(args).Count != 1)
                        return null;
                    // SQL Server turns text into a date where a date is needed (German login:
                    // day.month.year); MariaDB reads only ISO text as a date.
                    var date = new List<Node> { Node.Of(Kind.Other, "CASE WHEN ") };
                    date.Add(Node.Group(args));
                    date.Add(Node.Of(Kind.Other, " LIKE '__.__.____' THEN STR_TO_DATE"));
                    date.Add(Node.Group(new List<Node> { Node.Group(args), Node.Of(Kind.Other, ", '%d.%m.%Y'") }));
                    date.Add(Node.Of(Kind.Other, " ELSE "));
                    date.Add(Node.Group(args));
                    date.Add(Node.Of(Kind.Other, " END"));
                    return new[] { Node.Of(Kind.Word, name), Node.Group(date) };
                default:
                    return null;
            }
        }

        private static Node[] Cast(List<Node> expression, string type)
        {
            var cast = new List<Node>(expression);
            cast.Add(Node.Of(Kind.Other, " AS " + type));
            return new[] { Node.Of(Kind.Word, "CAST"), Node.Group(cast) };
        }

        /// <summary>The arguments of a call, split at the commas outside parentheses.</summary>
        private static List<List<Node>> Split(List<Node> args)
        {
            var parts = new List<List<Node>> { new List<Node>() };
            foreach (Node node in args)
            {
                if (node.Kind == Kind.Comma)
                    parts.Add(new List<Node>());
                else
                    parts[parts.Count - 1].Add(node);
            }
            return parts;
        }

        private static string Text(List<Node> nodes)
        {
            var text = new StringBuilder();
            Write(nodes, text);
            return text.ToString().Trim();
        }

        /// <summary>The CAST type MariaDB takes for a SQL Server CONVERT type, or null.</summary>
        private static string MariaDbType(string type)
        {
            string t = type.Replace(" ", "").ToLowerInvariant();
            int paren = t.IndexOf('(');
            string baseType = paren < 0 ? t : t.Substring(0, paren);
            string length = paren < 0 ? "" : t.Substring(paren);
            switch (baseType)
            {
                case "int":
                case "integer":
                case "bigint":
                case "smallint":
                case "tinyint":
                    return "SIGNED";
                case "char":
                case "nchar":
                case "varchar":
                case "nvarchar":
                    return length == "(max)" ? "CHAR" : "CHAR" + length;
                case "decimal":
                case "numeric":
                    return "DECIMAL" + length;
                case "datetime":
                case "smalldatetime":
                    return "DATETIME";
                case "date":
                    return "DATE";
                case "float":
                case "real":
                    return "DOUBLE";
                default:
                    return null;
            }
        }

        private static string DatePart(string part)
        {
            switch (part.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "YEAR";
                case "quarter": case "qq": case "q": return "QUARTER";
                case "month": case "mm": case "m": return "MONTH";
                case "week": case "wk": case "ww": return "WEEK";
                case "day": case "dd": case "d": return "DAY";
                case "hour": case "hh": return "HOUR";
                case "minute": case "mi": case "n": return "MINUTE";
                case "second": case "ss": case "s": return "SECOND";
                default: return null;
            }
        }

        /// <summary>A German date literal ("31.12.2024", with or without time) as an ISO one.</summary>
        private static string IsoDate(string value)
        {
            DateTime date;
            if (value.Length < 8 || value.Length > 19 || !char.IsDigit(value[0]))
                return value;
            if (DateTime.TryParseExact(value, new[] { "d.M.yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (DateTime.TryParseExact(value, new[] { "d.M.yyyy H:mm", "d.M.yyyy H:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n, in this statement or subquery.</summary>
        private static void Top(List<Node> nodes)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                if (!IsWord(nodes[i], "SELECT"))
                    continue;
                int top = Next(nodes, i);
                if (top >= 0 && (IsWord(nodes[top], "DISTINCT") || IsWord(nodes[top], "ALL")))
                    top = Next(nodes, top);
                if (top < 0 || !IsWord(nodes[top], "TOP"))
                    continue;
                int count = Next(nodes, top);
                if (count < 0 || (nodes[count].Kind != Kind.Num && nodes[count].Kind != Kind.Open))
                    continue;
                Node limit = nodes[count];
                int end = count + 1;
                if (end < nodes.Count && nodes[end].Kind == Kind.Space)
                    end++;
                nodes.RemoveRange(top, end - top);
                int last = nodes.Count;
                while (last > 0 && (nodes[last - 1].Kind == Kind.Space || (nodes[last - 1].Kind == Kind.Other && nodes[last - 1].Text == ";")))
                    last--;
                nodes.InsertRange(last, limit.Kind == Kind.Open ? limit.Children : new List<Node> { limit });
                nodes.Insert(last, Node.Of(Kind.Other, " LIMIT "));
                return;
            }
        }

        private static void Write(List<Node> nodes, StringBuilder text)
        {
            foreach (Node node in nodes)
            {
                switch (node.Kind)
                {
                    case Kind.Str:
                        text.Append('\'').Append(node.Text.Replace("\\", "\\\\").Replace("'", "''")).Append('\'');
                        break;
                    case Kind.Ident:
                        text.Append('`').Append(node.Text.Replace("`", "``")).Append('`');
                        break;
                    case Kind.Param:
                        text.Append(ParameterName(node.Index));
                        break;
                    case Kind.Open:
                        text.Append('(');
                        Write(node.Children, text);
                        text.Append(')');
                        break;
                    default:
                        text.Append(node.Text);
                        break;
                }
            }
        }
    }
}
