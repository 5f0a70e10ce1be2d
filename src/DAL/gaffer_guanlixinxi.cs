/*
 * Holds one record as a plain mutable object: private fields sit behind public properties whose
 * setters store the value unchanged and whose getters return it. Nothing is validated, converted
 * or computed, so callers may write values in any order and read them back exactly as written.
 * Instances share no state, and no call order is required. A new instance reads 0 from every int
 * property and null from every string property until it is set.
 */
namespace 养老管理系统.DAL
{
    /// <summary>
    /// There is no explicit constructor, so only the implicit parameterless one exists and callers
    /// fill the record through the setters.
    /// </summary>
    public class gaffer_guanlixinxi
    {
        /// <summary>
        /// id, gid, uid and cwid are the only int fields; an unset one reads as 0, which looks the
        /// same as a stored 0.
        /// </summary>
        private int _id;
        private int _gid;
        /// <summary>
        /// The remaining fields are strings, so any format or numeric content they carry is not
        /// checked here, and an unset one reads as null rather than an empty string.
        /// </summary>
        private string _htbh;
        private string _hljb;
        private int _uid;
        private string _sflx;
        private string _zljb;
        private string _ylbx;
        private string _ylzh;
        private string _lrlx;
        private int _cwid;
        private string _yfy;
        private string _rzrq;
        private string _tzrq;
        private string _tzyy;
        private string _qtyq;
        private string _yjze;
        private string _ysze;
        private string _xfze;
        private string _xjye;
        private string _rzzt;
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
        /// <summary>
        /// The properties are declared in a different order from the fields (rzzt comes third
        /// here), and nothing depends on either order.
        /// </summary>
        public string rzzt
        {
            set { _rzzt = value; }
            get { return _rzzt; }
        }
        public string htbh
        {
            set { _htbh = value; }
            get { return _htbh; }
        }
        public string hljb
        {
            set { _hljb = value; }
            get { return _hljb; }
        }
        public int uid
        {
            set { _uid = value; }
            get { return _uid; }
        }
        public string zljb
        {
            set { _zljb = value; }
            get { return _zljb; }
        }
        public string ylbx
        {
            set { _ylbx = value; }
            get { return _ylbx; }
        }
        public string ylzh
        {
            set { _ylzh = value; }
            get { return _ylzh; }
        }
        public string lrlx
        {
            set { _lrlx = value; }
            get { return _lrlx; }
        }
        public int cwid
        {
            set { _cwid = value; }
            get { return _cwid; }
        }
        public string yfy
        {
            set { _yfy = value; }
            get { return _yfy; }
        }
        public string rzrq
        {
            set { _rzrq = value; }
            get { return _rzrq; }
        }
        public string tzrq
        {
            set { _tzrq = value; }
            get { return _tzrq; }
        }
        public string tzyy
        {
            set { _tzyy = value; }
            get { return _tzyy; }
        }
        public string qtyq
        {
            set { _qtyq = value; }
            get { return _qtyq; }
        }
        /// <summary>
        /// yjze, ysze, xfze and xjye are independent strings: the class keeps no relation between
        /// them, so changing one never updates another.
        /// </summary>
        public string yjze
        {
            set { _yjze = value; }
            get { return _yjze; }
        }
        public string ysze
        {
            set { _ysze = value; }
            get { return _ysze; }
        }
        public string xfze
        {
            set { _xfze = value; }
            get { return _xfze; }
        }
        public string xjye
        {
            set { _xjye = value; }
            get { return _xjye; }
        }
    }
}
