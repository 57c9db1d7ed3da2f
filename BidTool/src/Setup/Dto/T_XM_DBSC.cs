/*
 * Record for table T_XM_DBSC keyed by Id; Mllb and Zt are preset to DaoUtil.longEmpty.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class T_XM_DBSC : BasePo
    {
        public string Id { get; set; }
        public long Mllb { get; set; }
        public long Zt { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_DBSC";
        }

        /// <summary>
        /// An object initializer setting Zt runs after this and replaces the preset.
        /// </summary>
        public T_XM_DBSC()
        {
            this.Mllb = DaoUtil.longEmpty;
            this.Zt = DaoUtil.longEmpty;
        }
    }
}
