/*
 * Passes each query or command unchanged to one DB_MIS1 instance created with this object and
 * returns its DataSet or integer result; DataCommand2 sends a whole list of statements in one
 * call.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
    class con_db
    {
        private DB_MIS1 odb1 = null;

        public string cUserServer = "mis.";
        
        public con_db()
        {
            odb1 = new DB_MIS1();
        }

        public DataSet DataSetSelect(string sql)
        {
            DataSet ds = odb1.DataSetSelect(sql);
            return ds;
        }

        public int DataCommand(string sql)
        {
            return odb1.SQLExecute(sql);
        }

        public int DataCommand2(ArrayList sql)
        {
            return odb1.SQLExecute(sql);
        }
    }
}
