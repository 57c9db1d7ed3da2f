/*
 * Record for table T_XM_GYSFXBJSJ keyed by Id, with Zdmc and Zdz strings and one long, Hh.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class T_XM_GYSFXBJSJ : BasePo
    {
        public string Id { get; set; }
        public long Hh { get; set; }
        public string Zdmc { get; set; }
        public string Zdz { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_GYSFXBJSJ";
        }

        /// <summary>
        /// Hh is the only long, so it is the only preset.
        /// </summary>
        public T_XM_GYSFXBJSJ()
        {
            this.Hh = DaoUtil.longEmpty;
        }
    }
}
