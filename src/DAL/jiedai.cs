using System.Data;
using System.Data.SqlClient;

namespace 养老管理系统.DAL
{
    /// <summary>
    /// Data access for reception: enquiries ([gaffer-zixun]) and the lookup values ([data-nr]).
    /// </summary>
    class jiedai
    {
        /// <summary>
        /// Gives the [data-nr] name of an id, or "" when there is none.
        /// </summary>
        public string getshuju(string id)
        {
            string cons = "select mc from [data-nr] where id=@id";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@id", id ?? "");
            object mc = cm.ExecuteScalar();
            DBHlep.con.Close();
            return mc == null ? "" : mc.ToString();
        }
        /// <summary>
        /// The [data-nr] values (id, mc) of one category, for the combo boxes.
        /// </summary>
        public DataSet getshujulb(string lx)
        {
            string cons = "select id,mc from [data-nr] where lx=@lx";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@lx", lx ?? "");
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// The enquiries, newest first, with the channel's name.
        /// </summary>
        public DataSet getjiedai()
        {
            string cons = "select z.id,z.lrxm,z.xb,z.nl,z.zlqk,z.zxrxm,z.gx,z.lxdh,d.mc as mjqd,z.zxyx,z.jdsj,z.sfrz,z.czy from [gaffer-zixun] as z left join [data-nr] as d on z.mjqd=d.id order by z.id desc";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// True while the enquiry has not moved in (sfrz is not 是); false once it has, or when no
        /// enquiry has that id.
        /// </summary>
        public bool pdshifou(string id)
        {
            string cons = "select sfrz from [gaffer-zixun] where id=@id";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@id", id ?? "");
            object sfrz = cm.ExecuteScalar();
            DBHlep.con.Close();
            return sfrz != null && sfrz.ToString() != "是";
        }
        /// <summary>
        /// Records one enquiry.
        /// </summary>
        public int addzixun(gaffer_zixun zx)
        {
            string cons = "insert into [gaffer-zixun](lrxm,xb,nl,zlqk,zxrxm,gx,lxdh,lxdz,mjqd,zxyx,jdsj,bz,czy,sfrz,czsj,bid) values(@lrxm,@xb,@nl,@zlqk,@zxrxm,@gx,@lxdh,@lxdz,@mjqd,@zxyx,@jdsj,@bz,@czy,@sfrz,@czsj,@bid)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@lrxm", zx.lrxm);
            cm.Parameters.AddWithValue("@xb", zx.xb);
            cm.Parameters.AddWithValue("@nl", zx.nl);
            cm.Parameters.AddWithValue("@zlqk", zx.zlqk);
            cm.Parameters.AddWithValue("@zxrxm", zx.zxrxm);
            cm.Parameters.AddWithValue("@gx", zx.gx);
            cm.Parameters.AddWithValue("@lxdh", zx.lxdh);
            cm.Parameters.AddWithValue("@lxdz", zx.lxdz);
            cm.Parameters.AddWithValue("@mjqd", zx.mjqd);
            cm.Parameters.AddWithValue("@zxyx", zx.zxyx);
            cm.Parameters.AddWithValue("@jdsj", zx.jdsj);
            cm.Parameters.AddWithValue("@bz", zx.bz);
            cm.Parameters.AddWithValue("@czy", zx.czy);
            cm.Parameters.AddWithValue("@sfrz", zx.sfrz);
            cm.Parameters.AddWithValue("@czsj", zx.czsj);
            cm.Parameters.AddWithValue("@bid", zx.bid);
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Adds a value to a category of [data-nr].
        /// </summary>
        public int addshuju(string lx, string mc)
        {
            string cons = "insert into [data-nr](lx,mc) values(@lx,@mc)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@lx", lx);
            cm.Parameters.AddWithValue("@mc", mc);
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// One enquiry, for 转入住.
        /// </summary>
        public DataSet getzixun(string id)
        {
            string cons = "select * from [gaffer-zixun] where id=@id";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@id", id ?? "");
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Marks the enquiry as moved in (sfrz 是).
        /// </summary>
        public int updatesfrz(string id)
        {
            string cons = "update [gaffer-zixun] set sfrz='是' where id=@id";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@id", id ?? "");
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
    }
}
