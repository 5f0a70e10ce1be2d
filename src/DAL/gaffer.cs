/*
 * Holds one resident's record in memory as a plain property bag: an int id and seventeen string
 * members. Each property reads and writes only its own backing field, with no checks, conversion
 * or trimming, so whatever a form puts in is exactly what a caller reads back.
 */
namespace 养老管理系统.DAL
{
    /// <summary>
    /// One resident's basic record (gaffers), as updatelaoren writes it.
    /// </summary>
    public class gaffer
    {
        /// <summary>
        /// Starts at 0 and stays 0 until set, so a record built without assigning id carries 0.
        /// </summary>
        private int _id;
        /// <summary>
        /// Like every string field below, this starts as null, not "", so any member a caller
        /// leaves unset reads back as null.
        /// </summary>
        private string _xm;
        private string _xb;
        private string _sr;
        private string _mjqd;
        private string _szzh;
        private string _kh;
        private string _dh;
        private string _mz;
        private string _zw;
        private string _hyzk;
        private string _whcd;
        private string _hj;
        private string _xg;
        private string _ah;
        private string _ystd;
        private string _ycbx;
        private string _bz;
        /// <summary>
        /// The setter takes any int, negatives included; nothing here ties id to an existing row.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string xm
        {
            get { return _xm; }
            set { _xm = value; }
        }
        public string xb
        {
            get { return _xb; }
            set { _xb = value; }
        }
        public string sr
        {
            get { return _sr; }
            set { _sr = value; }
        }
        public string mjqd
        {
            get { return _mjqd; }
            set { _mjqd = value; }
        }
        public string szzh
        {
            get { return _szzh; }
            set { _szzh = value; }
        }
        public string kh
        {
            get { return _kh; }
            set { _kh = value; }
        }
        public string dh
        {
            get { return _dh; }
            set { _dh = value; }
        }
        public string mz
        {
            get { return _mz; }
            set { _mz = value; }
        }
        public string zw
        {
            get { return _zw; }
            set { _zw = value; }
        }
        public string hyzk
        {
            get { return _hyzk; }
            set { _hyzk = value; }
        }
        public string whcd
        {
            get { return _whcd; }
            set { _whcd = value; }
        }
        public string hj
        {
            get { return _hj; }
            set { _hj = value; }
        }
        public string xg
        {
            get { return _xg; }
            set { _xg = value; }
        }
        public string ah
        {
            get { return _ah; }
            set { _ah = value; }
        }
        public string ystd
        {
            get { return _ystd; }
            set { _ystd = value; }
        }
        public string ycbx
        {
            get { return _ycbx; }
            set { _ycbx = value; }
        }
        /// <summary>
        /// bz is the last member and, like the rest, holds text of any length, since no limit is
        /// applied here.
        /// </summary>
        public string bz
        {
            get { return _bz; }
            set { _bz = value; }
        }
    }
}
