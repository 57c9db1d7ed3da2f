/*
 * Record for table T_XM_TBMLFJ keyed by Id, with twelve strings and two longs, Qzzt and Sxh, which
 * are preset to DaoUtil.longEmpty.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class TenderCatalogAttachment : BasePo
    {
        public string Id { get; set; }
        public string Xmid { get; set; }
        public string Gldx { get; set; }
        public string Pdfid { get; set; }
        public long Qzzt { get; set; }
        public long Sxh { get; set; }
        public string Tbmlid { get; set; }
        public string Tbwjlx { get; set; }
        public string Wjdx { get; set; }
        public string Wjlb { get; set; }
        public string Wjlx { get; set; }
        public string Wjmc { get; set; }
        public string Wjml { get; set; }
        public string Xywj { get; set; }

        public string[] GetKeyField()
        {
            // Id is the key; as far as GetKeyField is concerned, Xmid and Tbmlid are ordinary
            // fields.
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_TBMLFJ";
        }

        /// <summary>
        /// Presets Qzzt and Sxh; the strings stay null.
        /// </summary>
        public TenderCatalogAttachment()
        {
            this.Qzzt = DaoUtil.longEmpty;
            this.Sxh = DaoUtil.longEmpty;
        }
    }
}
