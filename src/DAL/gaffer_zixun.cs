/*
 * Holds one record as 19 get/set properties, each a plain pass-through to its private field with
 * no checks or conversions. Only id is an int; the other 18 values are strings, so any numbers or
 * dates among them stay as text, and parsing or validation falls to the code that fills or reads
 * the object. Nothing here touches the database; the object only carries values between other
 * code.
 */
namespace 养老管理系统.DAL
{
   public class gaffer_zixun
    {
       private int _id;
       private string _lrxm;
       private string _uid;
       private string _jdsj;
       private string _zxyx;
       private string _mjqd;
       private string _jdrs;
       private string _lxdh;
       private string _lxdz;
       private string _bz;
       private string _zxrxm;
       private string _gx;
       private string _sfrz;
       private string _czy;
       private string _czsj;
       private string _xb;
       private string _nl;
       private string _zlqk;
       private string _bid;
       /// <summary>
       /// The constructor sets nothing, so a new object has id 0 and every string null rather than
       /// empty; code that binds these values to SQL parameters has to map null first, as
       /// laorenguanli's Val does.
       /// </summary>
       public gaffer_zixun()
       {
       }
       /// <summary>
       /// id is the one value-typed property, so it can never be null and reads 0 until it is set.
       /// </summary>
       public int id
       {
           get { return _id; }
           set { _id = value; }
       }
       public string lrxm
       {
           get { return _lrxm; }
           set { _lrxm = value; }
       }
       public string uid
       {
           get { return _uid; }
           set { _uid = value; }
       }
       public string jdsj
       {
           get { return _jdsj; }
           set { _jdsj = value; }
       }
       public string zxyx
       {
           get { return _zxyx; }
           set { _zxyx = value; }
       }
       public string mjqd
       {
           get { return _mjqd; }
           set { _mjqd = value; }
       }
       public string jdrs
       {
           get { return _jdrs; }
           set { _jdrs = value; }
       }
       public string lxdh
       {
           get { return _lxdh; }
           set { _lxdh = value; }
       }
       public string lxdz
       {
           get { return _lxdz; }
           set { _lxdz = value; }
       }
       public string bz
       {
           get { return _bz; }
           set { _bz = value; }
       }
       public string zxrxm
       {
           get { return _zxrxm; }
           set { _zxrxm = value; }
       }
       public string gx
       {
           get { return _gx; }
           set { _gx = value; }
       }
       public string sfrz
       {
           get { return _sfrz; }
           set { _sfrz = value; }
       }
       public string czy
       {
           get { return _czy; }
           set { _czy = value; }
       }
       public string czsj
       {
           get { return _czsj; }
           set { _czsj = value; }
       }
       public string xb
       {
           get { return _xb; }
           set { _xb = value; }
       }
       public string nl
       {
           get { return _nl; }
           set { _nl = value; }
       }
       public string zlqk
       {
           get { return _zlqk; }
           set { _zlqk = value; }
       }
       public string bid
       {
           get { return _bid; }
           set { _bid = value; }
       }
    }
}
