/*
 * Record for table T_XM_QT, keyed by Id, with the Xmid to Fwbbm properties plus Orgbm and Fylb,
 * and several doubles and strings.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class T_XM_QT : BasePo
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
        public string Bz { get; set; }
        public string Clbm { get; set; }
        public double Dj { get; set; }
        public string Dw { get; set; }
        public double Fl { get; set; }
        public long Fylb { get; set; }
        public string Ggxh { get; set; }
        public double Je { get; set; }
        public double Jsjc { get; set; }
        public string Mc { get; set; }
        public string Nr { get; set; }
        public string Rcjid { get; set; }
        public double Sl { get; set; }
        public double Xmjz { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            // A fixed string; it does not follow the class name if the class is renamed.
            return "T_XM_QT";
        }

        /// <summary>
        /// Presets all five longs (Wjyt, Wbbm, Fwbbm, Orgbm and Fylb) to DaoUtil.longEmpty. Dj, Je,
        /// Sl and the other doubles start at 0, and strings such as Rcjid start at null.
        /// </summary>
        public T_XM_QT()
        {
            this.Wjyt = DaoUtil.longEmpty;
            this.Wbbm = DaoUtil.longEmpty;
            this.Fwbbm = DaoUtil.longEmpty;
            this.Orgbm = DaoUtil.longEmpty;
            this.Fylb = DaoUtil.longEmpty;
        }
    }
}
