// SQL Server stand-in (tests and local runs only): the small token-aware rewrite of T-SQL into
// PostgreSQL SQL. String literals are left alone; what PostgreSQL lacks beyond this is met by the
// compatibility objects in compat.sql.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TdsStandIn
{
    /// <summary>
    /// Turns a T-SQL batch into PostgreSQL statements. Rewrite tokenizes the text and splits it on
    /// semicolons outside parentheses. RewriteStatement then applies Common, the edits that hold
    /// anywhere in a statement (database and schema names, COLLATE, index options, ISNULL,
    /// IDENTITY, TOP, CONVERT and CAST types). After that it applies one edit chosen by the first
    /// word: INSERT, DELETE, UPDATE TOP, CREATE TABLE, ALTER TABLE, or a UNION's ORDER BY. Emit
    /// joins the edited token list back into text. Each Stmt carries its kind, and query and DML
    /// statements also carry a one-byte command code.
    /// </summary>
    enum TK { Word, Str, Num, Param, Punct }

    sealed class Tok
    {
        public TK Kind;
        public string Text;
        public bool Space;      // whitespace before it
        public bool Quoted;     // was [bracketed] or "quoted"
        public Tok(TK k, string t, bool sp = true) { Kind = k; Text = t; Space = sp; }
        public bool Is(string w) => (Kind == TK.Word && !Quoted || Kind == TK.Punct) && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public override string ToString() => Text;
    }

    enum StmtKind { Query, Dml, Other, Skip }

    sealed class Stmt
    {
        public string Sql;
        public StmtKind Kind;
        public byte CurCmd;
    }

    static class SqlRewriter
    {
        static readonly HashSet<string> PgReserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "all","analyse","analyze","and","any","array","as","asc","asymmetric","both","case","cast","check","collate",
            "column","constraint","create","current_catalog","current_date","current_role","current_time",
            "current_timestamp","current_user","default","deferrable","desc","distinct","do","else","end","except",
            "false","fetch","for","foreign","from","grant","group","having","in","initially","intersect","into",
            "lateral","leading","limit","localtime","localtimestamp","not","null","offset","on","only","or","order",
            "placing","primary","references","returning","select","session_user","some","symmetric","table","then",
            "to","trailing","true","union","unique","user","using","variadic","when","where","window","with",
            "authorization","binary","collation","concurrently","cross","current_schema","freeze","full","ilike",
            "inner","is","isnull","join","left","like","natural","notnull","outer","overlaps","right","similar",
            "tablesample","verbose"
        };

        // ---------------------------------------------------------------- tokenizer
        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            bool space = false;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { space = true; i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    space = true; continue;
                }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 1; i += 2;
                    while (i < n && depth > 0)
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    }
                    space = true; continue;
                }
                Tok t;
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    int st = i; i++;
                    while (i < n)
                    {
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { i += 2; continue; } i++; break; }
                        i++;
                    }
                    t = new Tok(TK.Str, s.Substring(st, i - st));
                }
                else if (c == '[')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (s[i] == ']') { if (i + 1 < n && s[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    t = new Tok(TK.Word, sb.ToString()) { Quoted = true };
                }
                else if (c == '"')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (s[i] == '"') { if (i + 1 < n && s[i + 1] == '"') { sb.Append('"'); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    t = new Tok(TK.Word, sb.ToString()) { Quoted = true };
                }
                else if (c == '@')
                {
                    int st = i; i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    t = new Tok(TK.Param, s.Substring(st, i - st));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int st = i; i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    t = new Tok(TK.Word, s.Substring(st, i - st));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i; i++;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    t = new Tok(TK.Num, s.Substring(st, i - st));
                }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : null;
                    if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "||" || two == "::" || two == "!<" || two == "!>")
                    { t = new Tok(TK.Punct, two); i += 2; }
                    else { t = new Tok(TK.Punct, c.ToString()); i++; }
                }
                t.Space = space;
                space = false;
                list.Add(t);
            }
            return list;
        }

        static string Emit(List<Tok> toks)
        {
            var sb = new StringBuilder();
            Tok prev = null;
            foreach (var t in toks)
            {
                if (sb.Length > 0 && (t.Space || prev != null && prev.Kind != TK.Punct && t.Kind != TK.Punct)) sb.Append(' ');
                prev = t;
                if (t.Kind == TK.Word && t.Quoted)
                {
                    bool plain = t.Text.Length > 0 && (char.IsLetter(t.Text[0]) || t.Text[0] == '_')
                                 && t.Text.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '$')
                                 && !PgReserved.Contains(t.Text);
                    sb.Append(plain ? t.Text : "\"" + t.Text.ToLowerInvariant().Replace("\"", "\"\"") + "\"");
                }
                else sb.Append(t.Text);
            }
            return sb.ToString();
        }

        // ---------------------------------------------------------------- entry points
        /// <summary>Every identifier spelling in the text, for giving result columns back their case.</summary>
        public static Dictionary<string, string> Spellings(string tsql)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var t in Tokenize(tsql))
                if (t.Kind == TK.Word && !d.ContainsKey(t.Text)) d[t.Text] = t.Text;
            return d;
        }

        /// <summary>
        /// Names PostgreSQL gives a select item without an alias (COUNT(*) as "count", CASE as "case"):
        /// the words of the text that stand only as function calls (or CASE) and never after AS.
        /// SQL Server gives such columns no name.
        /// </summary>
        public static HashSet<string> UnnamedExpressionNames(string tsql)
        {
            var toks = Tokenize(tsql);
            var called = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "case" };
            var other = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < toks.Count; i++)
            {
                if (toks[i].Kind != TK.Word) continue;
                // a table-valued function (FROM dbo.f(...), a stored procedure's call) names no column
                int before = i > 1 && toks[i - 1].Text == "." ? i - 3 : i - 1;
                if (before >= 0 && (toks[before].Text.Equals("FROM", StringComparison.OrdinalIgnoreCase) || toks[before].Text.Equals("JOIN", StringComparison.OrdinalIgnoreCase))) continue;
                bool call = i + 1 < toks.Count && toks[i + 1].Text == "(";
                bool alias = i > 0 && toks[i - 1].Kind == TK.Word && toks[i - 1].Text.Equals("AS", StringComparison.OrdinalIgnoreCase);
                if (call && !alias) called.Add(toks[i].Text);
                else if (!toks[i].Text.Equals("case", StringComparison.OrdinalIgnoreCase) || alias) other.Add(toks[i].Text);
            }
            called.ExceptWith(other);
            return called;
        }

        public static List<Stmt> Rewrite(string tsql)
        {
            var all = Tokenize(tsql);
            var result = new List<Stmt>();
            var cur = new List<Tok>();
            int depth = 0;
            foreach (var t in all)
            {
                if (t.Kind == TK.Punct && t.Text == "(") depth++;
                if (t.Kind == TK.Punct && t.Text == ")") depth--;
                if (depth == 0 && t.Kind == TK.Punct && t.Text == ";")
                {
                    if (cur.Count > 0) result.Add(RewriteStatement(cur));
                    cur = new List<Tok>();
                    continue;
                }
                cur.Add(t);
            }
            if (cur.Count > 0) result.Add(RewriteStatement(cur));
            return result;
        }

        static Stmt RewriteStatement(List<Tok> t)
        {
            string first = t[0].Kind == TK.Word ? t[0].Text.ToUpperInvariant() : "";
            // SET, USE, PRINT and GO become Skip statements with no SQL. So SET NOCOUNT ON, a USE
            // or a PRINT has no effect here, unlike SQL Server, which applies the setting,
            // switches database or returns the message.
            if (first == "SET" || first == "USE" || first == "PRINT" || first == "GO")
                return new Stmt { Kind = StmtKind.Skip };

            if (first == "IF" && t.Count > 2)
            {
                int k = 1;
                bool not = false;
                if (t[k].Is("NOT")) { not = true; k++; }
                if (t[k].Is("EXISTS") && k + 1 < t.Count && t[k + 1].Is("("))
                {
                    int close = Close(t, k + 1);
                    var cond = t.GetRange(k + 1, close - k);
                    var body = t.GetRange(close + 1, t.Count - close - 1);
                    Common(cond);
                    var inner = RewriteStatement(body);
                    string sql = "DO $tsql$ BEGIN IF " + (not ? "NOT " : "") + "EXISTS " + Emit(cond) + " THEN " + inner.Sql + "; END IF; END $tsql$";
                    return new Stmt { Sql = sql, Kind = StmtKind.Other };
                }
            }

            Common(t);

            first = t[0].Kind == TK.Word ? t[0].Text.ToUpperInvariant() : "";
            var st = new Stmt { Kind = StmtKind.Other };
            switch (first)
            {
                case "SELECT": case "WITH": case "VALUES": st.Kind = StmtKind.Query; st.CurCmd = 0xC1; UnionOrderBy(t); break;
                case "INSERT": st.Kind = StmtKind.Dml; st.CurCmd = 0xC3; InsertInto(t); break;
                case "DELETE": st.Kind = StmtKind.Dml; st.CurCmd = 0xC4; t = DeleteFrom(t); break;
                case "UPDATE": st.Kind = StmtKind.Dml; st.CurCmd = 0xC5; t = UpdateTop(t); break;
                case "CREATE": CreateTable(t); break;
                case "ALTER": t = AlterTable(t); break;
            }
            st.Sql = Emit(t);
            return st;
        }

        // ---------------------------------------------------------------- helpers
        static int Close(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Kind != TK.Punct) continue;
                if (t[i].Text == "(") d++;
                else if (t[i].Text == ")") { d--; if (d == 0) return i; }
            }
            return t.Count - 1;
        }

        static Tok W(string s, bool sp = true) => new Tok(TK.Word, s, sp);
        static Tok P(string s, bool sp = false) => new Tok(TK.Punct, s, sp);

        /// <summary>Rewrites that apply anywhere in a statement.</summary>
        static void Common(List<Tok> t)
        {
            // CLUSTERED and NONCLUSTERED are dropped, so a clustered key becomes an ordinary
            // PostgreSQL index and the table rows are not kept in key order as SQL Server keeps
            // them.
            t.RemoveAll(x => x.Is("CLUSTERED") || x.Is("NONCLUSTERED"));
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                // SYVORIA.DBO.X / SYVORIA..X -> dbo.X
                if (x.Kind == TK.Word && x.Text.Equals("SYVORIA", StringComparison.OrdinalIgnoreCase)
                    && i + 2 < t.Count && t[i + 1].Is("."))
                {
                    if (t[i + 2].Is(".")) { t[i] = W("dbo", x.Space); t.RemoveAt(i + 1); continue; }
                    if (t[i + 2].Kind == TK.Word && i + 3 < t.Count && t[i + 3].Is("."))
                    { bool sp = x.Space; t.RemoveRange(i, 2); t[i].Space = sp; continue; }
                }
                if (x.Kind == TK.Word && x.Text.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Is("."))
                { t[i] = W("tsql_information_schema", x.Space); continue; }
                // COLLATE and the collation name after it are removed. Comparisons then use the
                // database's own collation rather than the named one that SQL Server would apply.
                if (x.Is("COLLATE") && i + 1 < t.Count) { t.RemoveRange(i, 2); i--; continue; }
                if ((x.Is("ON") || x.Is("TEXTIMAGE_ON") || x.Is("FILESTREAM_ON")) && i + 1 < t.Count && t[i + 1].Kind == TK.Word
                    && t[i + 1].Text.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase) && !(i + 2 < t.Count && t[i + 2].Is("KEY")))
                { t.RemoveRange(i, 2); i--; continue; }
                // Index options in WITH (...) are removed whole. IGNORE_DUP_KEY = ON therefore has
                // no effect, and a duplicate key fails the statement instead of being skipped with
                // a warning as in SQL Server.
                if (x.Is("WITH") && i + 2 < t.Count && t[i + 1].Is("(") && t[i + 2].Kind == TK.Word &&
                    new[] { "PAD_INDEX", "STATISTICS_NORECOMPUTE", "IGNORE_DUP_KEY", "ALLOW_ROW_LOCKS", "ALLOW_PAGE_LOCKS", "FILLFACTOR",
                            "SORT_IN_TEMPDB", "DROP_EXISTING", "ONLINE", "DATA_COMPRESSION", "OPTIMIZE_FOR_SEQUENTIAL_KEY" }
                        .Contains(t[i + 2].Text.ToUpperInvariant()))
                {
                    int c = Close(t, i + 1); t.RemoveRange(i, c - i + 1); i--; continue;
                }
                // WITH CHECK or WITH NOCHECK is dropped, so PostgreSQL checks existing rows when a
                // constraint is added, even where SQL Server's NOCHECK would leave them unchecked.
                if (x.Is("WITH") && i + 1 < t.Count && (t[i + 1].Is("CHECK") || t[i + 1].Is("NOCHECK")) && i + 2 < t.Count && (t[i + 2].Is("ADD") || t[i + 2].Is("CHECK")))
                { t.RemoveRange(i, 2); i--; continue; }
                if (x.Is("CHECK") && i + 1 < t.Count && t[i + 1].Is("CONSTRAINT") && i > 0 && !t[i - 1].Is(","))
                { t[i] = W("VALIDATE", x.Space); continue; }
                if ((x.Is("KEY") && i > 0 && t[i - 1].Is("PRIMARY") || x.Is("UNIQUE")) && i + 1 < t.Count && t[i + 1].Is("("))
                {
                    int c = Close(t, i + 1);
                    for (int j = c - 1; j > i + 1; j--)
                        if (t[j].Is("ASC") || t[j].Is("DESC")) { t.RemoveAt(j); }
                    continue;
                }
                if (x.Is("ISNULL") && i + 1 < t.Count && t[i + 1].Is("("))
                {
                    // ISNULL(a, '') takes the type of a, so '' becomes 0 when a is a number (compat.sql)
                    int c = Close(t, i + 1);
                    bool blank = c - 2 > i + 1 && t[c - 1].Kind == TK.Str && t[c - 1].Text == "''" && t[c - 2].Is(",");
                    t[i] = W(blank ? "dbo.tsql_isnull_blank" : "COALESCE", x.Space);
                    continue;
                }
                if (x.Is("IDENTITY"))
                {
                    // IDENTITY becomes a GENERATED BY DEFAULT identity, so explicit ids can be
                    // inserted without the SET IDENTITY_INSERT ON that SQL Server requires. For
                    // example, IDENTITY(1000,5) gives START WITH 1000 INCREMENT BY 5, and a bare
                    // IDENTITY gives 1 and 1.
                    string start = "1", inc = "1"; int len = 1;
                    if (i + 5 < t.Count && t[i + 1].Is("(") && t[i + 3].Is(",") && t[i + 5].Is(")"))
                    { start = t[i + 2].Text; inc = t[i + 4].Text; len = 6; }
                    t.RemoveRange(i, len);
                    t.InsertRange(i, Tokenize("GENERATED BY DEFAULT AS IDENTITY (START WITH " + start + " INCREMENT BY " + inc + ")"));
                    t[i].Space = true;
                    continue;
                }
                if (x.Is("SELECT")) SelectTop(t, i);
                // OUTER APPLY (subquery) [AS] alias -> LEFT JOIN LATERAL (subquery) AS alias ON TRUE
                if (x.Is("OUTER") && i + 2 < t.Count && t[i + 1].Is("APPLY") && t[i + 2].Is("("))
                {
                    int c = Close(t, i + 2), a = c + 1 < t.Count && t[c + 1].Is("AS") ? c + 2 : c + 1;
                    t[i] = W("LEFT JOIN", x.Space); t[i + 1] = W("LATERAL");
                    t.InsertRange(a + 1, new[] { W("ON"), W("TRUE") });
                }
            }
            // CONVERT / CAST (innermost first, so walk from the end)
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (t[i].Is("CONVERT") && i + 1 < t.Count && t[i + 1].Is("(")) Convert(t, i);
                else if (t[i].Is("CAST") && i + 1 < t.Count && t[i + 1].Is("("))
                {
                    int c = Close(t, i + 1);
                    int d = 0, asAt = -1;
                    for (int j = i + 2; j < c; j++)
                    {
                        if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--;
                        else if (d == 0 && t[j].Is("AS")) asAt = j;
                    }
                    if (asAt > 0) MapType(t, asAt + 1, false);
                }
            }
        }

        static List<Tok> Slice(List<Tok> t, int from, int to) => t.GetRange(from, to - from);

        static List<int> TopCommas(List<Tok> t, int open, int close)
        {
            var r = new List<int>(); int d = 0;
            for (int j = open + 1; j < close; j++)
            {
                if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--;
                else if (d == 0 && t[j].Is(",")) r.Add(j);
            }
            return r;
        }

        static readonly Dictionary<string, string> Styles = new Dictionary<string, string>
        {
            ["120"] = "YYYY-MM-DD HH24:MI:SS", ["20"] = "YYYY-MM-DD HH24:MI:SS", ["121"] = "YYYY-MM-DD HH24:MI:SS.MS",
            ["21"] = "YYYY-MM-DD HH24:MI:SS.MS", ["23"] = "YYYY-MM-DD", ["111"] = "YYYY/MM/DD", ["112"] = "YYYYMMDD",
            ["108"] = "HH24:MI:SS", ["8"] = "HH24:MI:SS", ["126"] = "YYYY-MM-DD\"T\"HH24:MI:SS.MS", ["102"] = "YYYY.MM.DD",
        };

        /// <summary>CONVERT(type, x[, style]) -> CAST(x AS type) or to_char(x, format).</summary>
        static void Convert(List<Tok> t, int i)
        {
            int open = i + 1, close = Close(t, open);
            var commas = TopCommas(t, open, close);
            if (commas.Count == 0) return;
            var type = Slice(t, open + 1, commas[0]);
            int valueEnd = commas.Count > 1 ? commas[1] : close;
            var value = Slice(t, commas[0] + 1, valueEnd);
            string style = commas.Count > 1 ? Emit(Slice(t, commas[1] + 1, close)).Trim() : null;
            List<Tok> repl;
            bool toText = type.Count > 0 && type[0].Kind == TK.Word && type[0].Text.ToUpperInvariant().Contains("CHAR");
            // Only the styles in Styles, and only with a character target type, become to_char.
            // For any other style the style is dropped and a plain CAST is made, whereas SQL
            // Server applies every style it defines (CONVERT(varchar, d, 103) gives dd/mm/yyyy
            // there but a default cast here).
            if (style != null && toText && Styles.TryGetValue(style, out var fmt))
            {
                repl = new List<Tok> { W("to_char", t[i].Space), P("(") };
                repl.AddRange(value);
                repl.Add(P(","));
                repl.Add(new Tok(TK.Str, "'" + fmt + "'"));
                repl.Add(P(")"));
            }
            else
            {
                repl = new List<Tok> { W("CAST", t[i].Space), P("(") };
                repl.AddRange(value);
                repl.Add(W("AS"));
                int at = repl.Count;
                repl.AddRange(type);
                if (type.Count > 0) repl[at].Space = true;
                repl.Add(P(")"));
                MapType(repl, at, false);
            }
            t.RemoveRange(i, close - i + 1);
            t.InsertRange(i, repl);
        }

        /// <summary>Maps a T-SQL type name at t[i] (with its (args)) to a PostgreSQL type.</summary>
        static void MapType(List<Tok> t, int i, bool ddl)
        {
            if (i >= t.Count || t[i].Kind != TK.Word) return;
            string name = t[i].Text.ToUpperInvariant();
            bool sp = t[i].Space;
            int argOpen = i + 1 < t.Count && t[i + 1].Is("(") ? i + 1 : -1;
            int argClose = argOpen > 0 ? Close(t, argOpen) : -1;
            string args = argOpen > 0 ? Emit(Slice(t, argOpen + 1, argClose)).Replace(" ", "") : null;
            bool max = args != null && args.Equals("MAX", StringComparison.OrdinalIgnoreCase);
            string repl;
            switch (name)
            {
                case "INT": case "INTEGER": repl = "integer"; break;
                case "TINYINT": repl = "smallint"; break;
                case "BIT": repl = "boolean"; break;
                case "MONEY": repl = "numeric(19,4)"; break;
                case "SMALLMONEY": repl = "numeric(10,4)"; break;
                // Any FLOAT(n) becomes double precision because its arguments are removed with the
                // name. SQL Server stores float(1) to float(24) as a 4-byte real.
                case "FLOAT": repl = "double precision"; break;
                // SQL Server's datetime rounds to .000, .003 or .007 seconds, while timestamp(3)
                // keeps whole milliseconds. A time ending in .002 is stored as .002 here but as
                // .003 there.
                case "DATETIME": repl = "timestamp(3)"; break;
                case "SMALLDATETIME": repl = "timestamp(0)"; break;
                // PostgreSQL timestamps hold at most 6 fractional digits, so datetime2(7), which
                // SQL Server allows, becomes timestamp(6). A bare DATETIME2 becomes timestamp,
                // which also has 6 digits, while SQL Server's default is 7.
                case "DATETIME2": repl = args != null ? "timestamp(" + Math.Min(6, int.Parse(args)) + ")" : "timestamp"; break;
                case "DATETIMEOFFSET": repl = "timestamptz"; break;
                // In DDL a VARCHAR with no length becomes varchar(1), as in SQL Server
                // declarations. In a CAST or CONVERT it becomes an unbounded varchar, whereas SQL
                // Server cuts to its default of 30 characters.
                case "VARCHAR": case "NVARCHAR": repl = max ? "text" : args != null ? "varchar(" + args + ")" : (ddl ? "varchar(1)" : "varchar"); break;
                // In a CAST or CONVERT, a CHAR with no length becomes unpadded varchar. SQL Server
                // gives char(30), padded with blanks.
                case "CHAR": case "NCHAR": repl = args != null ? "char(" + args + ")" : (ddl ? "char(1)" : "varchar"); break;
                case "TEXT": case "NTEXT": case "SYSNAME": case "SQL_VARIANT": repl = "text"; break;
                // TIMESTAMP and ROWVERSION become plain bytea columns. Unlike SQL Server, no value
                // is generated on insert or update.
                case "IMAGE": case "VARBINARY": case "BINARY": case "TIMESTAMP": case "ROWVERSION": repl = "bytea"; break;
                case "UNIQUEIDENTIFIER": repl = "uuid"; break;
                default: return;
            }
            int end = argOpen > 0 ? argClose : i;
            t.RemoveRange(i, end - i + 1);
            var toks = Tokenize(repl);
            toks[0].Space = sp;
            t.InsertRange(i, toks);
        }

        /// <summary>SELECT [DISTINCT] TOP n / TOP (n) ... -> SELECT ... LIMIT n at the end of that SELECT.</summary>
        static void SelectTop(List<Tok> t, int sel)
        {
            int k = sel + 1;
            if (k < t.Count && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
            if (k >= t.Count || !t[k].Is("TOP")) return;
            List<Tok> n;
            int endTop;
            if (k + 1 < t.Count && t[k + 1].Is("("))
            {
                int c = Close(t, k + 1);
                n = Slice(t, k + 2, c);
                endTop = c;
            }
            else { n = Slice(t, k + 1, k + 2); endTop = k + 1; }
            t.RemoveRange(k, endTop - k + 1);
            // find the end of this SELECT: the ')' closing its level, or the end
            int d = 0, at = t.Count;
            for (int j = sel + 1; j < t.Count; j++)
            {
                if (t[j].Is("(")) d++;
                else if (t[j].Is(")")) { if (d == 0) { at = j; break; } d--; }
            }
            var ins = new List<Tok> { W("LIMIT") };
            foreach (var x in n) ins.Add(new Tok(x.Kind, x.Text, false) { Quoted = x.Quoted });
            ins[1].Space = true;
            t.InsertRange(at, ins);
        }

        static void InsertInto(List<Tok> t)
        {
            if (t.Count > 1 && !t[1].Is("INTO")) t.Insert(1, W("INTO"));
        }

        /// <summary>T-SQL DELETE forms: DELETE X WHERE.. (no FROM) and DELETE alias FROM T AS alias JOIN ...</summary>
        static List<Tok> DeleteFrom(List<Tok> t)
        {
            if (t.Count < 2) return t;
            if (t[1].Is("FROM"))
            {
                // DELETE FROM X FROM ... (second FROM) is not handled
                return t;
            }
            // target name (maybe dotted)
            int k = 1;
            var target = new List<Tok> { t[k] };
            while (k + 2 < t.Count && t[k + 1].Is(".")) { target.Add(t[k + 1]); target.Add(t[k + 2]); k += 2; }
            int after = k + 1;
            if (after < t.Count && t[after].Is("FROM"))
            {
                string alias = target[target.Count - 1].Text;
                var rest = Slice(t, after + 1, t.Count);
                List<Tok> table = target;
                for (int j = 0; j + 1 < rest.Count; j++)
                {
                    if (rest[j].Is("AS") && rest[j + 1].Kind == TK.Word && rest[j + 1].Text.Equals(alias, StringComparison.OrdinalIgnoreCase) && j > 0)
                    {
                        int s = j - 1;
                        while (s >= 2 && rest[s - 1].Is(".")) s -= 2;
                        table = Slice(rest, s, j);
                        break;
                    }
                }
                var r = new List<Tok> { W("DELETE", t[0].Space), W("FROM") };
                foreach (var x in table) r.Add(new Tok(x.Kind, x.Text, false) { Quoted = x.Quoted });
                r[2].Space = true;
                r.AddRange(Tokenize(" WHERE ctid IN (SELECT " + alias + ".ctid FROM"));
                r.AddRange(rest);
                r.Add(P(")"));
                return r;
            }
            t.Insert(1, W("FROM"));
            return t;
        }

        /// <summary>UPDATE TOP (n) T SET ... [WHERE c] -> UPDATE T SET ... WHERE ctid IN (SELECT ctid FROM T [WHERE c] LIMIT n FOR UPDATE SKIP LOCKED)</summary>
        static List<Tok> UpdateTop(List<Tok> t)
        {
            if (t.Count < 4 || !t[1].Is("TOP")) return t;
            List<Tok> n; int k;
            if (t[2].Is("(")) { int c = Close(t, 2); n = Slice(t, 3, c); k = c + 1; }
            else { n = Slice(t, 2, 3); k = 3; }
            int setAt = -1;
            for (int j = k; j < t.Count; j++) if (t[j].Is("SET")) { setAt = j; break; }
            if (setAt < 0) return t;
            var table = Slice(t, k, setAt);
            int d = 0, whereAt = -1;
            for (int j = setAt; j < t.Count; j++)
            {
                if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--;
                else if (d == 0 && t[j].Is("WHERE")) { whereAt = j; break; }
            }
            var r = new List<Tok> { W("UPDATE", t[0].Space) };
            r.AddRange(table);
            r.AddRange(Slice(t, setAt, whereAt < 0 ? t.Count : whereAt));
            r.AddRange(Tokenize(" WHERE ctid IN (SELECT ctid FROM"));
            r.AddRange(table);
            if (whereAt >= 0) r.AddRange(Slice(t, whereAt, t.Count));
            r.Add(W("LIMIT"));
            foreach (var x in n) r.Add(new Tok(x.Kind, x.Text, true) { Quoted = x.Quoted });
            // SKIP LOCKED passes over rows that other transactions hold locked. An UPDATE TOP in
            // SQL Server waits for such rows unless given a READPAST hint.
            r.AddRange(Tokenize(" FOR UPDATE SKIP LOCKED)"));
            return r;
        }

        static string FormatType(string pgType)
        {
            string x = Regex.Replace(pgType.ToLowerInvariant(), @"\s+", "");
            var m = Regex.Match(x, @"^(varchar|char|decimal|numeric|timestamp)\((.*)\)$");
            if (m.Success)
            {
                switch (m.Groups[1].Value)
                {
                    case "varchar": return "character varying(" + m.Groups[2].Value + ")";
                    case "char": return "character(" + m.Groups[2].Value + ")";
                    case "timestamp": return "timestamp(" + m.Groups[2].Value + ") without time zone";
                    default: return "numeric(" + m.Groups[2].Value + ")";
                }
            }
            if (x == "doubleprecision") return "double precision";
            if (x == "varchar") return "character varying";
            return x;
        }

        /// <summary>
        /// SELECT .. UNION SELECT .. ORDER BY T.COL: SQL Server lets the ORDER BY of a UNION name the first
        /// SELECT's columns with their table alias; PostgreSQL wants output columns. Such items become
        /// the position of the matching output column (or the bare column name).
        /// </summary>
        static void UnionOrderBy(List<Tok> t)
        {
            int d = 0, orderAt = -1;
            bool union = false;
            for (int j = 0; j < t.Count; j++)
            {
                if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--;
                else if (d == 0 && (t[j].Is("UNION") || t[j].Is("EXCEPT") || t[j].Is("INTERSECT"))) union = true;
                else if (d == 0 && t[j].Is("ORDER") && j + 1 < t.Count && t[j + 1].Is("BY")) orderAt = j;
            }
            if (!union || orderAt < 0) return;
            // first SELECT's list
            int start = 1;
            if (t[start].Is("DISTINCT") || t[start].Is("ALL")) start++;
            int from = -1; d = 0;
            for (int j = start; j < t.Count; j++)
            {
                if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--;
                else if (d == 0 && t[j].Is("FROM")) { from = j; break; }
            }
            if (from < 0) return;
            var keys = new List<string>(); var outs = new List<string>();
            foreach (var item in SplitTop(t, start, from))
            {
                var it = item;
                string alias = null;
                if (it.Count >= 3 && it[it.Count - 2].Is("AS")) { alias = it[it.Count - 1].Text; it = it.GetRange(0, it.Count - 2); }
                else if (it.Count >= 2 && it[it.Count - 1].Is("END")) { }
                else if (it.Count >= 2 && it[it.Count - 1].Kind == TK.Word && !it[it.Count - 2].Is(".") && it[it.Count - 2].Kind != TK.Punct || it.Count >= 2 && it[it.Count - 1].Kind == TK.Word && it[it.Count - 2].Is(")"))
                { alias = it[it.Count - 1].Text; it = it.GetRange(0, it.Count - 1); }
                keys.Add(Emit(it).Replace(" ", "").ToUpperInvariant());
                outs.Add((alias ?? it[it.Count - 1].Text).ToUpperInvariant());
            }
            int end = t.Count; d = 0;
            for (int j = orderAt + 2; j < t.Count; j++)
            {
                if (t[j].Is("(")) d++; else if (t[j].Is(")")) { if (d == 0) { end = j; break; } d--; }
                else if (d == 0 && (t[j].Is("LIMIT") || t[j].Is("OFFSET") || t[j].Is("FOR"))) { end = j; break; }
            }
            var items = SplitTop(t, orderAt + 1, end);
            var res = new List<Tok>();
            foreach (var item in items)
            {
                var it = item;
                var dir = new List<Tok>();
                if (it.Count > 1 && (it[it.Count - 1].Is("ASC") || it[it.Count - 1].Is("DESC"))) { dir.Add(it[it.Count - 1]); it = it.GetRange(0, it.Count - 1); }
                string key = Emit(it).Replace(" ", "").ToUpperInvariant();
                int pos = keys.IndexOf(key);
                if (pos < 0 && it.Count == 3 && it[1].Is(".")) pos = outs.IndexOf(it[2].Text.ToUpperInvariant());
                if (pos >= 0) it = new List<Tok> { new Tok(TK.Num, (pos + 1).ToString(CultureInfo.InvariantCulture)) };
                else if (it.Count == 3 && it[1].Is(".")) it = new List<Tok> { it[2] };
                if (res.Count > 0) res.Add(P(","));
                it[0].Space = true;
                res.AddRange(it); res.AddRange(dir);
            }
            t.RemoveRange(orderAt + 2, end - orderAt - 2);
            t.InsertRange(orderAt + 2, res);
        }

        static List<List<Tok>> SplitTop(List<Tok> t, int from, int to)
        {
            var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
            for (int j = from + (t[from].Is("BY") || t[from].Is("SELECT") ? 1 : 0); j < to; j++)
            {
                if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--;
                if (d == 0 && t[j].Is(",")) { r.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[j]);
            }
            if (cur.Count > 0) r.Add(cur);
            return r;
        }

        static readonly HashSet<string> ConstraintWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX", "PERIOD" };

        /// <summary>CREATE TABLE name ( col type ..., CONSTRAINT ... ): map the column types.</summary>
        static void CreateTable(List<Tok> t)
        {
            if (t.Count < 4 || !t[1].Is("TABLE")) return;
            int open = -1;
            for (int j = 2; j < t.Count; j++) if (t[j].Is("(")) { open = j; break; }
            if (open < 0) return;
            // "col type NULL CONSTRAINT pk PRIMARY KEY (..)" (no comma, which SQL Server takes): add the comma
            {
                int d = 0;
                for (int j = open + 1; j < t.Count; j++)
                {
                    if (t[j].Is("(")) d++; else if (t[j].Is(")")) { if (d == 0) break; d--; }
                    else if (d == 0 && t[j].Is("CONSTRAINT") && !t[j - 1].Is(",") && !t[j - 1].Is("(") && j + 2 < t.Count
                             && (t[j + 2].Is("PRIMARY") || t[j + 2].Is("UNIQUE") || t[j + 2].Is("FOREIGN")))
                    { t.Insert(j, P(",")); j++; }
                }
            }
            // items at depth 1; walk from the back so indexes stay valid
            int close = Close(t, open);
            var starts = new List<int> { open + 1 };
            foreach (var c in TopCommas(t, open, close)) starts.Add(c + 1);
            for (int s = starts.Count - 1; s >= 0; s--)
            {
                int a = starts[s];
                if (a + 1 >= t.Count || t[a].Kind != TK.Word || ConstraintWords.Contains(t[a].Text) && !t[a].Quoted) continue;
                if (t[a + 1].Is("AS")) continue;
                MapType(t, a + 1, true);
            }
        }

        /// <summary>ALTER TABLE t ALTER COLUMN c type [NULL|NOT NULL]; ALTER TABLE t ADD c type, d type.</summary>
        static List<Tok> AlterTable(List<Tok> t)
        {
            if (t.Count < 4 || !t[1].Is("TABLE")) return t;
            int k = 2;
            while (k + 2 < t.Count && t[k + 1].Is(".")) k += 2;
            k++;
            if (k + 3 < t.Count && t[k].Is("ALTER") && t[k + 1].Is("COLUMN"))
            {
                var col = t[k + 2];
                string table = Emit(Slice(t, 2, k)).ToLowerInvariant();
                MapType(t, k + 3, true);
                t.Insert(k + 3, W("TYPE"));
                int typeEnd = t.Count;
                if (t[t.Count - 1].Is("NULL")) typeEnd = t[t.Count - 2].Is("NOT") ? t.Count - 2 : t.Count - 1;
                string want = FormatType(Emit(Slice(t, k + 4, typeEnd)));
                // trailing NULL / NOT NULL
                int e = t.Count;
                if (e >= 2 && t[e - 1].Is("NULL") && t[e - 2].Is("NOT"))
                {
                    t.RemoveRange(e - 2, 2);
                    t.Add(P(","));
                    t.AddRange(Tokenize(" ALTER COLUMN"));
                    t.Add(new Tok(col.Kind, col.Text) { Quoted = col.Quoted });
                    t.AddRange(Tokenize(" SET NOT NULL"));
                }
                else if (t[e - 1].Is("NULL")) t.RemoveAt(e - 1);
                // PostgreSQL will not change the type of a column a view reads; SQL Server will. When the
                // column has that type already (the schema is loaded in its final state), let it pass.
                var r = Tokenize("DO $tsql$ BEGIN");
                r.AddRange(t);
                r.AddRange(Tokenize("; EXCEPTION WHEN feature_not_supported THEN IF (SELECT format_type(a.atttypid, a.atttypmod) FROM pg_attribute a WHERE a.attrelid = to_regclass('"
                    + table.Replace("'", "''") + "') AND a.attname = '" + col.Text.ToLowerInvariant().Replace("'", "''") + "') IS DISTINCT FROM '" + want + "' THEN RAISE; END IF; END $tsql$"));
                return r;
            }
            if (k + 2 < t.Count && t[k].Is("ADD") && t[k + 1].Kind == TK.Word && !(ConstraintWords.Contains(t[k + 1].Text) && !t[k + 1].Quoted))
            {
                // ADD a type, b type -> ADD a type, ADD b type
                int d = 0;
                var commas = new List<int>();
                for (int j = k + 1; j < t.Count; j++)
                {
                    if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--;
                    else if (d == 0 && t[j].Is(",")) commas.Add(j);
                }
                for (int c = commas.Count - 1; c >= 0; c--)
                {
                    int a = commas[c] + 1;
                    if (a + 1 < t.Count && !(ConstraintWords.Contains(t[a].Text) && !t[a].Quoted)) MapType(t, a + 1, true);
                    t.Insert(a, W("ADD"));
                }
                MapType(t, k + 2, true);
            }
            return t;
        }
    }
}
