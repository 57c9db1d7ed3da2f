/*
 * Record whose table name matches its class name, T_XM_CLB, keyed by Id, with the Xmid, Bdid,
 * Cgwjid, Gclqd, Wjyt, Wbbm and Fwbbm properties seen in other records. It has nine long
 * properties, all preset by the constructor to DaoUtil.longEmpty, and its doubles start at 0.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class T_XM_CLB : BasePo
    {
        public string Id { get; set; }
        public string Xmid { get; set; }
        public string Bdid { get; set; }
        public string Cgwjid { get; set; }
        public string Gclqd { get; set; }
        public long Wjyt { get; set; }
        public long Wbbm { get; set; }
        public long Fwbbm { get; set; }
        public string Cd { get; set; }
        public long Cllb { get; set; }
        public double Dj { get; set; }
        public string Dw { get; set; }
        public double Fxxs { get; set; }
        public double Gcl { get; set; }
        public string Gg { get; set; }
        public string Gycs { get; set; }
        public double Hj { get; set; }
        public long Jgcl { get; set; }
        public double Jzdj { get; set; }
        public long Kind { get; set; }
        public string Rcjbm { get; set; }
        public string Rcjid { get; set; }
        public long Rcjlb { get; set; }
        public string Rcjmc { get; set; }
        public double Sl { get; set; }
        public double Xhl { get; set; }
        public double Xs { get; set; }
        public long Zcbz { get; set; }
        public long Zgjcl { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            // Matches the class name only by choice of string, so renaming the class does not
            // change this value.
            return "T_XM_CLB";
        }

        /// <summary>
        /// Covers all nine longs, from Wjyt to Zgjcl. A new long property needs a line here too, or
        /// it would be left at the language default instead of DaoUtil.longEmpty.
        /// </summary>
        public T_XM_CLB()
        {
            this.Wjyt = DaoUtil.longEmpty;
            this.Wbbm = DaoUtil.longEmpty;
            this.Fwbbm = DaoUtil.longEmpty;
            this.Cllb = DaoUtil.longEmpty;
            this.Jgcl = DaoUtil.longEmpty;
            this.Kind = DaoUtil.longEmpty;
            this.Rcjlb = DaoUtil.longEmpty;
            this.Zcbz = DaoUtil.longEmpty;
            this.Zgjcl = DaoUtil.longEmpty;
        }
    }
}
