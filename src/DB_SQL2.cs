/*
 * Forwards SQL calls through wr_WS1.Port10 to a remote "namespace.class" target, like the other
 * wrappers, but also passes a database name as a fifth Port10 argument on every call. setClass
 * stores all three values, and the calls depend on them. Replies come back as raw strings, as
 * Int32 values parsed from the reply, or as DataSets rebuilt from a serialized schema and data
 * pair. Statement lists are serialized with wr_ArrayParameter into a single parameter, and each
 * call creates its own wr_WS1.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace MiriZa
{
    public class DB_SQL2_WS
    {
        private string cNamespace = "WS_WRS1";
        private string cClass = "";
        /// <summary>
        /// The database name is appended to every Port10 call. It stays empty until setClass
        /// assigns it, and the empty string is then sent as is.
        /// </summary>
        private string cDB = "";

        /// <summary>
        /// For example, ("NagaWS1", "DB_MIS0", "MIS1") makes every call target "NagaWS1.DB_MIS0"
        /// and pass "MIS1" as the database argument.
        /// </summary>
        public void setClass(string cNamespaceName, string cClassName,string cDb)
        {
            cNamespace = cNamespaceName;
            cClass = cClassName;
            cDB = cDb;
        }
        public string SQLSelect(string cSmt)
        {
            wr_WS1 ws = new wr_WS1();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            // This is the five-argument Port10 form. The final cDB argument is what separates this
            // class from the plain wrappers that use the same operation names.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelect", oPara,cDB);
            return cReturn;
       }
        public DataSet DataSetSelect(string cSmt)
        {
            DataSet ds = new DataSet();
            wr_WS1 ws1 = new wr_WS1();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            // The reply carries the XML schema and data for the statement, run against the
            // database named by cDB.
            string cReturn = ws1.Port10(cNamespace + "." + cClass, "", "SQLSelectSchema", oPara, cDB);

            // Replies that CheckError flags, and the bare reply "0", both leave ds empty. Only
            // other replies are deserialized.
            if (!ws1.CheckError(cReturn))
            {
                if (!(cReturn.Trim().Equals("0")))
                {
                    try
                    {
                        wr_ArrayParameter oP = new wr_ArrayParameter();
                        oP = oP.Deserialization(cReturn);
                        oPara = oP.getObject();

                        // Element 0 must be the schema, and element 1 is read only when it exists.
                        // Any exception during deserialization or XML reading is caught, leaving
                        // ds partly or wholly empty.
                        ds.ReadXmlSchema(new StringReader(oPara[0].ToString()));
                        if (oPara.Count>1)
                        {
                            ds.ReadXml(new StringReader(oPara[1].ToString()));
                        }
                    }
                    catch
                    { }
                }
            }
            return ds;
        }
        //-------------
        public DataSet DataSetSelect(ArrayList aStmt)
        {
            DataSet ds = new DataSet();
            wr_WS1 ws = new wr_WS1();

            // All statements are combined into one serialized string, because SQLSelectSchemaSet
            // receives a single parameter. The reply is decoded as in the single-statement
            // overload.
            wr_ArrayParameter oPara = new wr_ArrayParameter(aStmt);
            string cPara = oPara.Serialization();
            oPara = null;

            ArrayList oPara2 = new ArrayList();
            oPara2.Add(cPara);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectSchemaSet", oPara2, cDB);

            if (!ws.CheckError(cReturn))
            {
                if (!(cReturn.Trim().Equals("0")))
                {
                    try
                    {
                        wr_ArrayParameter oP = new wr_ArrayParameter();
                        oP = oP.Deserialization(cReturn);
                        oPara2 = oP.getObject();

                        ds.ReadXmlSchema(new StringReader(oPara2[0].ToString()));
                        if (oPara2.Count > 1)
                        {
                            ds.ReadXml(new StringReader(oPara2[1].ToString()));
                        }
                    }
                    catch
                    { }
                }
            }
            return ds;
        }

        public string SQLSelectRow(string cSmt)
        {
            wr_WS1 ws = new wr_WS1();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "","SQLSelectRow", oPara,cDB);
            return cReturn;
        }
        public string SQLSelectRow2(string cSmt,string cField)
        {
            wr_WS1 ws = new wr_WS1();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);
            oPara.Add(cField);

            // The parameter order is statement, then cField, followed by the database name as the
            // separate fifth Port10 argument.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRow2", oPara, cDB);
            return cReturn;
        }
        //-------------
        public string SQLSelectRowSet(string cSmt)
        {
            wr_WS1 ws = new wr_WS1();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRowSet", oPara, cDB);
            return cReturn;
        }
        //-------------
        public string SQLSelectRowSet2(string cSmt, string cField)
        {
            wr_WS1 ws = new wr_WS1();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);
            oPara.Add(cField);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRowSet2", oPara, cDB);
            return cReturn;
        }
        //-------------
        public Int32 SQLExecute(string cSmt)
        {
            wr_WS1 ws = new wr_WS1();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecute", oPara, cDB);

            Int32 nReturn = 0;
            try
            {
                // A reply that is not an integer leaves 0. For example, "12" returns 12, while
                // "ERROR" or null returns 0.
                nReturn = Int32.Parse(cReturn);
            }
            catch
            { }
            return nReturn;
        }
        //-------------
        public Int32 SQLExecute(ArrayList aStmt)
        {
            wr_WS1 ws = new wr_WS1();

            wr_ArrayParameter oPara = new wr_ArrayParameter(aStmt);
            string cPara = oPara.Serialization();
            oPara = null;

            ArrayList oPara2 = new ArrayList();
            oPara2.Add(cPara);

            // The batch is sent under SQLExecuteSet as one serialized string, together with cDB.
            // The reply is parsed to an Int32, with 0 on failure.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteSet", oPara2, cDB);

            Int32 nReturn = 0;
            try
            {
                nReturn = Int32.Parse(cReturn);
            }
            catch
            { }
            return nReturn;
        }
        //-------------
        public Int32 SQLExecuteRun(string xStmt)
        {
            wr_WS1 ws = new wr_WS1();

            ArrayList oPara = new ArrayList();
            oPara.Add(xStmt);

            // This call is identical to SQLExecute apart from the operation name SQLExecuteRun.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteRun", oPara, cDB);

            Int32 nReturn = 0;
            try
            {
                nReturn = Int32.Parse(cReturn);
            }
            catch
            { }
            return nReturn;
        }
        //-------------
        public string SQLExecuteRun2(string xStmt)
        {
            wr_WS1 ws = new wr_WS1();

            ArrayList oPara = new ArrayList();
            oPara.Add(xStmt);

            // The reply of SQLExecuteRun2 is returned unparsed, so it may hold text that
            // SQLExecuteRun would have reduced to 0.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteRun2", oPara, cDB);
            return cReturn;
        }
    }
}
