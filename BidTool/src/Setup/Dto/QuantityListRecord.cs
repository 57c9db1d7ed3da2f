/*
 * Record for table T_XM_GCLQD, keyed by Id; Wjyt and Cjsj, its only long properties, are preset to
 * DaoUtil.longEmpty.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class QuantityListRecord : BasePo
    {
        public string Id { get; set; }
        public string Xmid { get; set; }
        public string Bdid { get; set; }
        public string Cgwjid { get; set; }
        public long Wjyt { get; set; }
        public string Bzr { get; set; }
        public string Bzrq { get; set; }
        /// <summary>
        /// A long, unlike Bzrq, which is a string; it holds DaoUtil.longEmpty until assigned.
        /// </summary>
        public long Cjsj { get; set; }
        public string Jmshm { get; set; }
        public string Mac { get; set; }
        public string Rjgsmc { get; set; }
        public string Tbr { get; set; }
        public string Tbrdb { get; set; }
        public string Zbr { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_GCLQD";
        }

        /// <summary>
        /// Presets Wjyt and Cjsj; every string property, including Bzrq, stays null.
        /// </summary>
        public QuantityListRecord()
        {
            this.Wjyt = DaoUtil.longEmpty;
            this.Cjsj = DaoUtil.longEmpty;
        }
    }
}
