/*
 * Builds INSERT and UPDATE text from field/value pairs queued with AddField, stores each statement
 * in SQLStatement, and runs them all in one transaction through ExecuteStatment. The calling order
 * is some AddField calls, then SqlInsert or SqlUpdate (which empties the field list), repeated as
 * needed, then ExecuteStatment. SqlSelect and SqlDelete run their text directly. Each database
 * call opens a new OLE DB connection to a local Access file and closes it afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;

namespace MiriZa
{
    class Mo_odb
    {
        ArrayList SqlField = null;
        ArrayList SQLStatement = null;

        private OleDbConnection con = null;
        private OleDbDataAdapter da = null;
        private OleDbCommand cmd = null;

        public Mo_odb()
        {
            SQLStatement = new ArrayList();
            SqlField = new ArrayList();
        }

        private void Connect()
        {
                // A new connection object is made on every call, so the State check always finds
                // it closed.
                con = new OleDbConnection("Provider = Microsoft.Jet.OleDb.4.0; Data Source = C:/MiriZa/dbAsset.mdb");
            if (con.State == System.Data.ConnectionState.Closed)
            {
                con.Open();
            }
        }

        private void DisConnect()
        {
            con.Close();
        }

        public void AddField(string _field, object _value)
        {
            // Pairs are kept in call order, and duplicate field names are not merged.
            SqlField.Add(new object[]{_field, _value});
        }

        /// <summary>
        /// At least one field must be queued, because the closing parentheses are added only with
        /// the last one. Every value is quoted as text with its single quotes doubled, and a null
        /// value becomes ''. For example, fields a=1 and b="O'K" on table T give "INSERT INTO
        /// T(a,b) VALUES('1','O''K');".
        /// </summary>
        public string SqlInsert(string tableName)
        {
            object[] Sqlfield = null;
            string Sqlstr = "INSERT INTO " + tableName + "(";
            string Sqlvalue = "VALUES(";

            for(int i = 0; i < SqlField.Count; i++)
            {
                    Sqlfield = (object[])SqlField[i];
                    if(i == SqlField.Count - 1)
                    {
                        Sqlstr = Sqlstr + Sqlfield[0]?.ToString() + ")";
                        Sqlvalue = Sqlvalue + "'" + Sqlfield[1]?.ToString().Replace("'", "''") + "');";
                    }
                    else
                    {
                        Sqlstr = Sqlstr + Sqlfield[0]?.ToString() + ",";
                        Sqlvalue = Sqlvalue + "'" + Sqlfield[1]?.ToString().Replace("'", "''") + "',"; 
                    }
                }
                    SQLStatement.Add(Sqlstr + " " + Sqlvalue);
                    SqlField.Clear();
                    return Sqlstr + " " + Sqlvalue;
                }

        /// <summary>
        /// Values are quoted the same way as in SqlInsert, and condition is appended after WHERE as
        /// given; for example, "UPDATE T SET a='1',b='2' WHERE id=5".
        /// </summary>
        public string SqlUpdate(string tableName,string condition)
        {
            object[] Sqlfield = null;
            string Sqlstr = "UPDATE " + tableName + " SET ";

            for(int i = 0; i < SqlField.Count; i++)
            {
                Sqlfield = (object[])SqlField[i];
                if(i == SqlField.Count-1)
                {
                    Sqlstr = Sqlstr + Sqlfield[0]?.ToString() + "='" + Sqlfield[1]?.ToString().Replace("'", "''") + "' ";
                }
                else
                {
                    Sqlstr = Sqlstr + Sqlfield[0]?.ToString() + "='" + Sqlfield[1]?.ToString().Replace("'", "''") + "',";
                }
            }
            SQLStatement.Add(Sqlstr + "WHERE " + condition);
            SqlField.Clear();
            return Sqlstr + "WHERE " + condition;
        }

        public DataSet SqlSelect(string _sql)
        {
            Connect();
            DataSet ds = new DataSet();
            
            try
            {
                da = new OleDbDataAdapter(_sql, con);
                // A timeout of 0 lets the command wait without limit.
                da.SelectCommand.CommandTimeout = 0;
                // If filling fails, the error is not raised and the DataSet comes back with
                // whatever tables it holds, possibly none.
                da.Fill(ds);
            }
            catch
            {
                    
            }
            DisConnect();
            return ds;
        }

        /// <summary>
        /// Runs any statement text in its own transaction. It returns 1 when the transaction is
        /// committed and 0 after a rollback.
        /// </summary>
        public int SqlDelete(string _sql)
        {
            int result = 0;

            Connect();
            OleDbTransaction trans = con.BeginTransaction();

            try
            {
                cmd = new OleDbCommand(_sql, con);
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
                trans.Commit();
                result++;
            }
            catch
            {
                trans.Rollback();
                result = 0;
            }
            DisConnect();

            return result;
        }

        private bool ExecuteQuery(ArrayList _sql)
        {
            bool result = false;
            string Sql = "";

            for(int i = 0; i < _sql.Count; i++)
            {
                // Statements are joined with no separator, so they reach the database as one
                // command text.
                Sql = Sql + _sql[i].ToString();
            }
            Connect();

            OleDbTransaction trans = con.BeginTransaction();

            try
            {
                cmd = new OleDbCommand(Sql, con);
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
                trans.Commit();
                result = true;
            }
            catch
            {
                trans.Rollback();
                result = false;
            }
            DisConnect();

            return result;
        }

        public bool ExecuteStatment()
        {
            bool result = ExecuteQuery(SQLStatement);
            // The queue is cleared whether or not the batch committed, so failed statements must
            // be built again to retry.
            SQLStatement.Clear();

            return result;
        }
    }
}
