/*
 * Record for table T_XM_DWGCHZ, keyed by Id, with the Xmid to Fwbbm properties plus Orgbm. It has
 * seven longs in all, each preset to DaoUtil.longEmpty.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class UnitProjectSummary : BasePo
    {
        public string Id { get; set; }
        public string Xmid { get; set; }
        public string Bdid { get; set; }
        public string Cgwjid { get; set; }
        public string Gclqd { get; set; }
        public long Wjyt { get; set; }
        public long Wbbm { get; set; }
        public long Fwbbm { get; set; }
        public long Orgbm { get; set; }
        public string Bh { get; set; }
        public double Fl { get; set; }
        public long Fylb { get; set; }
        public long Gfsjbz { get; set; }
        public double Je { get; set; }
        public double Js { get; set; }
        public string Jsjcbds { get; set; }
        public string Mc { get; set; }
        public string T01 { get; set; }
        public long Xlh { get; set; }
        public double Zgj { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            // A fixed string, not the class name; renaming the class leaves it as is.
            return "T_XM_DWGCHZ";
        }

        /// <summary>
        /// Covers Wjyt, Wbbm, Fwbbm, Orgbm, Fylb, Gfsjbz and Xlh. Je, Js, Fl and Zgj are doubles
        /// with no preset, so they start at 0.
        /// </summary>
        public UnitProjectSummary()
        {
            this.Wjyt = DaoUtil.longEmpty;
            this.Wbbm = DaoUtil.longEmpty;
            this.Fwbbm = DaoUtil.longEmpty;
            this.Orgbm = DaoUtil.longEmpty;
            this.Fylb = DaoUtil.longEmpty;
            this.Gfsjbz = DaoUtil.longEmpty;
            this.Xlh = DaoUtil.longEmpty;
        }
    }
}
