/*
 * Turns a BasePo entity into SQLite SQL text by reflection over its public properties, and opens
 * connections for running that text. Each Build method takes the table name from GetTableName. All
 * of them except BuildInsert share BuildWhere, which asks GetExactWhere for one column=value
 * fragment per property. The static longEmpty and doubleEmpty values mark a property as unset:
 * such fields are left out of filters and set lists and are written as 0 on insert. String values
 * are quoted, with single quotes doubled, and the result is returned as a StringBuilder for the
 * caller to execute.
 */
using System;
using System.Data.SQLite;
using System.Reflection;
using System.Text;
using Setup.Dto;
using System.Management;
using System.Data.Common;



namespace com.zc.common
{
	class DaoUtil
	{
		/// <summary>
		/// Marker for a long field with no value: GetExactWhere drops the field from where and set
		/// clauses, and BuildInsert writes 0 for it.
		/// </summary>
		public static long longEmpty = long.MaxValue;
		/// <summary>
		/// Marker for an unset double: GetSet skips a double equal to it.
		/// </summary>
		public static double doubleEmpty = double.MaxValue;
		public static int intEmpty = int.MaxValue;

		/// <summary>
		/// Opens a connection to the file at MisConstants.dbPath and returns it already open.
		/// Nothing here closes it, so the caller must dispose it.
		/// </summary>
		public static DbConnection GetConnection()
		{
			string connstr = "data source=" + MisConstants.dbPath;

			DbConnection conn = new SQLiteConnection(connstr);


			conn.Open();
			return conn;
		}

		/// <summary>
		/// Works like the other overload but for a given file. For example, the path a.db gives the
		/// connection string "data source=a.db".
		/// </summary>
		public static DbConnection GetConnection(string dbFilePath)
		{
			string connstr = "data source=" + dbFilePath;

			DbConnection conn = new SQLiteConnection(connstr);
			conn.Open();
			return conn;
		}

		/// <summary>
		/// 构建插入语句
		/// </summary>
		/// <param name="baseObj"></param>
		/// <returns></returns>
		public static StringBuilder BuildInsert(BasePo baseObj)
		{


			// 拼接insert
			StringBuilder sql = new StringBuilder();
			string tableName = baseObj.GetTableName();
			sql.Append("insert into ").Append(tableName);

			StringBuilder fieldSB = new StringBuilder();
			StringBuilder valuesSB = new StringBuilder();

			// 获取当前数据库实体的类型
			Type dtoClazz = baseObj.GetType();
			// 获取所有的属性
			PropertyInfo[] propertyInfos = dtoClazz.GetProperties();
			string fieldName = null;
			// 拼接属性
			for (int i = 0; propertyInfos != null && i < propertyInfos.Length; i++)
			{

				PropertyInfo propertyInfo = propertyInfos[i];

				if (fieldSB.Length > 0)
				{
					// 不是第一个字段就拼接上逗号
					fieldSB.Append(",");
				}
				// Property names are used directly as column names, so each public property of the
				// entity has to match a column in its table.
				fieldName = propertyInfo.Name;
				fieldSB.Append(fieldName);

				// 拼接对应的value
				if (valuesSB.Length > 0)
				{
					valuesSB.Append(",");
				}
				// 值，需要判断数据类型
				if (propertyInfo.PropertyType == typeof(string))
				{
					object fieldValue = propertyInfo.GetValue(baseObj, null);
					//  如果类型是字符串就拼接单引号
					if (fieldValue != null)
					{
						string value = fieldValue.ToString();
						// 处理一下sql注入问题
						value = value.Replace("'", "''");
						valuesSB.Append("'" + value + "'");
					}
					else
					{
						// A null string is stored as an empty string, not as NULL.
						valuesSB.Append("''");
					}

				}
				else if (propertyInfo.PropertyType == typeof(Int64))
				{
					object fieldValue = propertyInfo.GetValue(baseObj, null);
					// 如果类型是Int64就不拼接单引号
					if (fieldValue != null && (long)fieldValue != longEmpty)
					{
						valuesSB.Append(Int64.Parse(fieldValue.ToString()));
					}
					else
					{
						    valuesSB.Append("0");
					}
				}
				else if (propertyInfo.PropertyType == typeof(double))
				{
					object fieldValue = propertyInfo.GetValue(baseObj, null);
					// 如果类型是double就不拼接单引号

					if (fieldValue != null && !"1.79769313486232E+308".Equals(fieldValue.ToString()))
					{
						valuesSB.Append(double.Parse(fieldValue.ToString()));
					}
					else
					{
						valuesSB.Append("0");
					}
				}
			}


			// 将属性跟值拼接
			sql.Append("(").Append(fieldSB).Append(")");
			// The finished statement has the form insert into T(A,B) values ('x',5).
			sql.Append(" values (").Append(valuesSB).Append(")");


			return sql;
		}


		/// <summary>
		/// 构建删除语句
		/// </summary>
		/// <param name="basePo"></param>
		/// <returns></returns>
		public static StringBuilder BuildDel(BasePo basePo)
		{
			String tableName = basePo.GetTableName();

			StringBuilder sql = new StringBuilder("delete from ").Append(tableName).Append(" ");

			// The where clause comes from every string and long property that is set. With none
			// set the clause is empty, and the statement deletes every row of the table.
			StringBuilder where = BuildWhere(basePo);

			sql.Append(where);


			return sql;
		}

		/// <summary>
		/// 构建修改语句
		/// </summary>
		/// <param name="basePo"></param>
		/// <returns></returns>
		public static StringBuilder BuildUpdate(BasePo basePo)
		{
			String tableName = basePo.GetTableName();

			StringBuilder sql = new StringBuilder();
			// update {0} set s where 
			sql.Append("update ").Append(tableName).Append(" set ");

			// The set list holds every non-null string, every long other than longEmpty and every
			// double other than doubleEmpty, key fields included.
			sql.Append(GetSet(basePo));
			// 通过主键修改
			String[] fieldNameArr = basePo.GetKeyField();

			// Rows are matched on the key fields from GetKeyField, joined with and. With no key
			// fields no where clause is added, and every row is updated.
			for (int i = 0; i < fieldNameArr.Length; i++)
			{
				if (i == 0)
				{
					sql.Append(" where ");
				}
				else
				{
					sql.Append(" and ");
				}
				String keyFieldName = fieldNameArr[i];
				// Each key value is quoted as a string even when the property is numeric. A null
				// key property throws here, so all keys must be set before this is called.
				String keyFieldValue = basePo.GetType().GetProperty(keyFieldName).GetValue(basePo, null).ToString().Replace("'", "''");
				sql.Append(keyFieldName).Append("=").Append("'" + keyFieldValue + "'");
			}

			return sql;
		}

		/// <summary>
		/// 构建修改语句的set部分
		/// </summary>
		/// <param name="basePo"></param>
		/// <returns></returns>
		public static StringBuilder GetSet(BasePo basePo)
		{
			StringBuilder set = new StringBuilder();

			// 获取当前数据库实体的类型
			Type dtoClazz = basePo.GetType();
			// 获取所有的属性
			PropertyInfo[] propertyInfos = dtoClazz.GetProperties();


			// 拼接属性
			for (int i = 0; i < propertyInfos.Length; i++)
			{
				PropertyInfo propertyInfo = propertyInfos[i];
				// 每个字段修改的set语句
				string onleSetSql = GetExactWhere(basePo, propertyInfo);
				// GetExactWhere returns null for doubles, so a double gets its own name=value
				// fragment here unless it equals doubleEmpty. A double holding 0 therefore still
				// sets its column to 0.
				if (propertyInfo.PropertyType == typeof(double) && (double)propertyInfo.GetValue(basePo, null) != doubleEmpty)
				{
					onleSetSql = propertyInfo.Name + "=" + propertyInfo.GetValue(basePo, null);
				}
				if (onleSetSql != null)
				{
					if (set.Length == 0)
					{
					}
					else
					{
						set.Append(",");
					}
					set.Append(onleSetSql);
				}
			}

			return set;
		}


		public static StringBuilder BuildSelect(BasePo basePo, String orderby)
		{
			String tableName = basePo.GetTableName();

			StringBuilder sql = new StringBuilder();

			sql.Append("select * from ").Append(tableName).Append(" ");

			// 拼接where 语句
			StringBuilder where = BuildWhere(basePo);
			sql.Append(where);
			sql.Append(" ");

			// The orderby text is appended as given, for example order by Id, and may be empty.
			sql.Append(orderby);


			return sql;
		}

		/****
	     * 用于动态拼接查询语句
	     * @param basePo
	     */
		public static StringBuilder BuildWhere(BasePo basePo)
		{
			// Each fragment is added after " where " if it is the first and after " and "
			// otherwise. With Name set to a'b and Id set to 5, the result is " where Name='a''b'
			// and Id=5". Doubles and other types never filter, and an entity with nothing set
			// gives an empty string.
			StringBuilder whereSb = new StringBuilder();

			// 获取当前数据库实体的类型
			Type dtoClazz = basePo.GetType();
			// 获取所有的属性
			PropertyInfo[] propertyInfos = dtoClazz.GetProperties();


			// 拼接属性
			for (int i = 0; i < propertyInfos.Length; i++)
			{
				PropertyInfo propertyInfo = propertyInfos[i];
				string singleWhereSql = GetExactWhere(basePo, propertyInfo);
				if (singleWhereSql != null)
				{
					if (whereSb.Length == 0)
					{
						whereSb.Append(" where ");
					}
					else
					{
						whereSb.Append(" and ");
					}
					whereSb.Append(singleWhereSql);
				}
			}

			return whereSb;
		}

		/// <summary>
		/// Returns one name=value fragment for a property, or null to leave the property out.
		/// Strings become name='value' with quotes doubled, and longs become name=value unless they
		/// equal longEmpty. Null strings and all other types give null. GetSet reuses this method
		/// because the same fragment also works as a set assignment.
		/// </summary>
		public static string GetExactWhere(BasePo po, PropertyInfo pi)
		{
			if (pi == null)
			{
				return null;
			}
			String fieldName = pi.Name;
			if (pi.PropertyType == typeof(string))
			{
				object fieldValue = pi.GetValue(po, null);

				if (fieldValue != null)
				{
					return fieldName + "='" + fieldValue.ToString().Replace("'", "''") + "'";
				}

			}
			else if (pi.PropertyType == typeof(Int64))
			{
				object fieldValue = pi.GetValue(po, null);

				if (fieldValue != null)
				{
					long temp = Int64.Parse(fieldValue.ToString());
					if (temp == longEmpty)
					{
						return null;
					}
					return fieldName + "=" + Int64.Parse(fieldValue.ToString());
				}
			}
			return null;
		}

	
		/// <summary>
		/// 检查对象有没有Key
		/// </summary>
		/// <param name="basePo"></param>
		/// <returns></returns>
		public static bool isKeyEmpty(BasePo basePo)
		{
			// 获取主键字段
			String[] fieldNameArr = basePo.GetKeyField();

			// An entity that declares no key fields counts as having an empty key.
			if (fieldNameArr == null || fieldNameArr.Length == 0)
			{
				return true;
			}
			// 通过第一个主键判断是否为空
			for (int i = 0; i < fieldNameArr.Length; i++)
			{
				String keyFieldName = fieldNameArr[i];
				String keyFieldValue = Convert.ToString(basePo.GetType().GetProperty(keyFieldName).GetValue(basePo, null));
				return keyFieldValue.Length == 0 || keyFieldValue == null;
			}
			return false;
		}

		/// <summary>
		/// Builds select count(*) with the same where clause as BuildSelect, so it counts the rows
		/// that match the entity's set string and long fields.
		/// </summary>
		public static StringBuilder BuildSelectForLong(BasePo basePo)
		{
			String tableName = basePo.GetTableName();

			StringBuilder sql = new StringBuilder();

			sql.Append("select count(*) from ").Append(tableName).Append(" ");

			// 拼接where 语句
			StringBuilder where = BuildWhere(basePo);
			sql.Append(where);
			return sql;
		}

		/// <summary>
		/// Builds select max(field) over the rows that match the entity's set fields. The field is
		/// placed into the SQL text as given, so it must be a column name or an expression.
		/// </summary>
		public static StringBuilder BuildSelectForMax(BasePo basePo, String field)
		{
			String tableName = basePo.GetTableName();

			StringBuilder sql = new StringBuilder();

			sql.Append("select max("+field+") from ").Append(tableName).Append(" ");

			// 拼接where 语句
			StringBuilder where = BuildWhere(basePo);
			sql.Append(where);
			return sql;
		}
	}
}
