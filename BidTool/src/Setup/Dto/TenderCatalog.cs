/*
 * Record for table T_XM_TBML keyed by Id, with three longs (Mljc, Mllb and Wcjd) preset to
 * DaoUtil.longEmpty.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class TenderCatalog : BasePo
    {
        public string Id { get; set; }
        public string Fbh { get; set; }
        public long Mljc { get; set; }
        public long Mllb { get; set; }
        public string Mlmc { get; set; }
        public long Wcjd { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            // The table name differs from the class name and is fixed here, not derived.
            return "T_XM_TBML";
        }

        public TenderCatalog()
        {
            this.Mljc = DaoUtil.longEmpty;
            this.Mllb = DaoUtil.longEmpty;
            this.Wcjd = DaoUtil.longEmpty;
        }
    }
}
