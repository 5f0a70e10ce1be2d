/*
 * Holds one record as a plain mutable object made of private fields behind public properties, each
 * setter storing the value as given and each getter returning it. There is no validation,
 * conversion or derived value, so reading a property returns its last write. Only id and gid are
 * ints and start at 0, while the string properties start as null. Instances share nothing and no
 * call order is needed.
 */
using System;

namespace 养老管理系统.DAL
{
    /// <summary>
    /// There is no explicit constructor; values are filled through the setters after construction.
    /// </summary>
    public class gaffer_jkda
    {
        private int _id;
        private int _gid;
        /// <summary>
        /// String fields hold text exactly as assigned, so no units or format in sg, tz, xy or the
        /// others are enforced here.
        /// </summary>
        private string _sg;
        private string _tz;
        private string _xx;
        private string _xy;
        private string _sl;
        private string _jyl;
        private string _tl;
        private string _sz;
        private string _mb;
        private string _dxb;
        private string _ywgms;
        private string _cfym;
        private string _bs;
        private string _qt;
        private DateTime _tzrq;
        private string _tzyy;
        private string _bz;

        /// <summary>
        /// ts, bc and xdt keep each backing field next to its property, while the other fields are
        /// grouped above; this placement does not change behavior.
        /// </summary>
        private string _ts;
        public string ts
        {
            get { return _ts; }
            set { _ts = value; }
        }
        private string _bc;
        public string bc
        {
            get { return _bc; }
            set { _bc = value; }
        }
        private string _xdt;
        public string xdt
        {
            get { return _xdt; }
            set { _xdt = value; }
        }
        /// <summary>
        /// id and gid are value-type ints, so they can never be null and read as 0 until assigned.
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public int gid
        {
            set { _gid = value; }
            get { return _gid; }
        }
        public string sg
        {
            set { _sg = value; }
            get { return _sg; }
        }
        public string tz
        {
            set { _tz = value; }
            get { return _tz; }
        }
        public string xx
        {
            set { _xx = value; }
            get { return _xx; }
        }
        public string xy
        {
            set { _xy = value; }
            get { return _xy; }
        }
        public string sl
        {
            set { _sl = value; }
            get { return _sl; }
        }
        public string jyl
        {
            set { _jyl = value; }
            get { return _jyl; }
        }
        public string tl
        {
            set { _tl = value; }
            get { return _tl; }
        }
        public string sz
        {
            set { _sz = value; }
            get { return _sz; }
        }
        public string mb
        {
            set { _mb = value; }
            get { return _mb; }
        }
        public string dxb
        {
            set { _dxb = value; }
            get { return _dxb; }
        }
        public string ywgms
        {
            set { _ywgms = value; }
            get { return _ywgms; }
        }
        public string cfym
        {
            set { _cfym = value; }
            get { return _cfym; }
        }
        public string bs
        {
            set { _bs = value; }
            get { return _bs; }
        }
        public string qt
        {
            set { _qt = value; }
            get { return _qt; }
        }
        /// <summary>
        /// Like the other string properties, bz returns null until it is assigned, so a caller
        /// should expect null rather than an empty string.
        /// </summary>
        public string bz
        {
            set { _bz = value; }
            get { return _bz; }
        }
    }
}
