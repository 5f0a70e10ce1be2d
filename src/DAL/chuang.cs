/*
 * Wraps a set of SQL Server queries and updates over the Buildings, rooms, beds, [data-nr],
 * gaffers, [gaffer-huligl] and [gaffer-zixun] tables, and hands results back as DataSets, single
 * strings or affected-row counts. Each method builds a parameterized command or adapter on
 * DBHlep.Con(), runs it once, and closes DBHlep.con before returning, so calls run one at a time
 * against that shared connection. Several methods are meant to be chained: getlouid turns an lymc
 * value into the Buildings id that getchuangzhuangtai needs, and getcwid reads the bid value that
 * getquanb and updatechuangzt take.
 */
using System;
using System.Linq;
using 养老管理系统.DAL;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 养老管理系统.DAL
{
    /// <summary>
    /// Stateless data-access class; every method opens its work through DBHlep and leaves
    /// DBHlep.con closed on a normal return.
    /// </summary>
    class chuang
    {
        /// <summary>
        /// Returns every Buildings row unfiltered in the first table of the DataSet.
        /// </summary>
        public DataSet getlou()
        {
            string cons = "select * from Buildings";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        /// <summary>
        /// Inner joins drop any room whose bid or fjlx has no matching Buildings or [data-nr] row,
        /// so only fully matched rooms of building id come back.
        /// </summary>
        public DataSet getchuangwei(string id)
        {
            string cons = "select bl.lymc,r.szlc,r.fjbh,d.mc,r.cx from rooms as r join Buildings as bl on r.bid =bl.id join [data-nr] as d on d.id=r.fjlx where bl.id=@id";

            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@id", id);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public DataSet getchuangwen(string id,string szlc)
        {
            string cons = "select bl.lymc,r.szlc,r.fjbh,d.mc,r.cx from rooms as r join Buildings as bl on r.bid =bl.id join [data-nr] as d on d.id=r.fjlx where bl.id=@id and r.szlc=@bid";

            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@id", id);
            da.SelectCommand.Parameters.AddWithValue("@bid", szlc);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        /// <summary>
        /// Returns the id of the first Buildings row whose lymc matches, as text, or "" when none
        /// matches, which callers can test before converting.
        /// </summary>
        public string getlouid(string lou)
        {
            string cons = "select id from Buildings where lymc=@lou";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            // A null argument is sent as "" and matches only rows whose lymc is empty.
            cm.Parameters.AddWithValue("@lou", lou ?? "");
            SqlDataReader dr = cm.ExecuteReader();
            if (dr.Read())
            {
                string id = dr["id"].ToString();
                DBHlep.con.Close();
                return id;
            }
            DBHlep.con.Close();
            return "";
        }

        /// <summary>
        /// Lists beds (dqzt, cwbh, bed id) of one room identified by szlc, building id and fjbh
        /// together.
        /// </summary>
        public DataSet getchuangzhuangtai(string louc,string louid,string fjbh)
        {
            string cons = "select dqzt,cwbh,b.id from beds as b join rooms as r on b.rid =r.id where r.szlc =@louc and r.bid =@louid and r.fjbh =@fjbh";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@louc", louc);
            // louid must be integer text; Convert.ToInt32 throws FormatException on "", such as
            // getlouid returns for an unknown lymc, and gives 0 for null.
            da.SelectCommand.Parameters.AddWithValue("@louid", Convert.ToInt32(louid));
            da.SelectCommand.Parameters.AddWithValue("@fjbh", fjbh ?? "");
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        /// <summary>
        /// Returns the [gaffer-zixun] rows whose bid equals did; rows cleared by updategafferzixun
        /// have bid '' and drop out of this list.
        /// </summary>
        public DataSet getgaffer(string did)
        {
            string cons = "select * from [gaffer-zixun] where bid=@did";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@did", did);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        /// <summary>
        /// Finds the gaffers linked through [gaffer-huligl] rows whose cwid equals did.
        /// </summary>
        public DataSet getgaffers(string did)
        {
            string cons = "select g.xm,g.xb,g.sr ,g.mz,g.zw  from gaffers as g join [gaffer-huligl] as gh on g.id=gh.gid where gh.cwid =@did";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@did", did);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        /// <summary>
        /// Returns the number of rows changed, 0 when no [gaffer-zixun] row has this id.
        /// </summary>
        public int updategafferzixun(string id)
        {
            // Blanking bid detaches the row instead of deleting it.
            string cons = "update [gaffer-zixun] set bid='' where id=@id";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@id", id);
            int i = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }

        /// <summary>
        /// Resolves one bed id into its lymc, szlc, fjbh and cwbh by walking beds to rooms to
        /// Buildings.
        /// </summary>
        public DataSet getquanb(string cwid)
        {
            string cons = "select lymc,szlc,fjbh ,cwbh,b.id  from beds as b join rooms as r on b.rid =r.id  join Buildings as bl on r.bid =bl.id where b.id=@cwid";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@cwid", cwid);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        /// <summary>
        /// Reads the bid of one [gaffer-zixun] row; "" means either no row or a row whose bid was
        /// cleared, and callers cannot tell these apart.
        /// </summary>
        public string getcwid(string gid)
        {
            string cons = "select bid from [gaffer-zixun] where id=@gid";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@gid", gid);
            SqlDataReader dr = cm.ExecuteReader();
            if (dr.Read()) 
            {
                string id = dr["bid"].ToString();
                DBHlep.con.Close();
                return id;
            }
            else
            {
                DBHlep.con.Close();
                return "";
            }
            
        }

        /// <summary>
        /// Writes any status text into beds.dqzt; null becomes "", and the return is 0 when cwid
        /// matches no bed.
        /// </summary>
        public int updatechuangzt(string cwid, string cwzt)
        {
            string cons = "update beds set dqzt =@cwzt where id=@cwid"; 
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@cwzt", cwzt ?? "");
            cm.Parameters.AddWithValue("@cwid", cwid);
            int i = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }


        /// <summary>
        /// Updates every [gaffer-huligl] row with this htbh, so the count can exceed 1 if htbh
        /// repeats.
        /// </summary>
        public int updatechuang(string cwid, string htbh)
        {
            string cons = "update [gaffer-huligl] set cwid=@cwid where htbh=@htbh";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@cwid", cwid);
            cm.Parameters.AddWithValue("@htbh", htbh ?? "");
            int i = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }

        /// <summary>
        /// Inserts one Buildings row and returns the affected count, 1 on success.
        /// </summary>
        public int addlou(string lymc, int lcs)
        {
            string cons = "insert into Buildings(lymc,lcs) values(@lymc,@lcs)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@lymc", lymc);
            cm.Parameters.AddWithValue("@lcs", lcs);
            int i = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }

        /// <summary>
        /// fj: building and room no.
        /// </summary>
        public DataSet getfangjian()
        {
            // The left join keeps rooms without a matching [data-nr] row, giving null mc; fj joins
            // lymc and fjbh with a space, e.g. "A" and "101" give "A 101".
            string cons = "select r.id,bl.lymc+' '+r.fjbh as fj,r.szlc,d.mc,r.cx from rooms as r join Buildings as bl on r.bid=bl.id left join [data-nr] as d on d.id=r.fjlx";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        /// <summary>
        /// Inserts one rooms row; bid and fjlx are passed as strings and left for SQL Server to
        /// convert to the column types.
        /// </summary>
        public int addfangjian(string bid, int szlc, string fjbh, string fjlx, string cx)
        {
            string cons = "insert into rooms(bid,szlc,fjbh,fjlx,cx) values(@bid,@szlc,@fjbh,@fjlx,@cx)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@bid", bid);
            cm.Parameters.AddWithValue("@szlc", szlc);
            cm.Parameters.AddWithValue("@fjbh", fjbh);
            cm.Parameters.AddWithValue("@fjlx", fjlx);
            cm.Parameters.AddWithValue("@cx", cx);
            int i = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }

        /// <summary>
        /// Lists all beds with the same "lymc fjbh" label as getfangjian plus cwbh and dqzt; inner
        /// joins omit beds whose room or building is missing.
        /// </summary>
        public DataSet getchuang()
        {
            string cons = "select b.id,bl.lymc+' '+r.fjbh as fj,b.cwbh,b.dqzt from beds as b join rooms as r on b.rid=r.id join Buildings as bl on r.bid=bl.id";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }

        public int addchuang(string rid, string cwbh)
        {
            // New beds always start with the fixed status '空闲'; updatechuangzt is the way to
            // change it afterwards.
            string cons = "insert into beds(rid,cwbh,dqzt) values(@rid,@cwbh,'空闲')";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@rid", rid);
            cm.Parameters.AddWithValue("@cwbh", cwbh);
            int i = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return i;
        }
    }
}
