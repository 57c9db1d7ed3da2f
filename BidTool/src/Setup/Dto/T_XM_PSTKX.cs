/*
 * Record for table T_XM_PSTKX whose single Id property is also its key field.
 */
namespace Setup.Dto
{
    public class T_XM_PSTKX : BasePo
    {
        public string Id { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_PSTKX";
        }
    }
}
