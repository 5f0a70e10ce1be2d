using System.Data;
using System.Data.SqlClient;

namespace 养老管理系统.DAL
{
    /// <summary>
    /// Data access for the stores (kucun: item name and quantity).
    /// </summary>
    class kucun
    {
        public DataSet getkucun()
        {
            string cons = "select * from kucun";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Adds sl (less than 0 takes out) to the item unless that leaves less than 0; 0 when
        /// nothing changed: no such item, or too few.
        /// </summary>
        public int gengxin(string wpmc, int sl)
        {
            string cons = "update kucun set sl=sl+@sl where wpmc=@wpmc and sl+@sl>=0";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@sl", sl);
            cm.Parameters.AddWithValue("@wpmc", wpmc);
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        public int tianjia(string wpmc, int sl)
        {
            string cons = "insert into kucun(wpmc,sl) values(@wpmc,@sl)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@wpmc", wpmc);
            cm.Parameters.AddWithValue("@sl", sl);
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
    }
}
