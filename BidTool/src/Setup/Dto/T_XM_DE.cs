/*
 * Record for table T_XM_DE, keyed by Id, with the Xmid to Fwbbm properties, four long properties
 * preset to DaoUtil.longEmpty, and a set of doubles that start at 0.
 */
using com.zc.common;

namespace Setup.Dto
{
    public class T_XM_DE : BasePo
    {
        public string Id { get; set; }
        public string Xmid { get; set; }
        public string Bdid { get; set; }
        public string Cgwjid { get; set; }
        public string Gclqd { get; set; }
        public long Wjyt { get; set; }
        public long Wbbm { get; set; }
        public long Fwbbm { get; set; }
        public double Clf { get; set; }
        public string Debm { get; set; }
        public double Declfxs { get; set; }
        public double Dejxfxs { get; set; }
        /// <summary>
        /// Delb is the one long here beyond Wjyt, Wbbm and Fwbbm.
        /// </summary>
        public long Delb { get; set; }
        public double Dergfxs { get; set; }
        public double Dj { get; set; }
        public string Dw { get; set; }
        public double Fcf { get; set; }
        public double Glf { get; set; }
        public double Hj { get; set; }
        public double Jxf { get; set; }
        public double Lr { get; set; }
        public string Mc { get; set; }
        public double Rgf { get; set; }
        public double Sbf { get; set; }
        public double Sl { get; set; }
        public double Zcf { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_DE";
        }

        /// <summary>
        /// Presets all four longs. Doubles such as Dj, Hj and Sl get no preset, so a new instance
        /// reports 0 for each until it is set.
        /// </summary>
        public T_XM_DE()
        {
            this.Wjyt = DaoUtil.longEmpty;
            this.Wbbm = DaoUtil.longEmpty;
            this.Fwbbm = DaoUtil.longEmpty;
            this.Delb = DaoUtil.longEmpty;
        }
    }
}
