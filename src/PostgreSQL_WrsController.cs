/*
 * Defines subclasses that each fix a remote class name in their constructor, plus two wrappers
 * that turn SQL calls into Port10 requests. DB_PosgreSQL_WS sends them through wr_WS3, and
 * DB_SQL_WS through wr_WS2, with both defaulting to namespace NagaWS1. The DB_MIS subclasses built
 * on DB_SQL2_WS instead share the class DB_MIS0 and pass a database name. Every call creates its
 * own service object, packs its arguments into an ArrayList, and returns the raw reply, an Int32
 * parsed from it, or a DataSet rebuilt from serialized schema and data. One SQLSelect overload
 * caches a successful reply in a local file encrypted with the CPU id, and serves later calls from
 * that file.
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
    public class DB_REG01 : DB_PosgreSQL_WS
    {
        public DB_REG01()
        {
            // These subclasses differ only in the class part. Here every call goes to
            // "NagaWS1.DB_REG01".
            setClass("NagaWS1", "DB_REG01");
         }
    }
    public class DB_FIN01 : DB_PosgreSQL_WS
    {
        public DB_FIN01()
        {
            // The class part is "DB_FIN01P", not the type's own name, so calls go to
            // "NagaWS1.DB_FIN01P".
            setClass("NagaWS1", "DB_FIN01P");
        }
    }
    public class DB_ePersonnel : DB_PosgreSQL_WS
    {
        public DB_ePersonnel()
        {
            setClass("NagaWS1", "DB_ePersonnel");
        }
    }
    public class DB_eProcurement : DB_PosgreSQL_WS
    {
        public DB_eProcurement()
        {
            setClass("NagaWS1", "DB_eProcurement");
        }
    }
    public class DB_eBudget1 : DB_PosgreSQL_WS
    {
        public DB_eBudget1()
        {
            setClass("NagaWS1", "DB_eBudget1");
        }
    }
    public class DB_PG_WS : DB_PosgreSQL_WS
    {
        /// <summary>
        /// The caller's string becomes the class part directly. For example, new DB_PG_WS("DB_X")
        /// targets "NagaWS1.DB_X", and an empty string leaves only "NagaWS1.".
        /// </summary>
        public DB_PG_WS(string cDatabase)
        {
            setClass("NagaWS1", cDatabase);
        }
    }
    //-----------------------------------------
    public class DB_PosgreSQL_WS
    {
        /// <summary>
        /// This default is shared with DB_SQL_WS. With an empty cClass, the target is "NagaWS1."
        /// until setClass runs.
        /// </summary>
        private string cNamespace = "NagaWS1";
        private string cClass = "";

        public void setClass(string cNamespaceName, string cClassName)
        {
            cNamespace = cNamespaceName;
            cClass = cClassName;
        }
        //-------------

        public string SQLSelect(string cSmt)
        {
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            // This is the uncached form, which returns the raw wr_WS3 reply without a CheckError
            // test.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelect", oPara);
            return cReturn;
        }
        public string SQLSelect(string cSmt, string cTmp_File)
        {
            // Get CPU ID
            var ws_hd = new wr_Lib1.wr_GetHardwareInfo();
            // The CPU id keys encryption on write and decryption on read, which ties a cache file
            // to the machine id read here.
            string tmp_cpu_id = ws_hd.GetCPUId();
            //------
            wr_Lib1.Security.wr_Encrypt1 ws_en = new wr_Lib1.Security.wr_Encrypt1((new AllowDLL()).getKey1());

            // The file's existence alone decides the path. When the file exists, cSmt is not sent
            // and the service is not called, so the cached reply is returned whatever the
            // statement.
            if (System.IO.File.Exists(cTmp_File))
            {
                byte[] bTmp = new byte[0];
                long nTmp = 0;
                try
                {
                    // The file length sizes the buffer. An exception while opening or reading is
                    // caught, and the decryption below still runs on whatever bTmp holds.
                    System.IO.FileStream fs = new System.IO.FileStream(cTmp_File, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    nTmp = fs.Length;
                    bTmp = new byte[nTmp];
                    nTmp = fs.Read(bTmp, 0, (int)nTmp);
                    fs.Close();
                }
                catch
                { }


                // The CPU id string is turned into key bytes for DecryptBinString, whereas
                // EncryptBinByte below receives the id string itself.
                byte[] Key = ws_en.ConvertStringToByteArray(tmp_cpu_id);
                return ws_en.DecryptBinString(bTmp, Key);
            }
            else
            {

                wr_WS3 ws = new wr_WS3();

                ArrayList oPara = new ArrayList();
                oPara.Add(cSmt);

                // This sends the same SQLSelect operation as the uncached overload, so on a cache
                // miss the reply is identical.
                string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelect", oPara);

                // Only replies that pass CheckError are written to the file, so an error text
                // reaches the caller but is not cached.
                if (!ws.CheckError(cReturn))
                {
                    try
                    {
                        byte[] bEncoded = ws_en.EncryptBinByte(cReturn, tmp_cpu_id);

                        System.IO.FileInfo fInfo = new System.IO.FileInfo(cTmp_File);

                        // FileMode.Create replaces any existing file at the path. A failure while
                        // encrypting or writing is caught, and the reply is still returned.
                        System.IO.FileStream fs = new System.IO.FileStream(cTmp_File, System.IO.FileMode.Create);
                        fs.Write(bEncoded, 0, bEncoded.Length);
                        fs.Close();
                    }
                    catch
                    { }
                }
                return cReturn;
            }
        }
        //--------------------------
        public DataSet DataSetSelect(string cSmt)
        {
            DataSet ds = new DataSet();
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            // The reply holds the schema and data for one statement. An error or the reply "0"
            // returns an empty DataSet.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectSchema", oPara);

            if (!ws.CheckError(cReturn))
            {
                if (!(cReturn.Trim().Equals("0")))
                {
                    try
                    {
                        wr_ArrayParameter oP = new wr_ArrayParameter();
                        oP = oP.Deserialization(cReturn);
                        oPara = oP.getObject();

                        // Schema element 0 is read before the optional data element 1, so rows
                        // fill declared columns. Exceptions are swallowed and the partial ds is
                        // returned.
                        ds.ReadXmlSchema(new StringReader(oPara[0].ToString()));
                        if (oPara.Count > 1)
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
            wr_WS3 ws = new wr_WS3();

            // The statement list is serialized into a single string for SQLSelectSchemaSet. The
            // reply is unpacked as in DataSetSelect(string).
            wr_ArrayParameter oPara = new wr_ArrayParameter(aStmt);
            string cPara = oPara.Serialization();
            oPara = null;

            ArrayList oPara2 = new ArrayList();
            oPara2.Add(cPara);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectSchemaSet", oPara2);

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
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRow", oPara);
            return cReturn;
        }
        public string SQLSelectRow2(string cSmt, string cField)
        {
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);
            oPara.Add(cField);

            // The statement goes first and cField second. SQLSelectRowSet2 uses the same order.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRow2", oPara);
            return cReturn;
        }
        //-------------
        public string SQLSelectRowSet(string cSmt)
        {
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRowSet", oPara);
            return cReturn;
        }
        //-------------
        public string SQLSelectRowSet2(string cSmt, string cField)
        {
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);
            oPara.Add(cField);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRowSet2", oPara);
            return cReturn;
        }
        //-------------
        public Int32 SQLExecute(string cSmt)
        {
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecute", oPara);

            Int32 nReturn = 0;
            try
            {
                // A non-integer reply, such as error text, leaves 0. A reply of "5" gives 5.
                nReturn = Int32.Parse(cReturn);
            }
            catch
            { }
            return nReturn;
        }
        //-------------
        public Int32 SQLExecute(ArrayList aStmt)
        {
            wr_WS3 ws = new wr_WS3();

            wr_ArrayParameter oPara = new wr_ArrayParameter(aStmt);
            string cPara = oPara.Serialization();
            oPara = null;

            ArrayList oPara2 = new ArrayList();
            oPara2.Add(cPara);


            // The whole batch travels as one serialized string under SQLExecuteSet, and the reply
            // is parsed to an Int32.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteSet", oPara2);
            

            Int32 nReturn = 0;
            try
            {
                nReturn = Int32.Parse(cReturn);
            }
            catch
            { }
            return nReturn;
        }
        public Int32 SQLExecuteT(ArrayList aStmt,bool lChkOk)
        {
            wr_WS3 ws = new wr_WS3();

            wr_ArrayParameter oPara = new wr_ArrayParameter(aStmt);
            string cPara = oPara.Serialization();
            oPara = null;

            ArrayList oPara2 = new ArrayList();
            oPara2.Add(cPara);
            // The flag is added as a bool after the serialized batch, so SQLExecuteSetT receives
            // two parameters in that order.
            oPara2.Add(lChkOk);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteSetT", oPara2);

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
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(xStmt);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteRun", oPara);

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
        public Int32 SQLExecuteRunT(string xStmt, bool lChkOk)
        {
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(xStmt);
            // lChkOk follows the statement as the second parameter of SQLExecuteRunT. A
            // non-integer reply gives 0.
            oPara.Add(lChkOk);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteRunT", oPara);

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
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(xStmt);

            // The reply is returned unparsed, unlike SQLExecuteRun, which reduces it to an Int32.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteRun2", oPara);
            return cReturn;
        }
        //-------------
        public string SQLExecuteRun2T(string xStmt, bool lChkOk)
        {
            wr_WS3 ws = new wr_WS3();

            ArrayList oPara = new ArrayList();
            oPara.Add(xStmt);
            oPara.Add(lChkOk);


            // This is the string-returning counterpart of SQLExecuteRunT, with the same
            // statement-then-flag parameter order.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteRun2T", oPara);
            return cReturn;
        }
    }
    public class DB_MIS1 : DB_SQL2_WS
    {
        public DB_MIS1()
        {
            // The class is the shared "DB_MIS0", and "MIS1" goes to every call as the database
            // argument of DB_SQL2_WS.
            setClass("NagaWS1", "DB_MIS0","MIS1");
        }
    }
    public class DB_MIS2 : DB_SQL_WS
    {
        public DB_MIS2()
        {
            // This has the same target as DB_MIS2_WS below: both send calls to "NagaWS1.DB_MIS2"
            // through DB_SQL_WS and wr_WS2, without a database argument.
            setClass("NagaWS1", "DB_MIS2");
        }
    }
    public class DB_MIS68 : DB_SQL2_WS
    {
        public DB_MIS68()
        {
            setClass("NagaWS1", "DB_MIS0", "MIS68");
        }
    }
    public class DB_MISx : DB_SQL2_WS
    {
        public DB_MISx(string cDB_Name)
        {
            // The caller picks the database, and the class stays "DB_MIS0". DB_MISx_WS is set up
            // identically.
            setClass("NagaWS1", "DB_MIS0", cDB_Name);
        }
    }
    //-----------------------------------------
    public class DB_MIS1_WS : DB_SQL_WS
    {
        public DB_MIS1_WS()
        {
            // This uses class DB_MIS1 through DB_SQL_WS, whereas DB_MIS1 above reaches DB_MIS0
            // with database "MIS1" through DB_SQL2_WS.
            setClass("NagaWS1", "DB_MIS1");
        }
    }
    public class DB_MIS2_WS : DB_SQL_WS
    {
        public DB_MIS2_WS()
        {
            setClass("NagaWS1", "DB_MIS2");
        }
    }
    public class DB_MISx_WS : DB_SQL2_WS
    {
        public DB_MISx_WS(string cDB_Name)
        {
            setClass("NagaWS1", "DB_MIS0", cDB_Name);
        }
    }
    //-----------------------------------------
    public class DB_SQL_WS
    {
        /// <summary>
        /// The default namespace is NagaWS1, and the class part stays empty until setClass is
        /// called.
        /// </summary>
        private string cNamespace = "NagaWS1";
        private string cClass = "";

        public void setClass(string cNamespaceName, string cClassName)
        {
            cNamespace = cNamespaceName;
            cClass = cClassName;
        }
        //-------------
        private DataSet SQLQuery(string cSmt)
        {
            // SQLQuery is the only place in this class that sends SQLSelectSchema. DataSetSelect
            // and SQLSelectx both forward here, so they behave the same way. An error reply or "0"
            // yields an empty DataSet.
            DataSet ds = new DataSet();
            wr_WS2 ws = new wr_WS2();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectSchema", oPara);

            if (!ws.CheckError(cReturn))
            {
                if (!(cReturn.Trim().Equals("0")))
                {
                    try
                    {
                        wr_ArrayParameter oP = new wr_ArrayParameter();
                        oP = oP.Deserialization(cReturn);
                        oPara = oP.getObject();

                        // Element 0 is the schema and element 1 the optional rows. Any exception
                        // is caught and the partial DataSet is returned.
                        ds.ReadXmlSchema(new StringReader(oPara[0].ToString()));
                        if (oPara.Count > 1)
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
        private DataSet SQLQuery(ArrayList aStmt)
        {
            DataSet ds = new DataSet();
            wr_WS2 ws = new wr_WS2();

            // The statement list is serialized into one string for SQLSelectSchemaSet. This
            // overload serves both DataSetSelect(ArrayList) and SQLSelectSetx.
            wr_ArrayParameter oPara = new wr_ArrayParameter(aStmt);
            string cPara = oPara.Serialization();
            oPara = null;

            ArrayList oPara2 = new ArrayList();
            oPara2.Add(cPara);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLSelectSchemaSet", oPara2);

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
        //-------------
        public DataSet DataSetSelect(string cSmt)
        {
            return (SQLQuery(cSmt));
        }
        //-------------
        public DataSet DataSetSelect(ArrayList aStmt)
        {
            return (SQLQuery(aStmt));
        }
        //-------------
        public DataSet SQLSelectx(string cSmt)
        {
            // This is identical to DataSetSelect(string), since both return SQLQuery(cSmt).
            return (SQLQuery(cSmt));
        }
        //-------------
        public DataSet SQLSelectSetx(string xSmt)
        {
            wr_ArrayParameter oPara = new wr_ArrayParameter();
            // xSmt must be a serialized wr_ArrayParameter. The list is unpacked here and
            // serialized again inside SQLQuery before it is sent.
            oPara = oPara.Deserialization(xSmt);

            return (SQLQuery(oPara.getObject()));
        }
        //-------------
        public Int32 SQLExecute(string cSmt)
        {
            wr_WS2 ws = new wr_WS2();

            ArrayList oPara = new ArrayList();
            oPara.Add(cSmt);

            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecute", oPara);

            Int32 nReturn = 0;
            try
            {
                // A non-integer reply leaves 0. For example, "2" gives 2, while error text gives
                // 0.
                nReturn = Int32.Parse(cReturn);
            }
            catch
            { }
            return nReturn;
        }
        //-------------
        public Int32 SQLExecute(ArrayList aStmt)
        {
            // The public SQLExecute forwards to the private SqlExecute, whose name differs only in
            // letter case.
            return (SqlExecute(aStmt));
        }
        //-------------
        public Int32 SQLExecuteSet(string xSmt)
        {
            wr_ArrayParameter oPara = new wr_ArrayParameter();
            // This unpacks a serialized statement list, which SqlExecute then serializes again for
            // SQLExecuteSet.
            oPara = oPara.Deserialization(xSmt);

            return ( SqlExecute(oPara.getObject()) );
        }
        //-------------
        private Int32 SqlExecute(ArrayList aStmt)
        {
            wr_WS2 ws = new wr_WS2();

            wr_ArrayParameter oPara = new wr_ArrayParameter(aStmt);
            string cPara = oPara.Serialization();
            oPara = null;

            ArrayList oPara2 = new ArrayList();
            oPara2.Add(cPara);

            // The batch goes as one serialized string, and a reply that cannot be parsed becomes
            // 0.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteSet", oPara2);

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
            wr_WS2 ws = new wr_WS2();

            ArrayList oPara = new ArrayList();
            oPara.Add(xStmt);

            // The statement is the only parameter of SQLExecuteRun, and the reply is reduced to an
            // Int32 with 0 on failure.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteRun", oPara);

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
            wr_WS2 ws = new wr_WS2();

            ArrayList oPara = new ArrayList();
            oPara.Add(xStmt);

            // The reply of SQLExecuteRun2 is passed back unchanged as a string.
            string cReturn = ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteRun2", oPara);
            return cReturn;
        }
    }
}
