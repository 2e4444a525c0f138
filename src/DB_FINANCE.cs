/*
 * Points the inherited DB_ORACLE remote calls at class DB_FINANCE in namespace WS_WRS1.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace MiriZa
{
    public class DB_FINANCE : DB_ORACLE
    {
        public DB_FINANCE()
        {

            setClass("WS_WRS1", "DB_FINANCE");
        }
    }
}
