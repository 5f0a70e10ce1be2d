/*
 * Holds one care record as a plain property bag: gid is an int and the nine other members are
 * strings. Each property stores and returns its own field unchanged, so readings kept here are
 * text and are never parsed.
 */
namespace 养老管理系统.DAL
{
    /// <summary>
    /// One care record; addhuljl inserts the members in this order, czy being a user's id.
    /// </summary>
    public class hulijilu
    {
        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        private int _gid;
        private string _htbh;
        /// <summary>
        /// The date is text, so its format is whatever the caller writes.
        /// </summary>
        private string _rq;
        private string _tw;
        private string _mb;
        private string _hx;
        private string _xy;
        private string _rsl;
        private string _bqzy;
        /// <summary>
        /// Though it holds a user's id, czy is a string rather than an int like gid, so the id
        /// travels as text.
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
        public string rq
        {
            get { return _rq; }
            set { _rq = value; }
        }
        public string tw
        {
            get { return _tw; }
            set { _tw = value; }
        }
        public string mb
        {
            get { return _mb; }
            set { _mb = value; }
        }
        public string hx
        {
            get { return _hx; }
            set { _hx = value; }
        }
        public string xy
        {
            get { return _xy; }
            set { _xy = value; }
        }
        public string rsl
        {
            get { return _rsl; }
            set { _rsl = value; }
        }
        public string bqzy
        {
            get { return _bqzy; }
            set { _bqzy = value; }
        }
        public string czy
        {
            get { return _czy; }
            set { _czy = value; }
        }
    }
}
