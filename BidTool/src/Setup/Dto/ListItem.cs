/*
 * Record for table T_XM_QD, keyed by Id, with Xmid, Bdid, Cgwjid, Gclqd, Wjyt, Wbbm and Fwbbm like
 * several other records here. Its four long properties are preset to DaoUtil.longEmpty, while
 * doubles start at 0 and strings at null.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class ListItem : BasePo
    {
        public string Id { get; set; }
        public string Xmid { get; set; }
        public string Bdid { get; set; }
        public string Cgwjid { get; set; }
        public string Gclqd { get; set; }
        public long Wjyt { get; set; }
        public long Wbbm { get; set; }
        public long Fwbbm { get; set; }
        public string Bzsm { get; set; }
        public double Clf { get; set; }
        public string Dw { get; set; }
        public double Fcf { get; set; }
        public double Fxdj { get; set; }
        public double Gcl { get; set; }
        public string Gcnr { get; set; }
        public double Glf { get; set; }
        public double Glfl { get; set; }
        public string Jsgz { get; set; }
        public double Jxf { get; set; }
        public double Lr { get; set; }
        public double Lrfl { get; set; }
        public string Qdbm { get; set; }
        public long Qdlb { get; set; }
        public string Qdmc { get; set; }
        public double Rgf { get; set; }
        public double Sbf { get; set; }
        public string Xmtz { get; set; }
        public double Zcf { get; set; }
        public double Zgj { get; set; }
        public double Zhdj { get; set; }
        public double Zhhj { get; set; }
        public double Zhrggr { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            // The table name is a fixed string, not derived from the class name, so renaming the
            // class leaves it unchanged.
            return "T_XM_QD";
        }

        /// <summary>
        /// Object-initializer values are assigned after this constructor runs, so they replace the
        /// preset; a long the initializer skips keeps DaoUtil.longEmpty.
        /// </summary>
        public ListItem()
        {
            this.Wjyt = DaoUtil.longEmpty;
            this.Wbbm = DaoUtil.longEmpty;
            this.Fwbbm = DaoUtil.longEmpty;
            this.Qdlb = DaoUtil.longEmpty;
        }
    }
}
