// Stands in for the server side of the maker's SQL web service (the "NagaWS1.DB_*" classes
// that wr_WS1/2/3.Port10 call): runs each request on the local PostgreSQL 15 through Npgsql.
// Host, port, user and password come from the appSettings PgHost, PgPort, PgUser, PgPassword.
// Replies are what src/DB_SQL2.cs and PostgreSQL_WrsController.cs parse: a wr_ArrayParameter
// text [XML schema, XML data] for selects, a count for executes ("0" for nothing),
// "count,running number" for SQLExecuteRun2, and ErrorMark + message on failure.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

internal static class LocalSqlService
{
    // Starts with a count below 1, so callers that parse a count read a failure.
    internal const string ErrorMark = "-1,ERROR: ";
    private static readonly Dictionary<string, string> dbNames = new Dictionary<string, string>();
    private static readonly Dictionary<string, HashSet<string>> numCols = new Dictionary<string, HashSet<string>>();

    internal static string Call(string cClassPath, string cMethod, ArrayList aPara, string cDb)
    {
        try
        {
            using (NpgsqlConnection cn = new NpgsqlConnection(ConnString(Database(cClassPath, cDb))))
            {
                cn.Open();
                switch (cMethod)
                {
                    case "SQLSelectSchema": return Select(cn, new ArrayList { aPara[0] });
                    case "SQLSelectSchemaSet": return Select(cn, Unpack((string)aPara[0]));
                    case "SQLExecute": return Execute(cn, new ArrayList { aPara[0] });
                    case "SQLExecuteSet": return Execute(cn, Unpack((string)aPara[0]));
                    case "SQLExecuteRun": return Run(cn, (string)aPara[0], false);
                    case "SQLExecuteRun2": return Run(cn, (string)aPara[0], true);
                    default: return ErrorMark + cMethod + " is not served"; // no src caller reaches the others
                }
            }
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("SQL service " + cMethod + ": " + ex.Message);
            return ErrorMark + ex.Message.Replace(",", ";");
        }
    }

    private static string ConnString(string cDatabase)
    {
        var s = ConfigurationManager.AppSettings;
        return new NpgsqlConnectionStringBuilder
        {
            Host = s["PgHost"] ?? "127.0.0.1",
            Port = int.Parse(s["PgPort"] ?? "5432"),
            Username = s["PgUser"],
            Password = s["PgPassword"],
            Database = cDatabase
        }.ConnectionString;
    }

    // Logical name (DB_SQL2's "MIS1", "MIS1_T", "MIS66", or the class name after "DB_" for
    // wr_WS2/wr_WS3, e.g. "eProcurement") -> PostgreSQL database. MIS1/MIS1_T -> mis1,
    // eProcurement -> eprocurement. Another name (the per-year copies "MISxx") -> the database of
    // that lower-case name when it exists, else mis1: this machine holds one year's data only.
    private static string Database(string cClassPath, string cDb)
    {
        string cName = cDb;
        if (string.IsNullOrEmpty(cName))
        {
            cName = cClassPath.Substring(cClassPath.LastIndexOf('.') + 1);
            if (cName.StartsWith("DB_")) cName = cName.Substring(3);
        }
        string cLower = cName.ToLowerInvariant();
        if (cLower == "mis1" || cLower == "mis1_t") return "mis1";
        if (cLower == "eprocurement") return "eprocurement";
        lock (dbNames)
        {
            if (!dbNames.ContainsKey(cLower))
            {
                using (NpgsqlConnection cn = new NpgsqlConnection(ConnString("mis1")))
                using (NpgsqlCommand cmd = new NpgsqlCommand("select count(*) from pg_database where datname = @n", cn))
                {
                    cmd.Parameters.AddWithValue("n", cLower);
                    cn.Open();
                    dbNames[cLower] = Convert.ToInt64(cmd.ExecuteScalar()) > 0 ? cLower : "mis1";
                }
            }
            return dbNames[cLower];
        }
    }

    private static ArrayList Unpack(string cText) { return new wr_ArrayParameter().Deserialization(cText).getObject(); }

    private static string Select(NpgsqlConnection cn, ArrayList aSql)
    {
        DataSet ds = new DataSet();
        for (int i = 0; i < aSql.Count; i++)
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(Rewrite((string)aSql[i]), cn))
                da.Fill(ds, i == 0 ? "Table" : "Table" + i);
        StringWriter swSchema = new StringWriter(), swData = new StringWriter();
        ds.WriteXmlSchema(swSchema);
        ds.WriteXml(swData);
        return new wr_ArrayParameter(new ArrayList { swSchema.ToString(), swData.ToString() }).Serialization();
    }

    private static string Execute(NpgsqlConnection cn, ArrayList aSql)
    {
        int nCount = 0;
        using (NpgsqlTransaction tx = cn.BeginTransaction())
        {
            foreach (string cSql in aSql)
                using (NpgsqlCommand cmd = new NpgsqlCommand(Rewrite(cSql), cn, tx))
                    nCount += Math.Max(0, cmd.ExecuteNonQuery());
            tx.Commit();
        }
        return nCount.ToString();
    }

    // A wr_GenSQLStatement batch: the running number first (if any), then every statement, all in
    // one transaction. Repeatable read makes a second, concurrent taker of the same counter fail
    // instead of issuing the same number twice.
    private static string Run(NpgsqlConnection cn, string cBatch, bool lWithNo)
    {
        ArrayList aBatch = Unpack(cBatch);
        string cRunNo = "";
        int nCount = 0;
        using (NpgsqlTransaction tx = cn.BeginTransaction(aBatch[0] != null ? IsolationLevel.RepeatableRead : IsolationLevel.ReadCommitted))
        {
            if (aBatch[0] != null)
            {
                ArrayList r = Unpack((string)aBatch[0]); // pattern, select, update, column, digits, add
                long nNo = 0;
                using (NpgsqlCommand cmd = new NpgsqlCommand(Rewrite((string)r[1]), cn, tx))
                using (NpgsqlDataReader rd = cmd.ExecuteReader())
                {
                    if (!rd.Read()) throw new InvalidOperationException("no running-number row: " + r[1]);
                    int nCol = int.Parse((string)r[3]);
                    nNo = rd.IsDBNull(nCol) ? 0 : Convert.ToInt64(rd.GetValue(nCol));
                }
                nNo += int.Parse((string)r[5]);
                cRunNo = ((string)r[0]).Replace("$0", nNo.ToString(new string('0', int.Parse((string)r[4]))));
                using (NpgsqlCommand cmd = new NpgsqlCommand(Rewrite((string)r[2]), cn, tx))
                    cmd.ExecuteNonQuery();
            }
            for (int i = 1; i < aBatch.Count; i++)
            {
                ArrayList s = Unpack((string)aBatch[i]); // kind, table or SQL, where, name, value, ...
                NpgsqlCommand cmd;
                if ((string)s[0] == "S")
                    cmd = new NpgsqlCommand(Rewrite((string)s[1]), cn, tx);
                else
                {
                    cmd = new NpgsqlCommand(wr_Lib1.wr_GenSQLStatement.BuildSql(s, n => "@p" + n), cn, tx);
                    HashSet<string> aNum = NumericColumns(cn, tx, (string)s[1]);
                    for (int n = 0; 4 + 2 * n < s.Count; n++)
                    {
                        string cValue = (string)s[4 + 2 * n];
                        if (cValue != null && cValue.Contains("$0") && aBatch[0] != null)
                        {
                            if (cValue.Length > 1 && cValue.StartsWith("'") && cValue.EndsWith("'")) cValue = cValue.Substring(1, cValue.Length - 2);
                            cValue = cValue.Replace("$0", cRunNo);
                        }
                        // Blank text for a number column is 0, as SQL Server reads '' for a number.
                        if (cValue != null && cValue.Trim().Length == 0 && aNum.Contains(((string)s[3 + 2 * n]).ToLowerInvariant()))
                            cValue = "0";
                        // Untyped, so PostgreSQL reads the text as the column's type.
                        cmd.Parameters.Add(new NpgsqlParameter("p" + n, NpgsqlDbType.Unknown) { Value = (object)cValue ?? DBNull.Value });
                    }
                }
                using (cmd)
                    nCount += Math.Max(0, cmd.ExecuteNonQuery());
            }
            tx.Commit();
        }
        return lWithNo ? nCount + "," + cRunNo : nCount.ToString();
    }

    private static HashSet<string> NumericColumns(NpgsqlConnection cn, NpgsqlTransaction tx, string cTable)
    {
        string cKey = cn.Database + ":" + cTable.ToLowerInvariant();
        lock (numCols)
            if (numCols.ContainsKey(cKey)) return numCols[cKey];
        HashSet<string> a = new HashSet<string>();
        using (NpgsqlCommand cmd = new NpgsqlCommand("select a.attname from pg_attribute a join pg_type t on t.oid = a.atttypid " +
            "where a.attrelid = to_regclass(@t) and a.attnum > 0 and not a.attisdropped and t.typcategory = 'N'", cn, tx))
        {
            cmd.Parameters.AddWithValue("t", cTable);
            using (NpgsqlDataReader rd = cmd.ExecuteReader())
                while (rd.Read()) a.Add(rd.GetString(0));
        }
        lock (numCols) numCols[cKey] = a;
        return a;
    }

    // The only two T-SQL forms PostgreSQL cannot take as written (gaps/sql.md section 3):
    // "select [distinct] top N ..." -> "select [distinct] ... limit N" (the limit closes that
    // select, also inside a parenthesised subquery) and "delete <table> where" -> "delete from".
    internal static string Rewrite(string cSql)
    {
        cSql = Regex.Replace(cSql, @"^(\s*delete)\s+(?=\S)(?!from\b)", "$1 from ", RegexOptions.IgnoreCase);
        Match m;
        while ((m = Regex.Match(cSql, @"\bselect\s+(distinct\s+)?(top\s+(\d+)\s+)", RegexOptions.IgnoreCase)).Success)
        {
            int nEnd = cSql.Length, nDepth = 0;
            bool lQuote = false;
            for (int i = m.Index + m.Length; i < cSql.Length && nEnd == cSql.Length; i++)
            {
                char c = cSql[i];
                if (c == '\'') lQuote = !lQuote;
                else if (!lQuote && c == '(') nDepth++;
                else if (!lQuote && c == ')' && nDepth-- == 0) nEnd = i;
            }
            Group g = m.Groups[2];
            cSql = cSql.Substring(0, g.Index) + cSql.Substring(g.Index + g.Length, nEnd - g.Index - g.Length)
                 + " limit " + m.Groups[3].Value + " " + cSql.Substring(nEnd);
        }
        return cSql;
    }
}
