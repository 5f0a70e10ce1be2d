/*
 * Reads and writes the SQL Server tables for residents: their gaffers rows, health records in
 * [gaffer-jkda], contract and balance rows in [gaffer-huligl], relatives, payments, consumption
 * and care records. Every method builds one parameterised statement on DBHlep.Con(), binds its
 * values, and runs it through a SqlDataAdapter, SqlCommand or SqlDataReader. It then closes
 * DBHlep.con before returning, so each call stands alone. Queries return a DataSet whose first
 * table holds the rows, and writes return ExecuteNonQuery's affected-row count. A new resident is
 * built in two steps: an insert method creates a skeleton row and the matching update method fills
 * it, while the [gaffer-huligl] balances start at 0 and move by relative updates keyed on htbh.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;



namespace 养老管理系统.DAL
{
    class laorenguanli
    {
        /// <summary>
        /// Turns a null argument into an empty string so that AddWithValue always receives a value;
        /// a parameter whose value is null makes the command fail as not supplied. Val(null) binds
        /// "", while Val(5) passes 5 boxed and unchanged. As a result, missing values are stored as
        /// empty text, not NULL.
        /// </summary>
        private static object Val(object v)
        {
            return v ?? "";
        }

        /// <summary>
        /// Joins each resident to contract, bed, room, building, assigned user and two [data-nr]
        /// lookups (d for g.mjqd, dr for gh.hljb). All of these are inner joins, so a resident
        /// missing any one link is left out. Only rows in one of the three listed rzzt states are
        /// returned, which excludes rows that updaterzzt or updatehtbhzt have changed.
        /// </summary>
        public DataSet getlaorenxinxi()//查询老人信息
        {
            string cons = "select g.id,gh.htbh,g.xm,g.xb,g.sr,g.szzh,u.xm as uxm,dr.mc as hljb,gh.yfy,gh.rzzt,gh.yjze,gh.xjye,d.mc as mjqd,b.cwbh,b.id as cwid,r.fjbh,r.szlc,bl.lymc,g.bz,gh.rzrq  from gaffers as g join [gaffer-huligl] as gh on g.id =gh.gid join beds as b on gh.cwid =b.id join rooms as r on b.rid =r.id join Buildings as bl on r.bid =bl.id join users as u on gh.uid =u.id join [data-nr] as d on g.mjqd =d.id join [data-nr] as dr on gh.hljb =dr.id where gh.rzzt='入住' or gh.rzzt='试住' or gh.rzzt='请假'";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            // Fill(DataSet) puts the rows into a new table named "Table", so callers find them at
            // ds.Tables[0].
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Uses the same columns and joins as getlaorenxinxi but keeps only rows whose rzzt equals
        /// the given text exactly. Passing the text that updaterzzt writes lists the rows it has
        /// marked.
        /// </summary>
        public DataSet getshenqingtuizhu(string rzzt)
        {
            string cons = "select g.id,gh.htbh,g.xm,g.xb,g.sr,g.szzh,u.xm as uxm,dr.mc as hljb,gh.yfy,gh.rzzt,gh.yjze,gh.xjye,d.mc as mjqd,b.cwbh,b.id as cwid,r.fjbh,r.szlc,bl.lymc,g.bz,gh.rzrq  from gaffers as g join [gaffer-huligl] as gh on g.id =gh.gid join beds as b on gh.cwid =b.id join rooms as r on b.rid =r.id join Buildings as bl on r.bid =bl.id join users as u on gh.uid =u.id join [data-nr] as d on g.mjqd =d.id join [data-nr] as dr on gh.hljb =dr.id where gh.rzzt=@rzzt";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@rzzt", Val(rzzt));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Returns every column of the gaffers row with this id; an unknown id gives an empty
        /// table, not null.
        /// </summary>
        public DataSet getlaoren(string id)//按选择的记录查询老人
        {
            string cons = "select * from gaffers where id=@id";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@id", Val(id));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
            
        }
        
        /// <summary>
        /// Matches gid against gaffers.id, so the result holds one resident's [gaffer-jkda] rows,
        /// the kind insertlaorenjiankang creates.
        /// </summary>
        public DataSet getlaorenda(string id)
        {
            string cons = "select * from [gaffer-jkda] where gid=@id";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@id", Val(id));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
   
        }
        /// <summary>
        /// Selects by gid, so a resident with more than one [gaffer-huligl] row gets all of them
        /// back.
        /// </summary>
        public DataSet getlaorenguanli(string id)
        {
            string cons = "select * from [gaffer-huligl] where gid=@id";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@id", Val(id));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Relatives added through insertlaorenqinshu are read back here from the same
        /// [gaffer-qishu] table by gid.
        /// </summary>
        public DataSet getlaorenjiashu(string id)
        {
            string cons = "select * from [gaffer-qishu] where gid=@id";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@id", Val(id));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;

        }
        
        /// <summary>
        /// Overwrites 17 columns of the gaffers row chosen by gf.id and returns how many rows
        /// changed, which is 0 when the id does not exist. Every column is written each time, so a
        /// property left null blanks its column to an empty string through Val instead of keeping
        /// the old value.
        /// </summary>
        public int updatelaoren(gaffer gf)// 更改基本信息
        {
            string cons = "update gaffers set xm=@xm,xb=@xb,sr=@sr,mjqd =@mjqd,szzh=@szzh,kh=@kh,dh=@dh,mz=@mz,zw=@zw,hyzk=@hyzk,whcd=@whcd,hj=@hj,xg=@xg,ah=@ah,ystd=@ystd,ycbx=@ycbx,bz=@bz where id=@id";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@xm", Val(gf.xm));
            cm.Parameters.AddWithValue("@xb", Val(gf.xb));
            cm.Parameters.AddWithValue("@sr", Val(gf.sr));
            cm.Parameters.AddWithValue("@mjqd", Val(gf.mjqd));
            cm.Parameters.AddWithValue("@szzh", Val(gf.szzh));
            cm.Parameters.AddWithValue("@kh", Val(gf.kh));
            cm.Parameters.AddWithValue("@dh", Val(gf.dh));
            cm.Parameters.AddWithValue("@mz", Val(gf.mz));
            cm.Parameters.AddWithValue("@zw", Val(gf.zw));
            cm.Parameters.AddWithValue("@hyzk", Val(gf.hyzk));
            cm.Parameters.AddWithValue("@whcd", Val(gf.whcd));
            cm.Parameters.AddWithValue("@hj", Val(gf.hj));
            cm.Parameters.AddWithValue("@xg", Val(gf.xg));
            cm.Parameters.AddWithValue("@ah", Val(gf.ah));
            cm.Parameters.AddWithValue("@ystd", Val(gf.ystd));
            cm.Parameters.AddWithValue("@ycbx", Val(gf.ycbx));
            cm.Parameters.AddWithValue("@bz", Val(gf.bz));
            cm.Parameters.AddWithValue("@id", Val(gf.id));
            int res;
            res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Rewrites all 17 health columns of the [gaffer-jkda] rows for gf.gid. Without a prior
        /// insertlaorenjiankang no row exists, and the call returns 0.
        /// </summary>
        public int updatelaorenjiankang(gaffer_jkda gf)
        {
            string cons = "update [gaffer-jkda] set sg=@sg,tz=@tz,xx=@xx,xy=@xy,sl=@sl,jyl=@jyl,tl=@tl,sz=@sz,mb=@mb,dxb=@dxb,ywgms=@ywgms,cfym=@cfym,bs=@bs,qt=@qt,ts=@ts,bc=@bc,xdt=@xdt where gid=@gid";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@sg", Val(gf.sg));
            cm.Parameters.AddWithValue("@tz", Val(gf.tz));
            cm.Parameters.AddWithValue("@xx", Val(gf.xx));
            cm.Parameters.AddWithValue("@xy", Val(gf.xy));
            cm.Parameters.AddWithValue("@sl", Val(gf.sl));
            cm.Parameters.AddWithValue("@jyl", Val(gf.jyl));
            cm.Parameters.AddWithValue("@tl", Val(gf.tl));
            cm.Parameters.AddWithValue("@sz", Val(gf.sz));
            cm.Parameters.AddWithValue("@mb", Val(gf.mb));
            cm.Parameters.AddWithValue("@dxb", Val(gf.dxb));
            cm.Parameters.AddWithValue("@ywgms", Val(gf.ywgms));
            cm.Parameters.AddWithValue("@cfym", Val(gf.cfym));
            cm.Parameters.AddWithValue("@bs", Val(gf.bs));
            cm.Parameters.AddWithValue("@qt", Val(gf.qt));
            cm.Parameters.AddWithValue("@ts", Val(gf.ts));
            cm.Parameters.AddWithValue("@bc", Val(gf.bc));
            cm.Parameters.AddWithValue("@xdt", Val(gf.xdt));
            cm.Parameters.AddWithValue("@gid", Val(gf.gid));
            int res;
            res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Sets 13 contract columns by gid, so every [gaffer-huligl] row of that resident gets the
        /// same values. The balance columns yjze, ysze, xfze, yjye and xjye are not touched here.
        /// </summary>
        public int updatelaorenguanli(gaffer_guanlixinxi gf)
        {
            string cons = "update [gaffer-huligl] set hljb=@hljb,uid=@uid,zljb=@zljb,ylbx=@ylbx,ylzh=@ylzh,lrlx=@lrlx,cwid=@cwid,yfy=@yfy,rzrq=@rzrq,tzrq=@tzrq,tzyy=@tzyy,qtyq=@qtyq,rzzt=@rzzt where gid=@gid";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@hljb", Val(gf.hljb));
            cm.Parameters.AddWithValue("@uid", Val(gf.uid));
            cm.Parameters.AddWithValue("@zljb", Val(gf.zljb));
            cm.Parameters.AddWithValue("@ylbx", Val(gf.ylbx));
            cm.Parameters.AddWithValue("@ylzh", Val(gf.ylzh));
            cm.Parameters.AddWithValue("@lrlx", Val(gf.lrlx));
            cm.Parameters.AddWithValue("@cwid", Val(gf.cwid));
            cm.Parameters.AddWithValue("@yfy", Val(gf.yfy));
            cm.Parameters.AddWithValue("@rzrq", Val(gf.rzrq));
            cm.Parameters.AddWithValue("@tzrq", Val(gf.tzrq));
            cm.Parameters.AddWithValue("@tzyy", Val(gf.tzyy));
            cm.Parameters.AddWithValue("@qtyq", Val(gf.qtyq));
            cm.Parameters.AddWithValue("@rzzt", Val(gf.rzzt));
            cm.Parameters.AddWithValue("@gid", Val(gf.gid));
            int res;
            res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Looks up the xiaofeixiangmu row by exact xmmc and returns its dj as text, or "" when no
        /// item has that name.
        /// </summary>
        public string getyuefeiyong(string hljb)//获得月费用
        {
            string cons = "select dj from xiaofeixiangmu where xmmc=@xmmc";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@xmmc", Val(hljb));
            SqlDataReader sr;
            sr = cm.ExecuteReader();
            // Only the first row is read, so if several items share the name, the dj returned
            // depends on the order SQL Server delivers them.
            if (sr.Read())
            {
                string dj = sr["dj"].ToString();
                DBHlep.con.Close();
                return dj;
            }
            else
            {
                DBHlep.con.Close();
                return "";
            }
        }

        /// <summary>
        /// Inserts one payment row. With no column list, the eight values are matched by position,
        /// so their order must follow the table's columns, an identity column excepted.
        /// </summary>
        public int addjiaofei(gaffer_jiaofei gjf)
        {
            string cons = "insert [gaffer-jiaofei] values(@gid,@htbh,@fylx,@jffs,@jfrq,@je,@bz,@czy)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@gid", Val(gjf.gid));
            cm.Parameters.AddWithValue("@htbh", Val(gjf.htbh));
            cm.Parameters.AddWithValue("@fylx", Val(gjf.fylx));
            cm.Parameters.AddWithValue("@jffs", Val(gjf.jffs));
            cm.Parameters.AddWithValue("@jfrq", Val(gjf.jfrq));
            cm.Parameters.AddWithValue("@je", Val(gjf.je));
            cm.Parameters.AddWithValue("@bz", Val(gjf.bz));
            cm.Parameters.AddWithValue("@czy", Val(gjf.czy));
            int res;
            res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// The amount arrives as text and is parsed with Convert.ToInt32: "500" gives 500, a null
        /// string gives 0, and "12.5" throws FormatException before any SQL runs.
        /// </summary>
        public int updateyjze(string htbh,string je)//更新预交总额 
        {
            int xfje = System.Convert.ToInt32(je);
            // Both columns grow by the same amount, using their old values on the right-hand side;
            // for example, yjze 1000 and yjye 400 with je "500" become 1500 and 900. A column that
            // was NULL would stay NULL, which is why insertlaorenguanli seeds them with 0.
            string cons = "update [gaffer-huligl] set yjze=yjze+@je,yjye=yjye+@je where htbh=@htbh";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@je", xfje);
            cm.Parameters.AddWithValue("@htbh", Val(htbh));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Works like updateyjze, with the same parsing rules, but adds only to ysze. updatexjye
        /// has to run afterwards for xjye to reflect the new total.
        /// </summary>
        public int updateysze(string htbh, string je)
        {
            int xfje = System.Convert.ToInt32(je);
            string cons = "update [gaffer-huligl] set ysze=ysze+@je where htbh=@htbh";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@je", xfje);
            cm.Parameters.AddWithValue("@htbh", Val(htbh));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }

        /// <summary>
        /// Takes the amount as a float, so fractions are kept when added to xfze, unlike the int
        /// parsing in updateyjze and updateysze. xjye is not changed by this call.
        /// </summary>
        public int updatexfze(string htbh,float je)
        {
            string cons = "update [gaffer-huligl] set xfze=xfze+@je where htbh=@htbh";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@je", je);
            cm.Parameters.AddWithValue("@htbh", Val(htbh));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Recomputes xjye from scratch as ysze minus xfze instead of adjusting it, so it is right
        /// whenever both are current; for example, ysze 3000 and xfze 1200 give 1800. Call it after
        /// updateysze or updatexfze.
        /// </summary>
        public int updatexjye(string htbh)//更新现金余额 
        {
            string cons = "update [gaffer-huligl] set xjye=ysze -xfze where htbh=@htbh";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@htbh", Val(htbh));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Matches by htbh, so only that contract's row changes; the number of updated rows is
        /// returned.
        /// </summary>
        public int updateyj(float je,string htbh)
        {
            // The refunded deposit comes off the deposit balance yjye; yjze, the total paid, stays.
            string cons = "update [gaffer-huligl] set yjye=yjye-@je where htbh=@htbh";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@je", je);
            cm.Parameters.AddWithValue("@htbh", Val(htbh));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Inserts one consumption row with ten positional values. The value-typed fields gid, sid,
        /// sl, dj, je and lrrq are bound directly because they cannot be null, while the strings go
        /// through Val. je is taken as given and not computed from sl and dj, and no balance column
        /// changes here.
        /// </summary>
        public int addxiaofei(xiaofeijilu xf)
        {
            string cons = "insert xiaofeijilu values (@gid,@htbh,@sid,@dw,@sl,@dj,@je,@czy,@lrrq,@bz)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@gid", xf.gid);
            cm.Parameters.AddWithValue("@htbh", Val(xf.htbh));
            cm.Parameters.AddWithValue("@sid", xf.sid);
            cm.Parameters.AddWithValue("@dw", Val(xf.dw));
            cm.Parameters.AddWithValue("@sl", xf.sl);
            cm.Parameters.AddWithValue("@dj", xf.dj);
            cm.Parameters.AddWithValue("@je", xf.je);
            cm.Parameters.AddWithValue("@czy", Val(xf.czy));
            cm.Parameters.AddWithValue("@lrrq", xf.lrrq);
            cm.Parameters.AddWithValue("@bz", Val(xf.bz));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Returns every xiaofeixiangmu column for the item with this name; its id is what
        /// xiaofeijilu.sid refers to, as the join in getxiaofeijilu shows. getxfxm runs the same
        /// query.
        /// </summary>
        public DataSet getxiaofeiid(string xmmc)
        {
            string cons = "select * from xiaofeixiangmu where xmmc=@xmmc";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@xmmc", Val(xmmc));
            DataSet ds = new DataSet();
            da.Fill(ds); 
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Lists every payment with the resident's name, with no filter and no ordering. A payment
        /// whose gid has no gaffers row is dropped by the inner join.
        /// </summary>
        public DataSet getlairenjiaofei()
        {
            string cons = "select g.id ,g.xm,gjf.htbh ,gjf.fylx ,gjf.jffs ,gjf.jfrq ,gjf.je,gjf.bz ,gjf.czy  from [gaffer-jiaofei] as gjf join gaffers as g on gjf.gid =g.id ";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Replaces yfy on the contract with this htbh; the value is bound as text, like the dj
        /// text that getyuefeiyong returns.
        /// </summary>
        public int updateyuefeiyong(string htbh,string yfy)
        {
            string cons = "update [gaffer-huligl] set yfy=@yfy where htbh=@htbh";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@yfy", Val(yfy));
            cm.Parameters.AddWithValue("@htbh", Val(htbh));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Filters h.rq over whole days: SQL appends ' 00:00:00' to sj1 and ' 23:59:59' to sj2, so
        /// both should be date-only text and the end day is included. The czy column is replaced by
        /// the user's xm, and the user's id comes back as czyid.
        /// </summary>
        public DataSet getlaorenhulijilu(string sj1,string sj2)//按日期查询老人护理信息
        {
            string cons = "select h.id,g.xm,h.htbh ,h.rq ,h.tw,h.mb,h.hx,h.xy,h.rsl,h.bqzy,u.xm as czy,u.id as czyid from hulijilu as h join gaffers as g on h.gid=g.id join users as u on h.czy =u.id where h.rq >=@sj1+' 00:00:00' and h.rq<=@sj2+' 23:59:59'";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@sj1", Val(sj1));
            da.SelectCommand.Parameters.AddWithValue("@sj2", Val(sj2));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Returns the resident id, name, and the [data-nr] names for zljb and hljb of one
        /// contract. If either lookup has no [data-nr] row, the inner join returns nothing.
        /// </summary>
        public DataSet gethulilaorenxinxi(string htbh)
        {
            string cons = "select g.id,g.xm,d.mc as zljb,dr.mc as hljb from [gaffer-huligl] as gh join gaffers as g on gh.gid=g.id join [data-nr] as d on gh.zljb =d.id join [data-nr] as dr on gh.hljb =dr.id  where htbh=@htbh";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@htbh", Val(htbh));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Finds residents by bed through beds.cwbh and [gaffer-huligl].cwid. No rzzt filter is
        /// applied, so every contract linked to that bed is returned.
        /// </summary>
        public DataSet getlrxx(string cwbh)
        {
            string cons = "select g.id,g.xm,gh.htbh,d.mc as zljb,dr.mc as hljb from [gaffer-huligl] as gh join gaffers as g on gh.gid=g.id join [data-nr] as d on gh.zljb =d.id join [data-nr] as dr on gh.hljb =dr.id join beds as b on gh.cwid =b.id where cwbh=@cwbh";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@cwbh", Val(cwbh));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Inserts a care record with ten positional values. getlaorenhulijilu later joins h.czy to
        /// users.id, so czy is expected to hold a user id.
        /// </summary>
        public int addhuljl(hulijilu hl)//添加护理记录
        {
            string cons = "insert hulijilu values (@gid,@htbh,@rq,@tw,@mb,@hx,@xy,@rsl,@bqzy,@czy)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@gid", Val(hl.gid));
            cm.Parameters.AddWithValue("@htbh", Val(hl.htbh));
            cm.Parameters.AddWithValue("@rq", Val(hl.rq));
            cm.Parameters.AddWithValue("@tw", Val(hl.tw));
            cm.Parameters.AddWithValue("@mb", Val(hl.mb));
            cm.Parameters.AddWithValue("@hx", Val(hl.hx));
            cm.Parameters.AddWithValue("@xy", Val(hl.xy));
            cm.Parameters.AddWithValue("@rsl", Val(hl.rsl));
            cm.Parameters.AddWithValue("@bqzy", Val(hl.bqzy));
            cm.Parameters.AddWithValue("@czy", Val(hl.czy));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Lists all consumption rows with the resident name and item name (xmmc via sid), not
        /// filtered by contract or date.
        /// </summary>
        public DataSet getxiaofeijilu()
        {
            string cons = "select x.id,x.gid,g.xm,x.htbh ,xf.xmmc ,x.dw,x.sl ,x.dj,x.je ,x.czy,x.lrrq,x.bz  from xiaofeijilu as x join gaffers as g on x.gid=g.id join xiaofeixiangmu as xf on x.sid =xf.id ";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Inserts ten positional values into [gaffer-qishu], the table that getlaorenjiashu reads
        /// back by gid.
        /// </summary>
        public int insertlaorenqinshu(gaffer_qinshu gqs)//添加老人亲属
        {
            string cons = "insert [gaffer-qishu] values (@gid,@xm,@xb,@gx,@sfzh,@lxdh,@zz,@gzdw,@zw,@bz)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@gid", Val(gqs.gid));
            cm.Parameters.AddWithValue("@xm", Val(gqs.xm));
            cm.Parameters.AddWithValue("@xb", Val(gqs.xb));
            cm.Parameters.AddWithValue("@gx", Val(gqs.gx));
            cm.Parameters.AddWithValue("@sfzh", Val(gqs.sfzh));
            cm.Parameters.AddWithValue("@lxdh", Val(gqs.lxdh));
            cm.Parameters.AddWithValue("@zz", Val(gqs.zz));
            cm.Parameters.AddWithValue("@gzdw", Val(gqs.gzdw));
            cm.Parameters.AddWithValue("@zw", Val(gqs.zw));
            cm.Parameters.AddWithValue("@bz", Val(gqs.bz));
            int res= cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Returns a wider column set than getlaorenxinxi, filtered on one rzzt value. [data-nr] is
        /// joined five times under different aliases to name mjqd, mz, zljb, hljb and zw, and users
        /// supplies the name shown as hly. Every join is inner, so a resident lacking any one of
        /// these lookups is not listed.
        /// </summary>
        public DataSet getsuoyoulaoren(string zt)//按入住状态查询所有老人信息
        {
            string cons = "select g.id,gh.htbh,gh.rzzt,g.xm,g.xb,d.mc as mjqd,gh.rzrq,g.sr,b.cwbh,r.fjbh,bl.lymc ,gh.yfy,gh.xjye,dd.mc as mz,dr.mc as zlqk,ddr.mc as hljb,g.szzh,u.xm as hly,dt.mc as zw from gaffers as g join [gaffer-huligl] as gh on g.id=gh.gid join [data-nr] as d on g.mjqd =d.id join beds as b on gh.cwid =b.id join rooms as r on b.rid =r.id join Buildings as bl on r.bid =bl.id join [data-nr] as dd on g.mz=dd.id join [data-nr] as dr on gh.zljb =dr.id join [data-nr] as ddr on gh.hljb =ddr.id join users as u on gh.uid=u.id join [data-nr] as dt on g.zw =dt.id where gh.rzzt =@zt";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@zt", Val(zt));
            DataSet ds = new DataSet();
            da.Fill(ds);           
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Compares xmlb with a fixed value in the SQL; getxiaofeixiangm2 differs only in that
        /// value. select * over the join returns the columns of both tables, and Fill renames
        /// duplicates, so the second id column arrives as id1.
        /// </summary>
        public DataSet getxiaofeixiangm()//获取消费项目管理中的护理项目
        {
            string cons = "select * from xiaofeixiangmu as xf join [data-nr] as d on xf .xmlb =d.id where xmlb =69";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        public DataSet getxiaofeixiangm2()//获取消费项目管理中的消费项目
        {
            string cons = "select * from xiaofeixiangmu as xf join [data-nr] as d on xf .xmlb =d.id where xmlb =70";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        public DataSet getxfxm(string xmmc)
        {
            string cons = "select * from xiaofeixiangmu where xmmc=@xmmc";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@xmmc", Val(xmmc));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Returns only the xmlb of the first item with this name, as text, or "" when none exists.
        /// Comparing it with the values in getxiaofeixiangm and getxiaofeixiangm2 tells which of
        /// the two lists the item belongs to.
        /// </summary>
        public string getxmlb(string xmmc)
        {
            string cons = "select xmlb from xiaofeixiangmu where xmmc=@xmmc";
            SqlCommand cm=new SqlCommand(cons,DBHlep.Con());
            cm.Parameters.AddWithValue("@xmmc", Val(xmmc));
            SqlDataReader sr;
            sr = cm.ExecuteReader();
            if (sr.Read())
            {
                string xmlb = sr["xmlb"].ToString();
                DBHlep.con.Close();
                return xmlb;
            }
            else
            {
                DBHlep.con.Close();
                return "";
            }
        }
        /// <summary>
        /// Along with the fixed rzzt text, stores tzrq and tzyy as given. Every row with this htbh
        /// changes, and the count is returned.
        /// </summary>
        public int updaterzzt(string htbh,string tzrq,string tzyy)
        {
            string cons = "update [gaffer-huligl] set rzzt ='申请退住',tzrq=@tzrq,tzyy=@tzyy where htbh=@htbh";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@tzrq", Val(tzrq));
            cm.Parameters.AddWithValue("@tzyy", Val(tzyy));
            cm.Parameters.AddWithValue("@htbh", Val(htbh));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }//用于把入住状态改为申请退住
        /// <summary>
        /// Returns one contract's bed id and all five balance columns with the resident's name, the
        /// values that the balance methods above change.
        /// </summary>
        public DataSet getlrgl(string htbh)
        {
            string cons = "select gh.htbh,g.xm,gh.rzrq,gh.cwid ,gh.yjze ,gh.ysze ,gh.xfze ,gh.yjye,gh.xjye from [gaffer-huligl] as gh join gaffers as g on gh.gid=g.id where htbh=@htbh";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@htbh", Val(htbh));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Lists the consumption rows of one contract, with each item's name and the [data-nr] name
        /// of its xmlb.
        /// </summary>
        public DataSet getdgxfjl(string htbh)
        {
            string cons = "select d.mc,xfxm.xmmc,xfjl.je ,xfjl.czy,xfjl.lrrq ,xfjl.bz from xiaofeijilu as xfjl join xiaofeixiangmu as xfxm on xfjl.sid=xfxm.id join [data-nr] as d on xfxm .xmlb=d.id where htbh=@htbh";
            SqlDataAdapter da = new SqlDataAdapter(cons, DBHlep.Con());
            da.SelectCommand.Parameters.AddWithValue("@htbh", Val(htbh));
            DataSet ds = new DataSet();
            da.Fill(ds);
            DBHlep.con.Close();
            return ds;
        }
        /// <summary>
        /// Sets rzzt to a fixed state that getlaorenxinxi does not list, so the contract drops out
        /// of that query.
        /// </summary>
        public int updatehtbhzt(string htbh)
        {
            string cons = "update [gaffer-huligl] set rzzt ='退住' where htbh=@htbh";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@htbh", Val(htbh));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// Adds a resident by name and gives the new id; updatelaoren writes the rest.
        /// </summary>
        public int insertlaoren(string xm)
        {
            string cons = "insert into gaffers(xm) values(@xm)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@xm", Val(xm));
            cm.ExecuteNonQuery();
            // The same command is reused by swapping its CommandText; @xm stays attached but the
            // second query ignores it. The value returned is the largest id in gaffers after the
            // insert.
            cm.CommandText = "select max(id) from gaffers";
            int id = Convert.ToInt32(cm.ExecuteScalar());
            DBHlep.con.Close();
            return id;
        }
        /// <summary>
        /// An empty health record for updatelaorenjiankang to fill.
        /// </summary>
        public int insertlaorenjiankang(string gid)
        {
            // Only gid is set; every health column keeps its table default until
            // updatelaorenjiankang runs.
            string cons = "insert into [gaffer-jkda](gid) values(@gid)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@gid", Val(gid));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
        /// <summary>
        /// A new contract with all balances 0, for updatelaorenguanli to fill.
        /// </summary>
        public int insertlaorenguanli(string gid, string htbh)
        {
            // Balances start at 0 rather than NULL so that the relative updates in updateyjze,
            // updateysze and updatexfze, and the subtraction in updatexjye, produce numbers, since
            // NULL plus any amount stays NULL.
            string cons = "insert into [gaffer-huligl](gid,htbh,yjze,ysze,xfze,yjye,xjye) values(@gid,@htbh,0,0,0,0,0)";
            SqlCommand cm = new SqlCommand(cons, DBHlep.Con());
            cm.Parameters.AddWithValue("@gid", Val(gid));
            cm.Parameters.AddWithValue("@htbh", Val(htbh));
            int res = cm.ExecuteNonQuery();
            DBHlep.con.Close();
            return res;
        }
    }
}
