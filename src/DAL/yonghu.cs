using System.Data;
using System.Data.SqlClient;

namespace 养老管理系统.DAL
{
    /// <summary>
    /// Data access for the staff and operators (users).
    /// </summary>
    class yonghu
    {
        /// <summary>
        /// True when a user has that name and password.
        /// </summary>
        public bool denglu(string xm, string mm)
        {
            string cons = "select count(*) from users where xm=@xm and mm=@mm";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@xm", xm ?? "");
            cm.Parameters.AddWithValue("@mm", mm ?? "");
            int n = System.Convert.ToInt32(cm.ExecuteScalar());
            DBHlep.con.Close();
            return n > 0;
        }
        /// <summary>
        /// The users (id, xm): operators and carers.
        /// </summary>
        public DataSet getyonghu()
        {
            string cons = "select id,xm from users";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public int addyonghu(string xm, string mm)
        {
            string cons = "insert into users(xm,mm) values(@xm,@mm)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@xm", xm);
            cm.Parameters.AddWithValue("@mm", mm);
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
    }
}
