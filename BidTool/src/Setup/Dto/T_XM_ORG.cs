/*
 * Record for table T_XM_ORG, keyed by Id, with the Xmid to Fwbbm properties plus two more longs,
 * Mllb and Zjfs, and many doubles. All five longs are preset to DaoUtil.longEmpty by the
 * constructor.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class T_XM_ORG : BasePo
    {
        public string Id { get; set; }
        public string Xmid { get; set; }
        public string Bdid { get; set; }
        public string Cgwjid { get; set; }
        public string Gclqd { get; set; }
        public long Wjyt { get; set; }
        public long Wbbm { get; set; }
        public long Fwbbm { get; set; }
        public double Aqwmf { get; set; }
        public double Clzgj { get; set; }
        public double Csxmfy { get; set; }
        public double Gf { get; set; }
        public double Jzmj { get; set; }
        public double Kzj { get; set; }
        public long Mllb { get; set; }
        public string Mlmc { get; set; }
        public string Mlsbm { get; set; }
        public double Qdxmfy { get; set; }
        public double Qtxmfy { get; set; }
        public double Sj { get; set; }
        public double Zgj { get; set; }
        public long Zjfs { get; set; }
        public double Zlje { get; set; }
        public double Zygczgj { get; set; }
        public double Zzj { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            // A fixed string, independent of the class name.
            return "T_XM_ORG";
        }

        /// <summary>
        /// Doubles such as Zzj and Zgj keep 0 after this runs, so a 0 in them reads the same
        /// whether or not it was ever assigned.
        /// </summary>
        public T_XM_ORG()
        {
            this.Wjyt = DaoUtil.longEmpty;
            this.Wbbm = DaoUtil.longEmpty;
            this.Fwbbm = DaoUtil.longEmpty;
            this.Mllb = DaoUtil.longEmpty;
            this.Zjfs = DaoUtil.longEmpty;
        }
    }
}
