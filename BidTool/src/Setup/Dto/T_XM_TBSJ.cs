/*
 * Record for table T_XM_TBSJ keyed by Id, with Mlid, Zdmc and Zdz strings and one long, Hh.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class T_XM_TBSJ : BasePo
    {
        public string Id { get; set; }
        public long Hh { get; set; }
        public string Mlid { get; set; }
        public string Zdmc { get; set; }
        public string Zdz { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_TBSJ";
        }

        /// <summary>
        /// Hh alone is preset; the four strings stay null.
        /// </summary>
        public T_XM_TBSJ()
        {
            this.Hh = DaoUtil.longEmpty;
        }
    }
}
