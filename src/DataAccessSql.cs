using System.Data;

namespace VELNELIN.CommonLib
{
    /// <summary>
    /// 数据库SQL操作的抽象基类，由SqlDBOperator（SQL Server）和MySQLDBOperator（MySQL）实现，
    /// 所有异常均向上抛出。
    /// </summary>
    public abstract class DataAccessSql
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        protected string dbConnection;

        /// <summary>
        /// 按数据库类型创建操作对象："MySQL"为MySQLDBOperator，其他类型为SqlDBOperator（SQL Server）。
        /// </summary>
        /// <param name="DBType">数据库类型</param>
        /// <param name="strConnection">连接字符串</param>
        /// <returns>数据库操作对象</returns>
        public static DataAccessSql CreateDataAccess(string DBType, string strConnection)
        {
            if (DBType == "MySQL")
                return new MySQLDBOperator(strConnection);
            return new SqlDBOperator(strConnection);
        }

        /// <summary>
        /// 数据库连接对象
        /// </summary>
        public abstract IDbConnection Connection { get; }

        /// <summary>
        /// 是否处于事务中
        /// </summary>
        public abstract bool InTransaction { get; }

        /// <summary>
        /// 打开连接
        /// </summary>
        public abstract void Open();

        /// <summary>
        /// 关闭连接
        /// </summary>
        public abstract void Close();

        /// <summary>
        /// 启动事务
        /// </summary>
        public abstract void BeginTrans();

        /// <summary>
        /// 提交事务
        /// </summary>
        public abstract void CommitTrans();

        /// <summary>
        /// 回滚事务
        /// </summary>
        public abstract void RollbackTrans();

        /// <summary>
        /// 执行SQL语句，返回受影响的行数
        /// </summary>
        public abstract int ExeSql(string strSql);

        /// <summary>
        /// 执行带参数的SQL语句，返回受影响的行数
        /// </summary>
        public abstract int ExeSql(string strSql, string[] strParams, object[] strValues);

        /// <summary>
        /// 按strValues的每一行执行一次带参数的SQL语句，返回受影响的行数之和
        /// </summary>
        public abstract int ExeSql(string strSql, string[] strParams, object[,] strValues);

        /// <summary>
        /// 执行带参数的查询，结果以二维数组返回
        /// </summary>
        public abstract object[,] ExeSqlForArray(string QueryString, string[] paramsName, object[] queryParams);

        /// <summary>
        /// 执行查询，结果以二维数组返回
        /// </summary>
        public abstract object[,] ExeSqlForArray(string QueryString);

        /// <summary>
        /// 执行带参数的查询，结果以DataSet返回
        /// </summary>
        public abstract DataSet ExeSqlForDataSet(string QueryString, string[] paramsName, object[] queryParams);

        /// <summary>
        /// 执行查询，结果以DataSet返回
        /// </summary>
        public abstract DataSet ExeSqlForDataSet(string QueryString);

        /// <summary>
        /// 执行带参数的查询，结果以DataTable返回
        /// </summary>
        public abstract DataTable ExeSqlForDataTable(string QueryString, string[] paramsName, object[] queryParams);

        /// <summary>
        /// 执行查询，结果以DataTable返回
        /// </summary>
        public abstract DataTable ExeSqlForDataTable(string QueryString);

        /// <summary>
        /// 通过存储过程插入或更新数据，返回受影响的行数
        /// </summary>
        public abstract int InsertUpdateByStoreProc(string[] storeParams, object[] inParamsValue, string StoreprocName);

        /// <summary>
        /// 按inParamsValue的每一行执行一次存储过程，返回受影响的行数之和
        /// </summary>
        public abstract int InsertUpdateByStoreProc(string[] storeParams, object[,] inParamsValue, string StoreprocName);

        /// <summary>
        /// 执行带参数的存储过程，结果以DataSet返回
        /// </summary>
        public abstract DataSet GetDataSetByStoreProc(string[] storeParams, object[] inParamsValue, string StoreprocName);

        /// <summary>
        /// 执行存储过程，结果以DataSet返回
        /// </summary>
        public abstract DataSet GetDataSetByStoreProc(string StoreprocName);

        /// <summary>
        /// 执行带参数的存储过程，结果以二维数组返回
        /// </summary>
        public abstract object[,] GetArrayByStoreProc(string[] storeParams, object[] inParamsValue, string StoreprocName);

        /// <summary>
        /// 执行存储过程，结果以二维数组返回
        /// </summary>
        public abstract object[,] GetArrayByStoreProc(string StoreprocName);

        /// <summary>
        /// 执行带输入、输出参数的存储过程，输出参数的值写入outParamsValue
        /// </summary>
        public abstract void ExeStoreProc(string[] storeParams, object[] inParamsValue, string storeprocName, ref object[] outParamsValue);

        /// <summary>
        /// 将DataSet中各表的修改写回数据库
        /// </summary>
        public abstract bool UpdateByDataSet(DataSet dataSet);

        /// <summary>
        /// 将DataTable的修改写回数据库
        /// </summary>
        public abstract bool UpdateByDataTable(DataTable dataTable);

        /// <summary>
        /// 将DataTable中符合selectFilter的修改写回数据库
        /// </summary>
        public abstract bool UpdateByDataTable(DataTable dataTable, string selectFilter);
    }
}
