/*
 * Carries one relative's details as a plain property bag: gid is an int and the nine other members
 * are strings. Each property reads and writes only its own field, with no validation, so empty or
 * null values pass through as given.
 */
namespace 养老管理系统.DAL
{
    /// <summary>
    /// One relative of a resident ([gaffer-qishu]); insertlaorenqinshu inserts the members in this order.
    /// </summary>
    public class gaffer_qinshu
    {
        /// <summary>
        /// Defaults to 0, and nothing in this class checks that it matches any resident.
        /// </summary>
        private int _gid;
        private string _xm;
        private string _xb;
        private string _gx;
        /// <summary>
        /// Stored as plain text; no format or length is enforced here.
        /// </summary>
        private string _sfzh;
        private string _lxdh;
        private string _zz;
        private string _gzdw;
        private string _zw;
        /// <summary>
        /// Like every string member, bz starts as null rather than "".
        /// </summary>
        private string _bz;
        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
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
        public string gx
        {
            get { return _gx; }
            set { _gx = value; }
        }
        public string sfzh
        {
            get { return _sfzh; }
            set { _sfzh = value; }
        }
        public string lxdh
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }
        public string zz
        {
            get { return _zz; }
            set { _zz = value; }
        }
        public string gzdw
        {
            get { return _gzdw; }
            set { _gzdw = value; }
        }
        public string zw
        {
            get { return _zw; }
            set { _zw = value; }
        }
        public string bz
        {
            get { return _bz; }
            set { _bz = value; }
        }
    }
}
