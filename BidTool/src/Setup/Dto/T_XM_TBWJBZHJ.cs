/*
 * Record for table T_XM_TBWJBZHJ keyed by Id, holding eight strings including Id and two longs,
 * Cjsj and Czlx, which are preset to DaoUtil.longEmpty.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class T_XM_TBWJBZHJ : BasePo
    {
        public string Id { get; set; }
        public long Cjsj { get; set; }
        public long Czlx { get; set; }
        public string Czxt { get; set; }
        public string Gwip { get; set; }
        public string Jsjmc { get; set; }
        public string Jywip { get; set; }
        public string Mac { get; set; }
        public string Xtlx { get; set; }
        public string Ypxlh { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_TBWJBZHJ";
        }

        /// <summary>
        /// An object initializer runs after this, so a long it sets replaces the preset and one it
        /// skips keeps it.
        /// </summary>
        public T_XM_TBWJBZHJ()
        {
            this.Cjsj = DaoUtil.longEmpty;
            this.Czlx = DaoUtil.longEmpty;
        }
    }
}
