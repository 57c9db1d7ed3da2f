/*
 * Record for table T_XM_TBZD keyed by Id, with six long properties, all preset to
 * DaoUtil.longEmpty, and seven strings that start null.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class T_XM_TBZD : BasePo
    {
        public string Id { get; set; }
        public long Bjbz { get; set; }
        public long Btbz { get; set; }
        public string Jygz { get; set; }
        public string Mlid { get; set; }
        public long Sfyt { get; set; }
        public long Sjcd { get; set; }
        public long Sjjd { get; set; }
        public string Sjlx { get; set; }
        public string Sjxx { get; set; }
        public long Sxh { get; set; }
        public string Zdmc { get; set; }
        public string Zdsm { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_TBZD";
        }

        /// <summary>
        /// Lists all six longs, Bjbz through Sxh. A long property added later needs its own line
        /// here, or it would be left at the language default instead of the preset.
        /// </summary>
        public T_XM_TBZD()
        {
            this.Bjbz = DaoUtil.longEmpty;
            this.Btbz = DaoUtil.longEmpty;
            this.Sfyt = DaoUtil.longEmpty;
            this.Sjcd = DaoUtil.longEmpty;
            this.Sjjd = DaoUtil.longEmpty;
            this.Sxh = DaoUtil.longEmpty;
        }
    }
}
