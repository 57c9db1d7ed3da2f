/*
 * Saves, deletes, updates and reads persistence objects (BasePo subclasses) in a SQLite database.
 * DaoUtil turns each object into SQL text, and that text runs on one shared command bound to a
 * transaction. The one-argument constructor opens that transaction on an already open connection,
 * so the expected order is: construct, call data methods, then Commit or Rollback, then Close.
 * Reads fill a new object per row by matching property names to result columns. The parameterless
 * constructor leaves the connection, command and transaction null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.Data.Common;
using Setup.Dto;
using System.Reflection;
using System.Data;

namespace com.zc.common
{
    class BaseDao
    {
        /// <summary>
        /// Connection, command and transaction are shared by every data method; each method
        /// overwrites Cmd.CommandText, so one instance runs one statement at a time.
        /// </summary>
        private DbConnection dbConnection;
        private DbCommand dbCommand;
        private DbTransaction myTrans;
        /// <summary>
        /// Opens a fresh connection to db\data.db under the application base directory; the caller
        /// owns it and can release it through CloseConnection.
        /// </summary>
        public SQLiteConnection GetConnection()
        {
            String dbPath = AppDomain.CurrentDomain.BaseDirectory + "db\\data.db";
            String connectionStr = "data source=" + dbPath;
            SQLiteConnection connection = new SQLiteConnection(connectionStr);
            connection.Open();
            return connection;
        }

        public void CloseConnection(SQLiteConnection conn)
        {
            if (conn != null)
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Closes the shared connection without committing, so call Commit or Rollback beforehand.
        /// </summary>
        public void Close()
        {
            if (Conn != null)
            {
                Conn.Close();
                GC.Collect();
            }
        }

        public DbConnection Conn
        {
            get { return dbConnection; }
            set { dbConnection = value; }
        }

        public DbCommand Cmd
        {
            get { return dbCommand; }
            set { dbCommand = value; }
        }

        /// <summary>
        /// BeginTransaction needs an open connection. Binding Cmd to the new transaction keeps
        /// every later statement inside it until Commit.
        /// </summary>
        public BaseDao(DbConnection dbConnection)
        {
            this.Conn = dbConnection;
            myTrans = this.Conn.BeginTransaction();//事务处理
            Cmd = this.Conn.CreateCommand();
            Cmd.Transaction = myTrans;
        }

        public BaseDao()
        {
        }

        /// <summary>
        /// Replaces the transaction that Commit and Rollback act on.
        /// </summary>
        public void BeginTrans()
        {
            myTrans = this.Conn.BeginTransaction();
        }
        public void Commit()
        {
            myTrans.Commit();
        }
        public void Rollback()
        {
            myTrans.Rollback();
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="basePo"></param>
        public void Add(BasePo basePo)
        {
            // The insert text comes from DaoUtil.BuildInsert. An empty or null result is rejected
            // before anything runs; Del and Mod have no such check.
            StringBuilder sb = DaoUtil.BuildInsert(basePo);
            if (sb == null || sb.Length == 0)
            {
                throw new Exception("保存数据，数据不允许为空，请确认！");
            }
            Cmd.CommandText = sb.ToString();
            this.Cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="basePo"></param>
        public void Del(BasePo basePo)
        {
            StringBuilder sb = DaoUtil.BuildDel(basePo);
            Cmd.CommandText = sb.ToString();
            this.Cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="basePo"></param>
        public void Mod(BasePo basePo)
        {
            StringBuilder sb = DaoUtil.BuildUpdate(basePo);
            Cmd.CommandText = sb.ToString();
            this.Cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 查询,主键查询
        /// </summary>
        /// <param name="basePo"></param>
        /// <returns></returns>
        public BasePo Query(BasePo basePo)
        {
            // Needs a set key (as judged by DaoUtil.isKeyEmpty). It returns the first matching
            // row, or null when nothing matches.
            if (DaoUtil.isKeyEmpty(basePo))
            {
                throw new Exception("查询数据，主键不允许为空，请确认！");
            }
            List<BasePo> list = this.ListExact(basePo);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 查询,主键查询
        /// </summary>
        /// <param name="basePo"></param>
        /// <returns></returns>
        public BasePo QueryExact(BasePo basePo)
        {
            // Unlike Query, this skips the key check and reads the first element directly, so an
            // empty result throws instead of returning null.
            List<BasePo> list = this.ListExact(basePo);
            return list[0];
        }

        /// <summary>
        /// 精确查询
        /// </summary>
        /// <param name="basePo"></param>
        /// <returns></returns>
        public List<BasePo> ListExact(BasePo basePo)
        {
            return this.ListExact(basePo, "");
        }

        /// <summary>
        /// 精确查询 有排序 主要用于文件打印报表的时候按照序号排序
        /// </summary>
        /// <param name="basePo"></param>
        /// <returns></returns>
        public List<BasePo> ListExact(BasePo basePo,string orderby)
        {
            // orderby is raw SQL text handed to DaoUtil.BuildSelect, for example "order by mllb
            // asc"; the empty overload passes "".
            StringBuilder sb = DaoUtil.BuildSelect(basePo,orderby);
            Cmd.CommandText = sb.ToString();
            List<BasePo> listPo = new List<BasePo>();
            DbDataReader reader = Cmd.ExecuteReader();
            while (reader.Read())
            {
                Type type = basePo.GetType();
                // Each row gets a fresh instance of the sample's runtime type; true allows a
                // non-public parameterless constructor, so callers can Cast the list back to that
                // type.
                BasePo baseOne = (BasePo)Activator.CreateInstance(type, true);
                //反射对象的属性
                PropertyInfo[] props = type.GetProperties();
                String fieldname = null;
                for (int i = 0; props != null && i < props.Length; i++)
                {
                    PropertyInfo prop = props[i];
                    fieldname = prop.Name;
                    // Only properties whose names match a result column are filled; the rest keep
                    // whatever the constructor gave them.
                    if (readerExists(reader, fieldname))
                    {
                        // Null database values map to "" for strings, DaoUtil.longEmpty for long,
                        // DaoUtil.doubleEmpty for double and null for byte arrays; properties of
                        // any other type are left untouched.
                        if (prop.PropertyType == typeof(String))
                        {
                            String state = prop.Name;

                            String name = "";
                            if (!(reader[state] == System.DBNull.Value))
                            {
                                name = reader.GetString(reader.GetOrdinal(state));
                            }
                            prop.SetValue(baseOne, name, null);
                        }
                        else if (prop.PropertyType == typeof(long))
                        {
                            String state = prop.Name;
                            long value = DaoUtil.longEmpty;
                            if (!(reader[state] == System.DBNull.Value))
                            {
                                value = reader.GetInt64(reader.GetOrdinal(state));
                            }
                            prop.SetValue(baseOne, value, null);
                        }
                        else if (prop.PropertyType == typeof(double))
                        {
                            String state = prop.Name;
                            double value = DaoUtil.doubleEmpty;
                            if (!(reader[state] == System.DBNull.Value))
                            {
                                value = reader.GetDouble(reader.GetOrdinal(state));
                            }
                            prop.SetValue(baseOne, value, null);
                        }
                        else if (prop.PropertyType == typeof(byte[]))
                        {
                            byte[] by = reader[fieldname] == System.DBNull.Value ? null : (byte[])reader[fieldname];
                            prop.SetValue(baseOne, by, null);
                        }
                    }
                }
                listPo.Add(baseOne);
            }
            // The reader must be closed before Cmd runs another statement on the same connection.
            reader.Close();
            return listPo;
        }

        /// <summary>
        /// 判断返回结果集是否存在某一列
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private bool readerExists(DbDataReader dr, string columnName)
        {
            // Reads the result schema and filters its rows on the ColumnName field; this runs once
            // per property per row.
            DataTable schemaTable = dr.GetSchemaTable();
            DataView dataView = schemaTable.DefaultView;
            dataView.RowFilter = "ColumnName= '" + columnName + "'";
            int count = dataView.Count;
            return count > 0;
        }

        /// <summary>
        /// A null sequence does nothing. Each item is deleted through the shared command, inside
        /// the current transaction.
        /// </summary>
        public void Del(IEnumerable<BasePo> listBasePo)
        {
            if (listBasePo != null)
            {
                foreach (BasePo basePo in listBasePo)
                {
                    this.Del(basePo);
                }
            }
        }

        public long QueryForLong(BasePo basePo)
        {
            StringBuilder sb = DaoUtil.BuildSelectForLong(basePo);
            Cmd.CommandText = sb.ToString();
            // The scalar is parsed through its text, so a scalar of 5 becomes "5" and then 5L.
            return long.Parse(Cmd.ExecuteScalar().ToString());
        }
        public long QueryForMax(BasePo basePo, String field)
        {
            StringBuilder sb = DaoUtil.BuildSelectForMax(basePo, field);
            Cmd.CommandText = sb.ToString();
            String returnValue = Cmd.ExecuteScalar().ToString();
            // A MAX over no rows returns DBNull, whose ToString is "", so this returns 0 instead
            // of failing in long.Parse.
            if (String.IsNullOrEmpty(returnValue))
            {
                return 0;
            }
            return long.Parse(returnValue);
        }
        public double QueryForDouble(String strSql)
        {
            // Runs the caller's SQL exactly as given and parses the first column of the first row
            // as a double.
            Cmd.CommandText = strSql;
            return double.Parse(Cmd.ExecuteScalar().ToString());
        }
    }
}
