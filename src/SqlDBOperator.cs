/*
 * Wraps one SqlConnection and an optional SqlTransaction behind the DataAccessSql operations.
 * These are plain and parameterized statements, queries returned as DataSet, DataTable or
 * two-dimensional object arrays, stored procedure calls, and write-back of pending DataSet or
 * DataTable row changes. Every command built here is bound to the shared connection, and while
 * inTransaction is set, to the shared transaction, so callers bracket related work with BeginTrans
 * and then CommitTrans or RollbackTrans. Methods that call ExecuteNonQuery need Open called first;
 * the adapter-based queries can also run on a closed connection, because DbDataAdapter.Fill opens
 * and closes it itself. Parameter names are passed without the '@' prefix, which each method adds,
 * and values are matched to names by position.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;


namespace VELNELIN.CommonLib
{
    /// <summary>
    /// SqlDBOperator
    /// 描述：Sql类型数据库SQL操作实现类
    /// 作成日期：2011/03/16
    /// </summary>
    internal class SqlDBOperator : DataAccessSql
    {
        // 使用SqlClient中SqlConnection，SqlTransaction声明两个局部变量
        SqlConnection sqlConnection = null;
        /// <summary>
        /// BeginTrans sets this, and each UpdateBy method also sets it when no outer transaction is
        /// active; commands attach it only while inTransaction is true.
        /// </summary>
        SqlTransaction sqlTransaction = null;

        #region 需要覆盖父类的属性

        // 读取连接对象
        public override System.Data.IDbConnection Connection
        {
            // Returns the same connection object every command here uses, so opening or closing it
            // through this property changes the state that Open, Close and the query methods see.
            get { return sqlConnection; }
        }

        /// <summary>
        /// True from BeginTrans until CommitTrans or RollbackTrans; the UpdateBy methods read it to
        /// choose between joining the caller's transaction and running their own, and they never
        /// change it.
        /// </summary>
        private bool inTransaction = false;

        #endregion

        // 构造函数
        public SqlDBOperator(string strConnection)
        {
            // The connection is created here but not opened, and the inherited dbConnection field
            // receives the same connection string.
            sqlConnection = new SqlConnection(strConnection);
            dbConnection = strConnection;
        }

        #region 数据库连接开始关闭相关操作

        // 链接数据库并开始连接
        public override void Open()
        {
            // The upper-cased state name is compared with "OPEN", so calling Open again on an open
            // connection does nothing.
            if (sqlConnection.State.ToString().ToUpper() != "OPEN")
                sqlConnection.Open();
        }

        // 关闭数据库连接
        public override void Close()
        {
            // Only an Open connection is closed; any other state is left as it is.
            if (sqlConnection.State.ToString().ToUpper() == "OPEN")
                sqlConnection.Close();
        }

        // 开始连接事务
        public override void BeginTrans()
        {
            // BeginTransaction needs an open connection, so Open must come first; the flag is set
            // only after BeginTransaction returns, so a failure leaves inTransaction false.
            sqlTransaction = sqlConnection.BeginTransaction();
            inTransaction = true;
        }

        // 连接事务确认提交
        public override void CommitTrans()
        {
            // With no active transaction, committing does nothing instead of raising an error;
            // afterwards the cleared flag makes later commands run outside any transaction.
            if (inTransaction)
            {
                sqlTransaction.Commit();
                inTransaction = false;
            }
        }

        public override bool InTransaction
        {
            // Reports only the flag, which UpdateBy methods consult before deciding whether to run
            // their own transaction.
            get { return inTransaction; }
        }

        // 连接事务回滚
        public override void RollbackTrans()
        {
            // Same guard as CommitTrans: rollback is skipped when no transaction is active, and
            // the flag is cleared after rolling back.
            if (inTransaction)
            {
                sqlTransaction.Rollback();
                inTransaction = false;
            }
        }

        #endregion

        #region 普通ExeSql操作数据库

        // 执行ExeSql
        public override int ExeSql(string strSql)
        {
            // ExecuteNonQuery returns the affected row count for INSERT, UPDATE and DELETE, and -1
            // for other kinds of statement.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            // SqlClient rejects a command on a connection with a pending local transaction unless
            // the command carries it, so the shared transaction is attached whenever the flag is
            // set.
            if (inTransaction)
            {
                cmd.Transaction = sqlTransaction;
            }
            cmd.CommandText = strSql;
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Names and values are paired by index, so strValues needs at least as many entries as
        /// strParams.
        /// </summary>
        public override int ExeSql(string strSql, string[] strParams, object[] strValues)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            if (inTransaction)
            {
                cmd.Transaction = sqlTransaction;
            }
            cmd.CommandText = strSql;
            // A null strParams sends the statement without parameters, even if strValues holds
            // data.
            if (strParams != null)
            {
                string strParamName;
                // One encoder serves every "(TEXT)" parameter in the loop.
                System.Text.Encoding encoding = new System.Text.UTF8Encoding();
                for (int loopIndex = 0; loopIndex < strParams.Length; loopIndex++)
                {
                    // A name carrying the "(TEXT)" marker is sent as binary. The marker is
                    // stripped from the name, and the value's text is encoded as UTF-8 bytes, so
                    // ASCII text keeps its bytes and other characters are kept whole. For example,
                    // "Body(TEXT)" becomes "@Body".
                    if (strParams[loopIndex].IndexOf("(TEXT)") >= 0)
                    {
                        strParamName = strParams[loopIndex].Replace("(TEXT)", "");
                        cmd.Parameters.Add("@" + strParamName, SqlDbType.Image);
                        cmd.Parameters["@" + strParamName].Value = encoding.GetBytes(strValues[loopIndex].ToString());
                    }
                    else
                    {
                        // AddWithValue infers the SQL type from the value's runtime type; for
                        // example, name "Id" with the int 5 becomes @Id typed as int.
                        cmd.Parameters.AddWithValue("@" + strParams[loopIndex], strValues[loopIndex]);
                    }
                }
            }
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs the same statement once for each row of strValues, where column k of that row feeds
        /// strParams[k], and sums the affected counts; for example, three rows that each update one
        /// record return 3.
        /// </summary>
        public override int ExeSql(string strSql, string[] strParams, object[,] strValues)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            if (inTransaction)
            {
                cmd.Transaction = sqlTransaction;
            }
            cmd.CommandText = strSql;
            int numRows = 0;
            // When strParams is null, nothing is executed and 0 is returned.
            if (strParams != null)
            {
                for (int loop1 = 0; loop1 < strValues.GetLength(0); loop1++)
                {
                    // The list is cleared on each pass so the next row's values are added under
                    // the same names, instead of clashing with the previous row's parameters.
                    cmd.Parameters.Clear();
                    for (int loop2 = 0; loop2 < strParams.Length; loop2++)
                        cmd.Parameters.AddWithValue("@" + strParams[loop2], strValues[loop1, loop2]);
                    // Each row is its own execution; only an outer transaction makes all rows
                    // commit or roll back together.
                    numRows += cmd.ExecuteNonQuery();
                }
            }
            return numRows;
        }

        #endregion

        #region 获得二维数组

        // 返回一个二维数组
        public override object[,] ExeSqlForArray(string QueryString, string[] paramsName, object[] queryParams)
        {
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            // Fills a DataSet and copies its first table cell by cell into an array indexed [row,
            // column], with columns in select-list order.
            cmd.Connection = sqlConnection;
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            cmd.CommandText = QueryString;
            // 提取参数
            if (queryParams != null)
            {
                // Parameters are added only when queryParams is not null, and the loop then runs
                // over paramsName's length, so both arrays must line up by position.
                for (int i = 0; i < paramsName.Length; i++)
                    cmd.Parameters.AddWithValue("@" + paramsName[i], queryParams[i]);
            }
            // 连接
            da.SelectCommand = cmd;
            // Fill opens the connection itself if it is closed and closes it again afterwards, so
            // this works whether or not Open was called.
            da.Fill(ds);
            // 取得数据
            DataTable dt = ds.Tables[0];
            // The query must return at least one result set; only the first is read. A result set
            // with no rows still has its columns, giving an array of size [0, columns].
            int rowcount = dt.Rows.Count;
            int cellcount = dt.Columns.Count;
            object[,] tmparray = new object[rowcount, cellcount];
            for (int i = 0; i < rowcount; i++)
            {
                for (int j = 0; j < cellcount; j++)
                {
                    // Database NULLs are copied as DBNull.Value, not as null.
                    tmparray[i, j] = dt.Rows[i][j];
                }
            }
            // 返回数组
            return tmparray;
        }

        /// <summary>
        /// Same steps as the parameterized overload, with the query text sent as given.
        /// </summary>
        public override object[,] ExeSqlForArray(string QueryString)
        {
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            // 启用事务
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            cmd.CommandText = QueryString;
            // 连接
            da.SelectCommand = cmd;
            da.Fill(ds);

            // 取得数据
            DataTable dt = ds.Tables[0];
            int rowcount = dt.Rows.Count;
            int cellcount = dt.Columns.Count;
            object[,] tmparray = new object[rowcount, cellcount];

            for (int i = 0; i < rowcount; i++)
            {
                for (int j = 0; j < cellcount; j++)
                {
                    tmparray[i, j] = dt.Rows[i][j];
                }
            }
            // 返回数组
            return tmparray;
        }

        #endregion

        #region 查询底层DataSet

        // 根据查询语句得出一个DataSet用于操作
        public override DataSet ExeSqlForDataSet(string QueryString, string[] paramsName, object[] queryParams)
        {
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            // Unlike the array methods, every result set returned is kept, one DataTable each,
            // named Table, Table1 and so on by the adapter.
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            cmd.CommandText = QueryString;
            // 提取参数
            if (queryParams != null)
            {
                for (int i = 0; i < paramsName.Length; i++)
                    cmd.Parameters.AddWithValue("@" + paramsName[i], queryParams[i]);
            }
            // 连接
            da.SelectCommand = cmd;
            da.Fill(ds);
            // 返回数据表
            return ds;
        }

        /// <summary>
        /// Parameterless form of the DataSet query; all result sets are kept as above.
        /// </summary>
        public override DataSet ExeSqlForDataSet(string QueryString)
        {
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            // 启用事务
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            cmd.CommandText = QueryString;
            // 连接
            da.SelectCommand = cmd;
            da.Fill(ds);
            // 返回数据表
            return ds;
        }

        #endregion

        #region 查询底层DataTable

        // 根据查询语句得出一个DataTable用于操作
        public override DataTable ExeSqlForDataTable(string QueryString, string[] paramsName, object[] queryParams)
        {
            // isOpen is true only when this call opened the connection, so only then is it closed
            // again, and a connection the caller opened stays open.
            bool isOpen = false;
            if (sqlConnection.State.ToString().ToUpper() != "OPEN")
            {
                sqlConnection.Open();
                isOpen = true;
            }
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            // Filling a single DataTable keeps only the first result set.
            DataTable ds = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            cmd.CommandText = QueryString;
            // 提取参数
            if (queryParams != null)
            {
                for (int i = 0; i < paramsName.Length; i++)
                    cmd.Parameters.AddWithValue("@" + paramsName[i], queryParams[i]);
            }
            // 连接
            da.SelectCommand = cmd;
            da.Fill(ds);
            // The close runs on the normal path, after Fill has returned.
            if (isOpen)
            {
                sqlConnection.Close();
            }
            // 返回数据表
            return ds;
        }

        /// <summary>
        /// Parameterless form with the same open-and-close handling by isOpen.
        /// </summary>
        public override DataTable ExeSqlForDataTable(string QueryString)
        {
            bool isOpen = false;
            if (sqlConnection.State.ToString().ToUpper() != "OPEN")
            {
                sqlConnection.Open();
                isOpen = true;
            }
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            // 启用事务
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            DataTable ds = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            cmd.CommandText = QueryString;
            // 连接
            da.SelectCommand = cmd;
            da.Fill(ds);
            if (isOpen)
            {
                sqlConnection.Close();
            }
            // 返回数据表
            return ds;
        }

        #endregion

        #region 存储过程相关

        /// <summary>
        /// CommandType.StoredProcedure sends only the procedure name, and each '@'-prefixed
        /// parameter binds to the procedure parameter of that name; the result is ExecuteNonQuery's
        /// affected count.
        /// </summary>
        public override int InsertUpdateByStoreProc(string[] storeParams, object[] inParamsValue, string StoreprocName)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            try
            { 
                if (inTransaction)
                {
                    cmd.Transaction = sqlTransaction;
                }
                // 属性以及CommandType属性设置
                cmd.CommandText = StoreprocName;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // 参数添加
                if (storeParams != null)
                {
                    for (int i = 0; i < storeParams.Length; i++)
                        cmd.Parameters.AddWithValue("@" + storeParams[i], inParamsValue[i]);
                }
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex) 
            {
                // Nothing is rolled back here; the exception goes to the caller, and the
                // transaction state stays with the caller.
                throw ex;
            }
            
        }

        /// <summary>
        /// Batch form: the procedure is called once for each row of inParamsValue, and the affected
        /// counts are added up.
        /// </summary>
        public override int InsertUpdateByStoreProc(string[] storeParams, object[,] inParamsValue, string StoreprocName)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sqlConnection;
                if (inTransaction)
                    cmd.Transaction = sqlTransaction;
                // 属性以及CommandType属性设置
                cmd.CommandText = StoreprocName;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                int numRows = 0;
                // 参数添加
                if (storeParams != null)
                {
                    // Columns match storeParams by position; for example, a [2,3] array with three
                    // names calls the procedure twice and returns the sum of both counts. A null
                    // storeParams makes no call and returns 0.
                    for (int loop1 = 0; loop1 < inParamsValue.GetLength(0); loop1++)
                    {
                        // Cleared each pass so the same parameter names can be added again with
                        // the next row's values.
                        cmd.Parameters.Clear();
                        for (int loop2 = 0; loop2 < storeParams.Length; loop2++)
                            cmd.Parameters.AddWithValue("@" + storeParams[loop2], inParamsValue[loop1, loop2]);
                        numRows += cmd.ExecuteNonQuery();
                    }
                }
                return numRows;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Keeps every result set the procedure returns, one DataTable each.
        /// </summary>
        public override DataSet GetDataSetByStoreProc(string[] storeParams, object[] inParamsValue, string StoreprocName)
        {
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            // 属性以及CommandType属性设置
            cmd.CommandText = StoreprocName;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            if (storeParams != null)
            {
                for (int i = 0; i < storeParams.Length; i++)
                    cmd.Parameters.AddWithValue("@" + storeParams[i], inParamsValue[i]);
            }
            // 连接
            da.SelectCommand = cmd;
            da.Fill(ds);
            return ds;

        }

        /// <summary>
        /// Parameterless form; the procedure runs with its own defaults for any parameters.
        /// </summary>
        public override DataSet GetDataSetByStoreProc(string StoreprocName)
        {
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            // 属性以及CommandType属性设置
            cmd.CommandText = StoreprocName;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // 连接
            da.SelectCommand = cmd;
            da.Fill(ds);
            return ds;

        }

        /// <summary>
        /// Only the procedure's first result set is copied into the [row, column] array, and it
        /// must return at least one.
        /// </summary>
        public override object[,] GetArrayByStoreProc(string[] storeParams, object[] inParamsValue, string StoreprocName)
        {
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            // 属性以及CommandType属性设置
            cmd.CommandText = StoreprocName;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            if (storeParams != null)
            {
                for (int i = 0; i < storeParams.Length; i++)
                    cmd.Parameters.AddWithValue("@" + storeParams[i], inParamsValue[i]);
            }
            // 连接
            da.SelectCommand = cmd;
            da.Fill(ds);
            // 取得数据
            DataTable dt = ds.Tables[0];
            int rowcount = dt.Rows.Count;
            int cellcount = dt.Columns.Count;
            object[,] tmparray = new object[rowcount, cellcount];

            for (int i = 0; i < rowcount; i++)
            {
                for (int j = 0; j < cellcount; j++)
                {
                    tmparray[i, j] = dt.Rows[i][j];
                }
            }
            // 返回数组
            return tmparray;
        }
        /// <summary>
        /// Parameterless form of the array call; the same first-result-set rule applies.
        /// </summary>
        public override object[,] GetArrayByStoreProc(string StoreprocName)
        {
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            // 属性以及CommandType属性设置
            cmd.CommandText = StoreprocName;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // 连接
            da.SelectCommand = cmd;
            da.Fill(ds);
            // 取得数据
            DataTable dt = ds.Tables[0];
            int rowcount = dt.Rows.Count;
            int cellcount = dt.Columns.Count;
            object[,] tmparray = new object[rowcount, cellcount];

            for (int i = 0; i < rowcount; i++)
            {
                for (int j = 0; j < cellcount; j++)
                {
                    tmparray[i, j] = dt.Rows[i][j];
                }
            }
            // 返回数组
            return tmparray;

        }
        public override void ExeStoreProc(string[] storeParams, object[] inParamsValue, string storeprocName, ref object[] outParamsValue)
        {
            // 连接部分
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            // 启用事务
            if (inTransaction)
                cmd.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            // 属性以及CommandType属性设置
            cmd.CommandText = storeprocName;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // 参数添加
            if (storeParams != null)
            {
                for (int i = 0; i < storeParams.Length; i++)
                    cmd.Parameters.AddWithValue("@" + storeParams[i], inParamsValue[i]);
            }
            if (outParamsValue != null)
            {
                for (int i = 0; i < outParamsValue.Length; i++)
                {
                    // Every output parameter is declared VarChar of size 5000, whatever type the
                    // procedure itself uses, so values come back as text.
                    cmd.Parameters.Add("@" + outParamsValue[i]?.ToString(), SqlDbType.VarChar, 5000);//添加输出参数并指定参数的数据类型
                    cmd.Parameters["@" + outParamsValue[i]?.ToString()].Direction = System.Data.ParameterDirection.Output;
                }
            }
            // 连接
            da.SelectCommand = cmd;
            // Output values are set only after all result sets have been read; Fill reads them
            // all, so the values are ready for the loop below.
            da.Fill(ds);
            // 取得输出值
            if (outParamsValue != null)
            {
                for (int i = 0; i < outParamsValue.Length; i++)
                {
                    // Each name is read before its slot is overwritten; a NULL output gives
                    // DBNull, whose ToString is an empty string.
                    outParamsValue[i] = cmd.Parameters["@" + outParamsValue[i].ToString()].Value.ToString();
                }
            }
        }

        #endregion

        #region 根据数据集进行SQLSERVICE更新

        /// <summary>
        /// Writes back the pending changes of every table, with SqlCommandBuilder generating
        /// INSERT, UPDATE and DELETE from a select over each table's writable columns. Deletes run
        /// first, over the tables from last to first, then inserts and updates from first to last.
        /// So if parent tables come before child tables, child rows are deleted before their
        /// parents and parents are inserted before their children.
        /// </summary>
        public override bool UpdateByDataSet(DataSet dataSet)
        {
            // isopen is true when the connection was closed on entry; only then is it closed again
            // at the end.
            bool isopen = sqlConnection.State == ConnectionState.Closed;
            try
            {
                // 创建基本参数
                string str;
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sqlConnection;

                //假如不使用事务,此处验证相关状态时没有参考意义
                if (inTransaction)
                {
                    cmd.Transaction = sqlTransaction;
                }
                else
                {
                    // Without an outer transaction, the method opens the connection if needed and
                    // runs in its own transaction. It commits or rolls back at the end and then
                    // closes the connection only if it opened it here.
                    if (sqlConnection.State == ConnectionState.Closed)
                    {
                        sqlConnection.Open();
                    }
                    sqlTransaction = sqlConnection.BeginTransaction();
                    cmd.Transaction = sqlTransaction;
                }

                // 创建辅助对象
                SqlDataAdapter adpt = new SqlDataAdapter();
                // The adapter leaves the rows it sends pending; they are accepted below only once
                // the whole write has gone through, so a rolled-back write can be repeated.
                adpt.AcceptChangesDuringUpdate = false;
                // 先执行的条件,其实来说就是先执行那些已经被删除的数据..
                for (int i = dataSet.Tables.Count - 1; i >= 0; i--)
                {
                    // The select lists only columns not marked ReadOnly and uses the TableName as
                    // written; for example, writable Id and Name in table Orders give " select
                    // Id,Name from Orders ". The builder reads this select's schema, and it needs
                    // a key column in it to generate UPDATE and DELETE.
                    str = " select ";
                    for (int j = 0; j < dataSet.Tables[i].Columns.Count; j++)
                    {
                        if (dataSet.Tables[i].Columns[j].ReadOnly == false)
                        {
                            str = str + dataSet.Tables[i].Columns[j].ColumnName + ",";
                        }
                    }
                    // Drops the trailing comma left by the column loop.
                    str = str.Substring(0, str.Length - 1);
                    str = str + " from " + dataSet.Tables[i].TableName + " ";
                    cmd.CommandText = str;
                    adpt.SelectCommand = cmd;
                    // The builder derives its write commands from the select just placed on adpt,
                    // so they follow the current table.
                    SqlCommandBuilder cmdbldr = new SqlCommandBuilder(adpt);
                    // Rows whose state is Deleted are the only ones picked, so this pass sends
                    // DELETE statements only.
                    adpt.Update(dataSet.Tables[dataSet.Tables[i].TableName].Select("", "", DataViewRowState.Deleted));
                }
                // 再执行那些以及被添加的数据
                for (int i = 0; i < dataSet.Tables.Count; i++)
                {
                    str = " select ";
                    for (int j = 0; j < dataSet.Tables[i].Columns.Count; j++)
                    {
                        if (dataSet.Tables[i].Columns[j].ReadOnly == false)
                        {
                            str = str + dataSet.Tables[i].Columns[j].ColumnName + ",";
                        }
                    }
                    str = str.Substring(0, str.Length - 1);
                    str = str + " from " + dataSet.Tables[i].TableName + " ";
                    cmd.CommandText = str;
                    adpt.SelectCommand = cmd;
                    SqlCommandBuilder cmdbldr = new SqlCommandBuilder(adpt);
                    // Added and ModifiedCurrent rows are picked, so this pass sends INSERT and
                    // UPDATE statements.
                    adpt.Update(dataSet.Tables[dataSet.Tables[i].TableName].Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                }
                // 确保数据集已经被更新
                dataSet.AcceptChanges();
                //假如不使用事务,此处提交事务没有参考意义
                if (!inTransaction)
                {
                    // Commit and close apply only to the transaction started here; with an outer
                    // transaction, committing is left to the caller's CommitTrans.
                    sqlTransaction.Commit();
                    if (isopen)
                        sqlConnection.Close();
                }
                return true;
            }
            catch (System.Exception e)
            {
                //假如不使用事务,此处回滚事务没有参考意义
                if (!inTransaction)
                {
                    // The local transaction is undone and the rows keep their pending state, since
                    // AcceptChanges was not reached; with an outer transaction nothing is undone
                    // here.
                    sqlTransaction.Rollback();
                    if (isopen)
                        sqlConnection.Close();
                }
                throw e;
            }

        }

        #endregion

        #region 根据数据表进行SQLSERVICE更新



        /// <summary>
        /// Single-table form: added, deleted and modified rows all go through one Update call, in
        /// the same local-or-outer transaction as UpdateByDataSet.
        /// </summary>
        public override bool UpdateByDataTable(DataTable dataTable)
        {
            bool isopen = sqlConnection.State == ConnectionState.Closed;
            try
            {
                // 创建基本参数
                string str = null;
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sqlConnection;
                //假如不使用事务,此处验证相关状态时没有参考意义
                if (inTransaction)
                {
                    cmd.Transaction = sqlTransaction;
                }
                else
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                    {
                        sqlConnection.Open();
                    }
                    sqlTransaction = sqlConnection.BeginTransaction();
                    cmd.Transaction = sqlTransaction;
                }
                // 创建辅助对象
                SqlDataAdapter adpt = new SqlDataAdapter();
                // The adapter leaves the rows it sends pending; they are accepted below only once
                // the whole write has gone through, so a rolled-back write can be repeated.
                adpt.AcceptChangesDuringUpdate = false;
                str = " select ";
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    if (dataTable.Columns[j].ReadOnly == false)
                    {
                        str = str + dataTable.Columns[j].ColumnName + ",";
                    }
                }
                str = str.Substring(0, str.Length - 1);
                str = str + " from " + dataTable.TableName + " ";
                cmd.CommandText = str;
                adpt.SelectCommand = cmd;
                SqlCommandBuilder cmdbldr = new SqlCommandBuilder(adpt);
                // Unchanged rows are left out, so only actual changes reach the database.
                DataRow[] Rows = dataTable.Select("", "", DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);
                adpt.Update(Rows);


                // 确保数据集已经被更新
                dataTable.AcceptChanges();
                //假如不使用事务,此处提交事务没有参考意义
                if (!inTransaction)
                {
                    sqlTransaction.Commit();
                    if (isopen)
                        sqlConnection.Close();
                }
                return true;
            }
            catch (System.Exception e)
            {
                //假如不使用事务,此处回滚事务没有参考意义
                if (!inTransaction)
                {
                    sqlTransaction.Rollback();
                    if (isopen)
                        sqlConnection.Close();
                }
                // After the local rollback and close, the exception goes on to the caller.
                throw e;
            }

        }

        #endregion

        #region 根据数据表进行SQLSERVICE更新，支持数据过滤

        /// <summary>
        /// Like the previous overload, but selectFilter, a DataTable.Select filter expression,
        /// limits which changed rows are written; for example, "DeptId = 3" writes only the changed
        /// rows with DeptId 3.
        /// </summary>
        public override bool UpdateByDataTable(DataTable dataTable, string selectFilter)
        {
            bool isopen = sqlConnection.State == ConnectionState.Closed;
            try
            {
                // 创建基本参数
                string str = null;
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sqlConnection;
                //假如不使用事务,此处验证相关状态时没有参考意义
                if (inTransaction)
                {
                    cmd.Transaction = sqlTransaction;
                }
                else
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                    {
                        sqlConnection.Open();
                    }
                    sqlTransaction = sqlConnection.BeginTransaction();
                    cmd.Transaction = sqlTransaction;
                }
                // 创建辅助对象
                SqlDataAdapter adpt = new SqlDataAdapter();
                // The adapter leaves the rows it sends pending; they are accepted below only once
                // the whole write has gone through, so a rolled-back write can be repeated.
                adpt.AcceptChangesDuringUpdate = false;
                str = " select ";
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    if (dataTable.Columns[j].ReadOnly == false)
                    {
                        str = str + dataTable.Columns[j].ColumnName + ",";
                    }
                }
                str = str.Substring(0, str.Length - 1);
                str = str + " from " + dataTable.TableName + " ";
                cmd.CommandText = str;
                adpt.SelectCommand = cmd;
                SqlCommandBuilder cmdbldr = new SqlCommandBuilder(adpt);
                DataRow[] Rows = dataTable.Select(selectFilter, "", DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);
                adpt.Update(Rows);
                // Only the rows just written are accepted, so changed rows outside the filter stay
                // pending for a later call.
                foreach (DataRow row in Rows)
                    row.AcceptChanges();
                //假如不使用事务,此处提交事务没有参考意义
                if (!inTransaction)
                {
                    sqlTransaction.Commit();
                    if (isopen)
                        sqlConnection.Close();
                }
                return true;
            }
            catch (System.Exception e)
            {
                //假如不使用事务,此处回滚事务没有参考意义
                if (!inTransaction)
                {
                    // Rolled back and closed only when this call started the transaction and
                    // opened the connection.
                    sqlTransaction.Rollback();
                    if (isopen)
                        sqlConnection.Close();
                }
                throw e;
            }

        }

        #endregion

    }
}
