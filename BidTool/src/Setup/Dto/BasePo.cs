/*
 * Contract the record classes below implement, naming their key fields and their table.
 */
namespace Setup.Dto
{
    /// <summary>
    /// 数据库实体：BaseDao按主键字段和表名拼接SQL
    /// </summary>
    public interface BasePo
    {
        string[] GetKeyField();

        string GetTableName();
    }
}
