/*
 * Carries one consumption record to laorenguanli.addxiaofei, which binds its fields by position
 * into the xiaofeijilu table; the properties only pass values through.
 */
using System;

namespace 养老管理系统.DAL
{
   public class xiaofeijilu
    {


    private int _id;
    private int _gid;
    private string _htbh;
    /// <summary>
    /// sid holds a xiaofeixiangmu id, as the join in getxiaofeijilu shows.
    /// </summary>
    private int _sid;
    private string _dw;
    /// <summary>
    /// sl, dj and je are value types, so addxiaofei binds them without Val and any left unset go in
    /// as 0. je is not computed from sl and dj here.
    /// </summary>
    private int _sl;
    private float _dj;
    private float _je;
    private string _czy;
    private DateTime _lrrq;
    private string _bz;
    public xiaofeijilu()
    {
    }
    public int id
    {
        get{ return _id; }
        set{ _id=value; }
    }
    public int gid
    {
        get{ return _gid; }
        set{ _gid=value; }
    }
    public string htbh
    {
        get{ return _htbh; }
        set{ _htbh=value; }
    }
    public int sid
    {
        get{ return _sid; }
        set{ _sid=value; }
    }
    public string dw
    {
        get{ return _dw; }
        set{ _dw=value; }
    }
    public int sl
    {
        get{ return _sl; }
        set{ _sl=value; }
    }
    public float dj
    {
        get{ return _dj; }
        set{ _dj=value; }
    }
    public float je
    {
        get{ return _je; }
        set{ _je=value; }
    }
    public string czy
    {
        get{ return _czy; }
        set{ _czy=value; }
    }
    public DateTime lrrq
    {
        get{ return _lrrq; }
        set{ _lrrq=value; }
    }
    public string bz
    {
        get{ return _bz; }
        set{ _bz=value; }
    }
   
    }
}
