using System;
using System.Linq;
using 养老管理系统.DAL;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 养老管理系统.DAL
{
    /// <summary>
    /// Each method opens its own connection from DBHlep.Con() for one query.
    /// </summary>
    class chuang
    {
        public DataSet getlou()
        {
            string 命令 = "select * from Buildings";
            SqlDataAdapter pc = new SqlDataAdapter(命令, DBHlep.Con());
            DataSet ds = new DataSet();
            pc.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public DataSet getchuangwei(string id)
        {
            string 命令 = "select bl.lymc,r.szlc,r.fjbh,d.mc,r.cx from rooms as r join Buildings as bl on r.bid =bl.id join [data-nr] as d on d.id=r.fjlx where bl.id=@id";

            SqlDataAdapter pc = new SqlDataAdapter(命令, DBHlep.Con());
            pc.SelectCommand.Parameters.AddWithValue("@id", id);
            DataSet ds = new DataSet();
            pc.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        /// <summary>
        /// bid is matched against the floor column szlc, not against a building id.
        /// </summary>
        public DataSet getchuangwen(string id,string bid)
        {
            string 命令 = "select bl.lymc,r.szlc,r.fjbh,d.mc,r.cx from rooms as r join Buildings as bl on r.bid =bl.id join [data-nr] as d on d.id=r.fjlx where bl.id=@id and r.szlc=@bid";

            SqlDataAdapter pc = new SqlDataAdapter(命令, DBHlep.Con());
            pc.SelectCommand.Parameters.AddWithValue("@id", id);
            pc.SelectCommand.Parameters.AddWithValue("@bid", bid);
            DataSet ds = new DataSet();
            pc.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public string getchuangid(string lou)
        {
            string 命令 = "select id from Buildings where lymc=@lou";
            SqlCommand gd = new SqlCommand(命令, DBHlep.Con());
            // A null name is sent as an empty string, because AddWithValue with a null value
            // leaves the parameter without a value and the command fails.
            gd.Parameters.AddWithValue("@lou", lou ?? "");
            SqlDataReader dr = gd.ExecuteReader();
            if (dr.Read())
            {
                string id = dr["id"].ToString();
                DBHlep.con.Close();
                return id;
            }
            DBHlep.con.Close();
            // An empty string means no building has that name; callers must check for it before
            // passing it on as an id.
            return "";
        }

        public DataSet getchuangzhuangtai(string louc,string louid,string fjbh)
        {
            string 命令 = "select dqzt,cwbh,b.id from beds as b join rooms as r on b.rid =r.id where r.szlc =@louc and r.bid =@louid and r.fjbh =@fjbh";
            SqlDataAdapter pc = new SqlDataAdapter(命令, DBHlep.Con());
            pc.SelectCommand.Parameters.AddWithValue("@louc", louc);
            // louid goes through Convert.ToInt32, so a null louid binds 0 and text that is not a
            // whole number throws a FormatException before any query runs.
            pc.SelectCommand.Parameters.AddWithValue("@louid", Convert.ToInt32(louid));
            pc.SelectCommand.Parameters.AddWithValue("@fjbh", fjbh ?? "");
            DataSet ds = new DataSet();
            pc.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public DataSet getgaffer(string did)
        {
            string 命令 = "select * from [gaffer-zixun] where bid=@did";
            SqlDataAdapter pc = new SqlDataAdapter(命令, DBHlep.Con());
            pc.SelectCommand.Parameters.AddWithValue("@did", did);
            DataSet ds = new DataSet();
            pc.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public DataSet getgaffers(string did)
        {
            string 命令 = "select g.xm,g.xb,g.sr ,g.mz,g.zw  from gaffers as g join [gaffer-huligl] as gh on g.id=gh.gid where gh.cwid =@did";
            SqlDataAdapter pc = new SqlDataAdapter(命令, DBHlep.Con());
            pc.SelectCommand.Parameters.AddWithValue("@did", did);
            DataSet ds = new DataSet();
            pc.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public int updategafferzixun(string id)
        {
            // This frees the enquiry's bed by writing an empty string to bid rather than NULL, so
            // a later getgaffer on that bed no longer returns this row.
            string 命令 = "update [gaffer-zixun] set bid='' where id=@id";
            SqlCommand gd = new SqlCommand(命令, DBHlep.Con());
            gd.Parameters.AddWithValue("@id", id);
            int i = gd.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }

        public DataSet getquanb(string cwid)
        {
            string 命令 = "select lymc,szlc,fjbh ,cwbh,b.id  from beds as b join rooms as r on b.rid =r.id  join Buildings as bl on r.bid =bl.id where b.id=@cwid";
            SqlDataAdapter pc = new SqlDataAdapter(命令, DBHlep.Con());
            pc.SelectCommand.Parameters.AddWithValue("@cwid", cwid);
            DataSet ds = new DataSet();
            pc.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public string getcwid(string gid)
        {
            string 命令 = "select bid from [gaffer-zixun] where id=@gid";
            SqlCommand gd = new SqlCommand(命令, DBHlep.Con());
            gd.Parameters.AddWithValue("@gid", gid);
            SqlDataReader dr = gd.ExecuteReader();
            if (dr.Read()) 
            {
                string id = dr["bid"].ToString();
                DBHlep.con.Close();
                return id;
            }
            else
            {
                DBHlep.con.Close();
                // An empty string comes back both when the enquiry is missing and when its bid has
                // already been cleared.
                return "";
            }
            
        }

        /// <summary>
        /// This returns the number of rows changed, so 0 means no bed has that id.
        /// </summary>
        public int updatechuangzt(string cwid, string cwzt)
        {
            string 命令 = "update beds set dqzt =@cwzt where id=@cwid"; 
            SqlCommand gd = new SqlCommand(命令, DBHlep.Con());
            gd.Parameters.AddWithValue("@cwzt", cwzt ?? "");
            gd.Parameters.AddWithValue("@cwid", cwid);
            int i = gd.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }


        /// <summary>
        /// This moves a care contract to another bed by matching htbh, so every row with that
        /// contract number is moved; a return of 0 means nothing matched.
        /// </summary>
        public int updatechuang(string cwid, string htbh)
        {
            string 命令 = "update [gaffer-huligl] set cwid=@cwid where htbh=@htbh";
            SqlCommand gd = new SqlCommand(命令, DBHlep.Con());
            gd.Parameters.AddWithValue("@cwid", cwid);
            gd.Parameters.AddWithValue("@htbh", htbh ?? "");
            int i = gd.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }

        public int addlou(string lymc, int lcs)
        {
            string 命令 = "insert into Buildings(lymc,lcs) values(@lymc,@lcs)";
            SqlCommand gd = new SqlCommand(命令, DBHlep.Con());
            gd.Parameters.AddWithValue("@lymc", lymc);
            gd.Parameters.AddWithValue("@lcs", lcs);
            int i = gd.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }

        /// <summary>
        /// fj: building and room no.
        /// </summary>
        public DataSet getfangjian()
        {
            string 命令 = "select r.id,bl.lymc+' '+r.fjbh as fj,r.szlc,d.mc,r.cx from rooms as r join Buildings as bl on r.bid=bl.id left join [data-nr] as d on d.id=r.fjlx";
            SqlDataAdapter pc = new SqlDataAdapter(命令, DBHlep.Con());
            DataSet ds = new DataSet();
            pc.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public int addfangjian(string bid, int szlc, string fjbh, string fjlx, string cx)
        {
            string 命令 = "insert into rooms(bid,szlc,fjbh,fjlx,cx) values(@bid,@szlc,@fjbh,@fjlx,@cx)";
            SqlCommand gd = new SqlCommand(命令, DBHlep.Con());
            gd.Parameters.AddWithValue("@bid", bid);
            gd.Parameters.AddWithValue("@szlc", szlc);
            gd.Parameters.AddWithValue("@fjbh", fjbh);
            gd.Parameters.AddWithValue("@fjlx", fjlx);
            gd.Parameters.AddWithValue("@cx", cx);
            int i = gd.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }

        public DataSet getchuang()
        {
            string 命令 = "select b.id,bl.lymc+' '+r.fjbh as fj,b.cwbh,b.dqzt from beds as b join rooms as r on b.rid=r.id join Buildings as bl on r.bid=bl.id";
            SqlDataAdapter pc = new SqlDataAdapter(命令, DBHlep.Con());
            DataSet ds = new DataSet();
            pc.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public int addchuang(string rid, string cwbh)
        {
            string 命令 = "insert into beds(rid,cwbh,dqzt) values(@rid,@cwbh,'空闲')";
            SqlCommand gd = new SqlCommand(命令, DBHlep.Con());
            gd.Parameters.AddWithValue("@rid", rid);
            gd.Parameters.AddWithValue("@cwbh", cwbh);
            int i = gd.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }
    }
}
