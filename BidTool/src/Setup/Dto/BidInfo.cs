/*
 * Record for table T_XM_BDXX, keyed by Bdid, whose two long properties are preset to
 * DaoUtil.longEmpty.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class BidInfo : BasePo
    {
        public string Xmid { get; set; }
        public string Bdid { get; set; }
        public string BidName { get; set; }
        public string Cajhzs { get; set; }
        public long Sfabps { get; set; }
        public long Tbwjjmfs { get; set; }
        public string Xmbh { get; set; }
        public string Xmmc { get; set; }

        public string[] GetKeyField()
        {
            // Bdid, not Xmid, is the key. A new array is built on every call, so callers may
            // change it freely.
            return new string[] { "Bdid" };
        }

        public string GetTableName()
        {
            return "T_XM_BDXX";
        }

        public BidInfo()
        {
            this.Sfabps = DaoUtil.longEmpty;
            this.Tbwjjmfs = DaoUtil.longEmpty;
        }
    }
}
