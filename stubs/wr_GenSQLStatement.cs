// Stands in for the maker library's wr_Lib1.wr_GenSQLStatement: collects insert/update/delete
// statements (column = value pairs) and raw SQL into one batch, plus at most one running
// number request, and packs them into the string that DB_MIS1.SQLExecuteRun/SQLExecuteRun2
// send. The values stay apart from the SQL text; the local service (LocalSqlService) runs
// them as parameters in one transaction. src names the class bare in files without
// `using wr_Lib1`, so the global class at the end makes the same class visible there.
using System;
using System.Collections;
using System.Globalization;

namespace wr_Lib1
{
    public class wr_GenSQLStatement
    {
        private ArrayList aFields = new ArrayList();     // name, value, name, value, ... for the next create*
        private ArrayList aStatements = new ArrayList(); // each a wr_ArrayParameter text: kind, table or SQL, where, pairs
        private string cRunning = null;

        public void AddField(string cField, string cValue) { aFields.Add(cField); aFields.Add(cValue); }
        public void AddField(string cField, double nValue) { AddField(cField, nValue.ToString("R", CultureInfo.InvariantCulture)); }
        public void AddField(string cField, int nValue) { AddField(cField, nValue.ToString(CultureInfo.InvariantCulture)); }
        public void AddField(string cField, char cValue) { AddField(cField, cValue.ToString()); }

        public void createInsert(string cTable) { Add("I", cTable, ""); }
        public void createUpdate(string cTable, string cWhere) { Add("U", cTable, cWhere); }
        public void createDelete(string cTable, string cWhere) { Add("D", cTable, cWhere); }
        public void AddStatement(string cSql) { aStatements.Add(new wr_ArrayParameter(new ArrayList { "S", cSql, "" }).Serialization()); }

        // Running number for the '$0' placeholder in field values. From the callers
        // (e.g. ("67AF$0", "select Byear,AR2_No from mis.AssetRunNo2",
        // "update mis.AssetRunNo2 set AR2_No=AR2_No+1", 1, 4, 1)): nColumn is the column of the
        // counter in the select's first row, nDigits the zero-padded width of the number, nAdd what
        // is added to the counter read to give the number issued (the update moves the counter on).
        // cPattern's own "$0" takes the padded number; the result fills every '$0' value.
        public void setRunning(string cPattern, string cSelect, string cUpdate, int nColumn, int nDigits, int nAdd)
        {
            ArrayList a = new ArrayList { cPattern, cSelect, cUpdate, nColumn, nDigits, nAdd };
            cRunning = new wr_ArrayParameter(a).Serialization();
        }

        public void ClearStatement() { aStatements.Clear(); aFields.Clear(); cRunning = null; }

        // The batch as SQL text, values written in as literals (callers log it to a file).
        public ArrayList getStatement()
        {
            ArrayList aSql = new ArrayList();
            foreach (string cStmt in aStatements)
            {
                ArrayList a = new wr_ArrayParameter().Deserialization(cStmt).getObject();
                aSql.Add(BuildSql(a, n => a[4 + 2 * n] == null ? "null" : "'" + a[4 + 2 * n].ToString().Replace("'", "''") + "'"));
            }
            return aSql;
        }

        public string Serialization()
        {
            ArrayList a = new ArrayList { cRunning };
            a.AddRange(aStatements);
            return new wr_ArrayParameter(a).Serialization();
        }

        private void Add(string cKind, string cTableOrSql, string cWhere)
        {
            ArrayList a = new ArrayList { cKind, cTableOrSql, cWhere };
            a.AddRange(aFields);
            aFields.Clear();
            aStatements.Add(new wr_ArrayParameter(a).Serialization());
        }

        // SQL text of one unpacked statement (kind, table or SQL, where, name, value, ...);
        // fValue(n) writes the n-th value (a parameter name or a literal).
        internal static string BuildSql(ArrayList a, Func<int, string> fValue)
        {
            string cKind = (string)a[0], cTable = (string)a[1], cWhere = (string)a[2];
            if (cKind == "S") return cTable;
            if (cKind == "D") return "delete from " + cTable + " where " + cWhere;
            int nCount = (a.Count - 3) / 2;
            string[] aNames = new string[nCount], aValues = new string[nCount];
            for (int n = 0; n < nCount; n++) { aNames[n] = (string)a[3 + 2 * n]; aValues[n] = fValue(n); }
            if (cKind == "I")
                return "insert into " + cTable + " (" + string.Join(",", aNames) + ") values (" + string.Join(",", aValues) + ")";
            for (int n = 0; n < nCount; n++) aValues[n] = aNames[n] + "=" + aValues[n];
            return "update " + cTable + " set " + string.Join(",", aValues) + " where " + cWhere;
        }
    }
}

// The same class under its bare name for MiriZa files that have no `using wr_Lib1`.
public class wr_GenSQLStatement : wr_Lib1.wr_GenSQLStatement { }
