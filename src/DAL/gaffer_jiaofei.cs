/*
 * Carries one payment's values between a form and the data layer: gid is the only int, and the
 * other seven members are strings whose properties pass values through unchanged.
 */
namespace 养老管理系统.DAL
{
    /// <summary>
    /// One payment ([gaffer-jiaofei]); addjiaofei inserts the members in this order.
    /// </summary>
    public class gaffer_jiaofei
    {
        /// <summary>
        /// Defaults to 0 until a caller sets it.
        /// </summary>
        private int _gid;
        private string _htbh;
        private string _fylx;
        private string _jffs;
        private string _jfrq;
        /// <summary>
        /// je is held as text, not a number, so any parsing or arithmetic on it is left to whoever
        /// reads it.
        /// </summary>
        private string _je;
        private string _bz;
        /// <summary>
        /// czy defaults to null like every string member, so an unset operator reads back as null.
        /// </summary>
        private string _czy;
        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
        }
        public string htbh
        {
            get { return _htbh; }
            set { _htbh = value; }
        }
        public string fylx
        {
            get { return _fylx; }
            set { _fylx = value; }
        }
        public string jffs
        {
            get { return _jffs; }
            set { _jffs = value; }
        }
        public string jfrq
        {
            get { return _jfrq; }
            set { _jfrq = value; }
        }
        public string je
        {
            get { return _je; }
            set { _je = value; }
        }
        public string bz
        {
            get { return _bz; }
            set { _bz = value; }
        }
        public string czy
        {
            get { return _czy; }
            set { _czy = value; }
        }
    }
}
