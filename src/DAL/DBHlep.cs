using System.Configuration;
using System.Data.SqlClient;

namespace 养老管理系统.DAL
{
    /// <summary>
    /// Hands out the connections: each call opens a new one from the setting "yanglao" and keeps
    /// the latest in con, which the callers close after their query.
    /// </summary>
    class DBHlep
    {
        public static SqlConnection con;
        public static SqlConnection Con()
        {
            con = new SqlConnection(ConfigurationManager.ConnectionStrings["yanglao"].ConnectionString);
            con.Open();
            return con;
        }
    }
}
