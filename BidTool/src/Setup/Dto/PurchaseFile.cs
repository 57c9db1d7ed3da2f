/*
 * Record for table T_XM_CGWJ holding only Id, which is also its single key field.
 */
namespace Setup.Dto
{
    public class PurchaseFile : BasePo
    {
        public string Id { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_CGWJ";
        }
    }
}
