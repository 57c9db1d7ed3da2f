/*
 * Describes one row of the SYS_WJXX table. GetTableName names the table, GetKeyField names Bdid as
 * the key column, and the constructor presets SortOrder to DaoUtil.longEmpty instead of leaving it
 * 0.
 */
using com.zc.common;
namespace Setup.Dto
{
    class SysFileInfo : BasePo
    {

        public string Bdid { get; set; }
        /** 项目名称 **/
        public string ProjectName { get; set; }
        /** 标段名称 **/
        public string SectionName { get; set; }
        /** 文件路径 **/
        public string FilePath { get; set; }
        /** 文件名称 **/
        public string FileName { get; set; }
        /** 顺序号 **/
        public long SortOrder { get; set; }
        public string ExchangePath { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Bdid" };
        }

        public string GetTableName()
        {
            return "SYS_WJXX";
        }

        public SysFileInfo()
        {
            // A new instance carries DaoUtil.longEmpty in SortOrder until a value is assigned.
            this.SortOrder = DaoUtil.longEmpty;
        }



    }
}
