/*
 * Runs SQL and stored procedures against MySQL through one shared MySqlConnection, and keeps an
 * optional MySqlTransaction that every command joins while inTransaction is set. Before running,
 * SQL text goes through sqlStringTranslator, which rewrites SQL Server-style syntax into MySQL
 * syntax. Parameter names are bound with a "?" prefix to match the "@" that the translator turns
 * into "?". Many methods open the connection only when it is closed and close it again only if
 * they opened it. The stored-procedure methods and the parameterless ExeSqlForArray leave opening
 * to the data adapter or the caller. The UpdateBy methods push DataSet or DataTable changes back
 * through MySqlCommandBuilder.
 */
using log4net;
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace VELNELIN.CommonLib
{
    class MySQLDBOperator : DataAccessSql
    {
        /// <summary>
        /// The one connection every method uses. Methods check whether it was closed on entry to
        /// decide whether to close it again on exit.
        /// </summary>
        MySqlConnection sqlConnection;
        /// <summary>
        /// Set by BeginTrans, and also by the UpdateBy methods when no caller transaction is
        /// active. Commands attach it only while inTransaction is true.
        /// </summary>
        MySqlTransaction sqlTransaction;

        private string sqlStringTranslator(string strSql)
        {
            strSql = strSql.Replace("@", "?");
            strSql = strSql.Replace("getdate()", "now()");
            strSql = strSql.Replace(" len(", " LENGTH(");
            // The spaced form is replaced first, so the bare "charindex(" replacement below only
            // catches calls with no space before them. Example: "x=charindex('a',s)" becomes "x=
            // locate('a',s)".
            strSql = strSql.Replace(" charindex(", " locate(");
            // The comma is kept and a space is added in front of it. Example: "select
            // id,len(name)" becomes "select id ,LENGTH(name)".
            strSql = strSql.Replace(",len(", " ,LENGTH(");
            strSql = strSql.Replace("charindex(", " locate(");
            strSql = strSql.Replace(",len (", " ,LENGTH(");
            strSql = strSql.Replace("charindex (", " locate(");
            // Matches only this exact casing. "ISNULL(" or "isnull(" pass through unchanged.
            strSql = strSql.Replace("isNull(", " ifnull(");
            return strSql;
        }

        /// <summary>
        /// Exposes the shared MySqlConnection through the base class's provider-neutral
        /// IDbConnection type.
        /// </summary>
        public override IDbConnection Connection
        {
            get { return sqlConnection; }
        }

        /// <summary>
        /// True from BeginTrans until CommitTrans or RollbackTrans. The UpdateBy methods read it
        /// but never change it.
        /// </summary>
        bool inTransaction = false;
        /// <summary>
        /// Counts TryOpen calls. The ExeSql overloads reset it to 0 whenever they open the
        /// connection themselves.
        /// </summary>
        int tryNum = 0;

        /// <summary>
        /// Builds the connection object without opening it. The connection string is also kept in
        /// the inherited dbConnection field.
        /// </summary>
        public MySQLDBOperator(string strConnection)
        {
            sqlConnection = new MySqlConnection(strConnection);
            dbConnection = strConnection;
        }

        /// <summary>
        /// Closes the connection when the object is collected, if it is not already closed.
        /// </summary>
        ~MySQLDBOperator()
        {
            try
            {
                if (sqlConnection != null && sqlConnection.State !=  ConnectionState.Closed ) sqlConnection.Close();
                
            }
            catch (Exception)
            {
                // An exception leaving a finalizer ends the process, so a failed close stops here.
            }
        }

        /// <summary>
        /// Each call raises tryNum. While tryNum is below 10, it waits one second and calls Open.
        /// On the tenth call it resets tryNum to 0 and does not open. Example: starting from 0,
        /// calls one to nine each sleep and open, and call ten only resets.
        /// </summary>
        private void TryOpen()
        {
            tryNum++;
            if (tryNum < 10)
            {
                System.Threading.Thread.Sleep(1000);
                this.Open();
            }
            else
            {
                tryNum = 0;
            }
        }

        /// <summary>
        /// Acts only when the connection is Closed, so an already open connection is left as it is.
        /// If the first Open throws, it makes one more attempt, and only a failure of that second
        /// attempt reaches the caller.
        /// </summary>
        public override void Open()
        {
            try
            {
                if (sqlConnection != null)
                    if (sqlConnection.State == ConnectionState.Closed)
                    {
                        sqlConnection.Open();
                    }
            }
            catch (Exception exp)
            {
                try
                {
                    if (sqlConnection != null)
                        if (sqlConnection.State == ConnectionState.Closed)
                        {
                            sqlConnection.Open();
                        }
                }
                catch (Exception exp2)
                {
                    throw exp2;
                }
            }
        }

        /// <summary>
        /// Closes the connection in any state other than Closed. Failures are rethrown to the
        /// caller.
        /// </summary>
        public override void Close()
        {
            try
            {
                if (sqlConnection != null)
                    if (sqlConnection.State != ConnectionState.Closed) sqlConnection.Close();
               
            }
            catch (Exception exp)
            {
                throw exp;
            }

        }

        /// <summary>
        /// Starts a transaction on the shared connection, which has to be open already. Because it
        /// is already open, the per-call methods see it as open and do not close it, so all
        /// commands share the transaction. If the connection object is null, nothing happens and
        /// inTransaction stays false.
        /// </summary>
        public override void BeginTrans()
        {
            if (sqlConnection != null)
            {
               
                sqlTransaction = sqlConnection.BeginTransaction();
                inTransaction = true;

            }
        }

        /// <summary>
        /// Does nothing unless BeginTrans ran. The connection stays open afterwards, and closing it
        /// is left to the caller.
        /// </summary>
        public override void CommitTrans()
        {
            if (inTransaction)
            {
                sqlTransaction.Commit();
                inTransaction = false;

            }
        }
        public override bool InTransaction
        {
            get { return inTransaction; }
        }


        /// <summary>
        /// Like CommitTrans, this does nothing unless a transaction is active. Clearing the flag
        /// makes later commands run outside a transaction again.
        /// </summary>
        public override void RollbackTrans()
        {
            if (inTransaction)
            {
                sqlTransaction.Rollback();
                inTransaction = false;

            }
        }

        /// <summary>
        /// Runs a non-query and returns the affected-row count from ExecuteNonQuery, or 0 when
        /// there is no connection object. If the connection was closed, it is opened for this
        /// command and closed again afterwards. Inside a transaction the connection is already
        /// open, so it stays open.
        /// </summary>
        public override int ExeSql(string strSql)
        {
            try
            {
                if (sqlConnection != null)
                {
                    MySqlCommand sqlCommand = new MySqlCommand();
                    bool isopen = false;
                    if (sqlConnection.State == ConnectionState.Closed)
                    {
                        sqlConnection.Open();
                        isopen = true;
                        tryNum = 0;
                    }
                    sqlCommand.Connection = sqlConnection;
                    if (inTransaction)
                    {
                        sqlCommand.Transaction = sqlTransaction;
                    }

                    strSql = sqlStringTranslator(strSql);
                    sqlCommand.CommandText = strSql;

                    int ret = sqlCommand.ExecuteNonQuery();
                    if (isopen)
                    {
                        sqlConnection.Close();
                    }
                    return ret;
                }
                return 0;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public override int ExeSql(string strSql, string[] strParams, object[] strValues)
        {
            try
            {
                if (sqlConnection != null)
                {
                    bool isopen = false;
                    MySqlCommand sqlCommand = new MySqlCommand();
                    if (sqlConnection.State == ConnectionState.Closed)
                    {
                        sqlConnection.Open();
                        isopen = true;
                        tryNum = 0;
                    }
                    sqlCommand.Connection = sqlConnection;
                    if (inTransaction)
                    {
                        sqlCommand.Transaction = sqlTransaction;
                    }

                    strSql = sqlStringTranslator(strSql);
                    sqlCommand.CommandText = strSql;
                    if (strParams != null)
                    {
                        for (int i = 0; i < strParams.Length; i++)
                        {
                            // A name carrying the "(TEXT)" marker, such as "body(TEXT)", is bound
                            // as ?body with type LongBlob rather than letting the type be inferred
                            // from the value.
                            if (strParams[i].IndexOf("(TEXT)") >= 0)//处理max形加长
                            {
                                string newp = strParams[i].Replace("(TEXT)", "");
                                sqlCommand.Parameters.Add("?" + newp, MySqlDbType.LongBlob);
                                sqlCommand.Parameters["?" + newp].Value = strValues[i];
                            }
                            else
                            {
                                sqlCommand.Parameters.AddWithValue("?" + strParams[i], strValues[i]);
                            }
                        }
                    }
                    int ret = sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();
                    sqlCommand = null;
                    if (isopen)
                    {
                        sqlConnection.Close();
                    }
                    return ret;
                }
                return 0;

            }
            catch (Exception exp)
            {
                string strlog = strSql + " Parameters ";
                for (int i = 0; strParams != null && i < strParams.Length; i++)
                {
                    strlog += " Name:" + strParams[i] + " Value:" + strValues[i];
                }
                throw exp;
            }
        }

        /// <summary>
        /// Runs the same statement once for each row of strValues, taking column i of that row as
        /// the value of strParams[i], and returns the sum of the affected-row counts. Example: a
        /// 3x2 value array with params {"a","b"} gives three executions. If strParams is null,
        /// nothing runs and the result is 0.
        /// </summary>
        public override int ExeSql(string strSql, string[] strParams, object[,] strValues)
        {
            try
            {
                if (sqlConnection != null)
                {
                    bool isopen = false;
                    MySqlCommand sqlCommand = new MySqlCommand();
                    if (sqlConnection.State == ConnectionState.Closed)
                    {
                        sqlConnection.Open();
                        isopen = true;
                        tryNum = 0;
                    }
                    sqlCommand.Connection = sqlConnection;
                    if (inTransaction)
                    {
                        sqlCommand.Transaction = sqlTransaction;
                    }

                    strSql = sqlStringTranslator(strSql);
                    sqlCommand.CommandText = strSql;

                    int ret = 0;
                    if (strParams != null)
                    {
                        for (int j = 0; j < strValues.GetLength(0); j++)
                        {
                            // Parameters are cleared for each row. Otherwise AddWithValue would
                            // add a second ?a on the next pass instead of replacing the value.
                            sqlCommand.Parameters.Clear();
                            for (int i = 0; i < strParams.Length; i++)
                            {
                                sqlCommand.Parameters.AddWithValue("?" + strParams[i], strValues[j, i]);
                            }
                            ret += sqlCommand.ExecuteNonQuery();
                        }
                    }
                    if (isopen)
                    {
                        sqlConnection.Close();
                    }
                    return ret;
                }
                return 0;
            }
            catch (Exception exp)
            {
                string strlog = strSql + " Parameters ";
                for (int j = 0; strValues != null && j < strValues.GetLength(0); j++)
                {
                    for (int i = 0; strParams != null && i < strParams.Length; i++)
                    {
                        strlog += " Name:" + strParams[i] + " Value:" + strValues[j, i];
                    }
                }
                throw exp;
            }
        }

        /// <summary>
        /// Fills a DataSet and copies its first table cell by cell into a [rows, columns] array.
        /// Database NULLs arrive as DBNull.Value. The query must return a result set, because
        /// ds.Tables[0] is read. When queryParams is non-null, the loop runs over paramsName, so
        /// paramsName must be non-null and no longer than queryParams.
        /// </summary>
        public override object[,] ExeSqlForArray(string QueryString, string[] paramsName, object[] queryParams)
        {
            bool isopen = false;
            MySqlCommand sqlCommand = new MySqlCommand();
            if (sqlConnection.State == ConnectionState.Closed)
            {
                sqlConnection.Open();
                isopen = true;
            }
            sqlCommand.Connection = sqlConnection;
            if (inTransaction)
                sqlCommand.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            MySqlDataAdapter sqlda = new MySqlDataAdapter();
            QueryString = sqlStringTranslator(QueryString);
            sqlCommand.CommandText = QueryString;
            if (queryParams != null)
            {
                for (int i = 0; i < paramsName.Length; i++)
                    sqlCommand.Parameters.AddWithValue("?" + paramsName[i], queryParams[i]);
            }
            sqlda.SelectCommand = sqlCommand;
            sqlda.Fill(ds);
            DataTable dt = ds.Tables[0];
            int rowNum = dt.Rows.Count;
            int colNum = dt.Columns.Count;
            object[,] array = new object[rowNum, colNum];
            for (int i = 0; i < rowNum; i++)
            {
                for (int j = 0; j < colNum; j++)
                {
                    array[i, j] = dt.Rows[i][j];
                }
            }

            if (isopen)
            {
                sqlConnection.Close();
            }
            return array;

        }

        /// <summary>
        /// Same array conversion without parameters. The connection is not opened here. The data
        /// adapter's Fill opens a closed connection for the query and closes it again.
        /// </summary>
        public override object[,] ExeSqlForArray(string QueryString)
        {
            MySqlCommand sqlCommand = new MySqlCommand();
            sqlCommand.Connection = sqlConnection;
            if (inTransaction)
                sqlCommand.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            MySqlDataAdapter sqlda = new MySqlDataAdapter();
            QueryString = sqlStringTranslator(QueryString);
            sqlCommand.CommandText = QueryString;
            sqlda.SelectCommand = sqlCommand;
            sqlda.Fill(ds);
            DataTable dt = ds.Tables[0];
            int rowNum = dt.Rows.Count;
            int colNum = dt.Columns.Count;
            object[,] array = new object[rowNum, colNum];
            for (int i = 0; i < rowNum; i++)
            {
                for (int j = 0; j < colNum; j++)
                {
                    array[i, j] = dt.Rows[i][j];
                }
            }
            return array;
        }

        /// <summary>
        /// Returns the filled DataSet as it is, one DataTable for each result set the query
        /// returns. The open and close rules match ExeSql.
        /// </summary>
        public override DataSet ExeSqlForDataSet(string QueryString, string[] paramsName, object[] queryParams)
        {
            bool isopen = false;
            MySqlCommand sqlCommand = new MySqlCommand();
            if (sqlConnection.State == ConnectionState.Closed)
            {
                sqlConnection.Open();
                isopen = true;
            }
            sqlCommand.Connection = sqlConnection;
            if (inTransaction)
                sqlCommand.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            MySqlDataAdapter sqlda = new MySqlDataAdapter();
            QueryString = sqlStringTranslator(QueryString);
            sqlCommand.CommandText = QueryString;
            if (queryParams != null)
            {
                for (int i = 0; i < paramsName.Length; i++)
                    sqlCommand.Parameters.AddWithValue("?" + paramsName[i], queryParams[i]);
            }
            sqlda.SelectCommand = sqlCommand;
            sqlda.Fill(ds);
            if (isopen)
            {
                sqlConnection.Close();
            }
            return ds;
        }

        /// <summary>
        /// Parameterless form of the method above, with the same connection handling.
        /// </summary>
        public override DataSet ExeSqlForDataSet(string QueryString)
        {
            bool isopen = false;
            MySqlCommand sqlCommand = new MySqlCommand();
            if (sqlConnection.State == ConnectionState.Closed)
            {
                sqlConnection.Open();
                isopen = true;
            }
            sqlCommand.Connection = sqlConnection;
            if (inTransaction)
                sqlCommand.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            MySqlDataAdapter sqlda = new MySqlDataAdapter();
            QueryString = sqlStringTranslator(QueryString);
            sqlCommand.CommandText = QueryString;
            sqlda.SelectCommand = sqlCommand;
            sqlda.Fill(ds);
            if (isopen)
            {
                sqlConnection.Close();
            }
            return ds;
        }

        /// <summary>
        /// Fills a single DataTable rather than a DataSet. The parameter binding and connection
        /// handling match ExeSqlForDataSet.
        /// </summary>
        public override DataTable ExeSqlForDataTable(string QueryString, string[] paramsName, object[] queryParams)
        {
            try
            {
                bool isopen = false;
                if (sqlConnection.State == ConnectionState.Closed)
                {
                    sqlConnection.Open();
                    isopen = true;
                }
                MySqlCommand sqlCommand = new MySqlCommand();
                sqlCommand.Connection = sqlConnection;
                if (inTransaction)
                    sqlCommand.Transaction = sqlTransaction;
                DataTable dt = new DataTable();
                MySqlDataAdapter sqlda = new MySqlDataAdapter();
                QueryString = sqlStringTranslator(QueryString);
                sqlCommand.CommandText = QueryString;
                if (queryParams != null)
                {
                    for (int i = 0; i < paramsName.Length; i++)
                        sqlCommand.Parameters.AddWithValue("?" + paramsName[i], queryParams[i]);
                }
                sqlda.SelectCommand = sqlCommand;
                sqlda.Fill(dt);
                if (isopen)
                {
                    sqlConnection.Close();
                }
                return dt;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Parameterless DataTable query. The connection is opened only if closed and closed again
        /// only if it was opened here.
        /// </summary>
        public override DataTable ExeSqlForDataTable(string QueryString)
        {
            bool isopen = false;
            if (sqlConnection.State == ConnectionState.Closed)
            {
                sqlConnection.Open();
                isopen = true;
            }
            MySqlCommand sqlCommand = new MySqlCommand();
            sqlCommand.Connection = sqlConnection;
            if (inTransaction)
                sqlCommand.Transaction = sqlTransaction;
            DataTable dt = new DataTable();
            MySqlDataAdapter sqlda = new MySqlDataAdapter();
            QueryString = sqlStringTranslator(QueryString);
            sqlCommand.CommandText = QueryString;
            sqlda.SelectCommand = sqlCommand;
            sqlda.Fill(dt);
            if (isopen)
            {
                sqlConnection.Close();
            }
            return dt;
        }


        /// <summary>
        /// Calls the stored procedure by name with CommandType.StoredProcedure and returns the
        /// affected-row count from ExecuteNonQuery. The connection is neither opened nor closed
        /// here, so it must already be open. Values are read by the index of storeParams.
        /// </summary>
        public override int InsertUpdateByStoreProc(string[] storeParams, object[] inParamsValue, string StoreprocName)
        {
            MySqlCommand sqlCommand = new MySqlCommand();
            sqlCommand.Connection = sqlConnection;
            try
            {
                if (inTransaction)
                {
                    sqlCommand.Transaction = sqlTransaction;
                }
                sqlCommand.CommandText = StoreprocName;
                sqlCommand.CommandType = CommandType.StoredProcedure;
                if (storeParams != null)
                {
                    for (int i = 0; i < storeParams.Length; i++)
                        sqlCommand.Parameters.AddWithValue("?" + storeParams[i], inParamsValue[i]);
                }
                return sqlCommand.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Calls the stored procedure once for each row of inParamsValue, rebinding every parameter
        /// from that row, and returns the summed counts. With null storeParams it returns 0 without
        /// a call. The connection must already be open.
        /// </summary>
        public override int InsertUpdateByStoreProc(string[] storeParams, object[,] inParamsValue, string StoreprocName)
        {
            try
            {
                MySqlCommand sqlCommand = new MySqlCommand();
                sqlCommand.Connection = sqlConnection;
                if (inTransaction)
                    sqlCommand.Transaction = sqlTransaction;
                sqlCommand.CommandText = StoreprocName;
                sqlCommand.CommandType = CommandType.StoredProcedure;

                int ret = 0;
                if (storeParams != null)
                {
                    for (int j = 0; j < inParamsValue.GetLength(0); j++)
                    {
                        sqlCommand.Parameters.Clear();
                        for (int i = 0; i < storeParams.Length; i++)
                            sqlCommand.Parameters.AddWithValue("?" + storeParams[i], inParamsValue[j, i]);
                        ret += sqlCommand.ExecuteNonQuery();
                    }
                }
                return ret;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Returns every result set of the procedure. Fill opens and closes the connection if it
        /// was closed, and otherwise uses it as it is.
        /// </summary>
        public override DataSet GetDataSetByStoreProc(string[] storeParams, object[] inParamsValue, string StoreprocName)
        {
            MySqlCommand sqlCommand = new MySqlCommand();
            sqlCommand.Connection = sqlConnection;
            if (inTransaction)
                sqlCommand.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            MySqlDataAdapter sqlda = new MySqlDataAdapter();
            sqlCommand.CommandText = StoreprocName;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            if (storeParams != null)
            {
                for (int i = 0; i < storeParams.Length; i++)
                    sqlCommand.Parameters.AddWithValue("?" + storeParams[i], inParamsValue[i]);
            }
            sqlda.SelectCommand = sqlCommand;
            sqlda.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Parameterless form of the method above.
        /// </summary>
        public override DataSet GetDataSetByStoreProc(string StoreprocName)
        {
            MySqlCommand sqlCommand = new MySqlCommand();
            sqlCommand.Connection = sqlConnection;
            if (inTransaction)
                sqlCommand.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            MySqlDataAdapter sqlda = new MySqlDataAdapter();
            sqlCommand.CommandText = StoreprocName;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlda.SelectCommand = sqlCommand;
            sqlda.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Runs the procedure and copies its first result set into a [rows, columns] array, in the
        /// same way as ExeSqlForArray. The procedure must return at least one result set.
        /// </summary>
        public override object[,] GetArrayByStoreProc(string[] storeParams, object[] inParamsValue, string StoreprocName)
        {
            MySqlCommand sqlCommand = new MySqlCommand();
            sqlCommand.Connection = sqlConnection;
            if (inTransaction)
                sqlCommand.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            MySqlDataAdapter sqlda = new MySqlDataAdapter();
            sqlCommand.CommandText = StoreprocName;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            if (storeParams != null)
            {
                for (int i = 0; i < storeParams.Length; i++)
                    sqlCommand.Parameters.AddWithValue("?" + storeParams[i], inParamsValue[i]);
            }
            sqlda.SelectCommand = sqlCommand;
            sqlda.Fill(ds);
            DataTable dt = ds.Tables[0];
            int rowNum = dt.Rows.Count;
            int colNum = dt.Columns.Count;
            object[,] array = new object[rowNum, colNum];
            for (int i = 0; i < rowNum; i++)
            {
                for (int j = 0; j < colNum; j++)
                {
                    array[i, j] = dt.Rows[i][j];
                }
            }

            return array;
        }

        /// <summary>
        /// Parameterless form of the array method above.
        /// </summary>
        public override object[,] GetArrayByStoreProc(string StoreprocName)
        {
            MySqlCommand sqlCommand = new MySqlCommand();
            sqlCommand.Connection = sqlConnection;
            if (inTransaction)
                sqlCommand.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            MySqlDataAdapter sqlda = new MySqlDataAdapter();
            sqlCommand.CommandText = StoreprocName;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlda.SelectCommand = sqlCommand;
            sqlda.Fill(ds);
            DataTable dt = ds.Tables[0];
            int rowNum = dt.Rows.Count;
            int colNum = dt.Columns.Count;
            object[,] array = new object[rowNum, colNum];
            for (int i = 0; i < rowNum; i++)
            {
                for (int j = 0; j < colNum; j++)
                {
                    array[i, j] = dt.Rows[i][j];
                }
            }
            return array;
        }

        /// <summary>
        /// On entry, outParamsValue holds the names of the output parameters. Each name becomes a
        /// VarChar(5000) output parameter "?name". After the call, each entry is overwritten with
        /// that parameter's value as a string. Example: {"total"} binds ?total, and on return the
        /// array holds the procedure's value for it, such as {"42"}. Any result rows that are read
        /// are discarded.
        /// </summary>
        public override void ExeStoreProc(string[] storeParams, object[] inParamsValue, string storeprocName, ref object[] outParamsValue)
        {
            MySqlCommand sqlCommand = new MySqlCommand();
            sqlCommand.Connection = sqlConnection;
            if (inTransaction)
                sqlCommand.Transaction = sqlTransaction;
            DataSet ds = new DataSet();
            MySqlDataAdapter sqlda = new MySqlDataAdapter();
            sqlCommand.CommandText = storeprocName;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            if (storeParams != null)
            {
                for (int i = 0; i < storeParams.Length; i++)
                    sqlCommand.Parameters.AddWithValue("?" + storeParams[i], inParamsValue[i]);
            }
            if (outParamsValue != null)
            {
                for (int i = 0; i < outParamsValue.Length; i++)
                {
                    sqlCommand.Parameters.Add("?" + outParamsValue[i]?.ToString(), MySqlDbType.VarChar, 5000);
                    sqlCommand.Parameters["?" + outParamsValue[i]?.ToString()].Direction = ParameterDirection.Output;
                }
            }
            sqlda.SelectCommand = sqlCommand;
            sqlda.Fill(ds);
            if (outParamsValue != null)
            {
                for (int i = 0; i < outParamsValue.Length; i++)
                {
                    // Each entry is still the parameter name when it is read here, because it is
                    // overwritten only after the lookup.
                    outParamsValue[i] = sqlCommand.Parameters["?" + outParamsValue[i].ToString()].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Writes every table's pending changes back to the database. If no transaction is active,
        /// it opens its own and commits or rolls it back here, then closes the connection if it
        /// opened it here. Inside a caller's transaction it neither commits nor closes.
        /// </summary>
        public override bool UpdateByDataSet(DataSet dataSet)
        {
            // Taken before anything opens the connection, so only a connection that was closed on
            // entry is closed at the end.
            bool isopen = sqlConnection.State == ConnectionState.Closed;
            try
            {
                String fixedSql;
                MySqlCommand sqlCommand = new MySqlCommand();
                sqlCommand.Connection = sqlConnection;
                if (inTransaction)
                {
                    sqlCommand.Transaction = sqlTransaction;
                }
                else
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    sqlTransaction = sqlConnection.BeginTransaction();
                    sqlCommand.Transaction = sqlTransaction;
                }
                MySqlDataAdapter sqlda = new MySqlDataAdapter();
                // The adapter leaves the rows it sends pending; they are accepted below only once
                // the whole write has gone through, so a rolled-back write can be repeated.
                sqlda.AcceptChangesDuringUpdate = false;
                // Deletes go first, walking the tables from last to first; inserts and updates
                // follow from first to last. When tables are ordered parents first, child rows are
                // therefore deleted before their parents, and parents are inserted before their
                // children.
                for (int i = dataSet.Tables.Count - 1; i >= 0; i--)
                {
                    // Builds a select over the columns that are not ReadOnly. Example: table
                    // "orders" with columns id, name and a ReadOnly total gives " select id,name
                    // from orders limit 1000000 ". The Substring drops the trailing comma.
                    fixedSql = " select ";
                    for (int j = 0; j < dataSet.Tables[i].Columns.Count; j++)
                    {
                        if (!dataSet.Tables[i].Columns[j].ReadOnly)
                        {
                            fixedSql += dataSet.Tables[i].Columns[j].ColumnName + ",";
                        }
                    }
                    fixedSql = fixedSql.Substring(0, fixedSql.Length - 1);
                    fixedSql += " from " + dataSet.Tables[i].TableName + " limit 1000000 ";
                    fixedSql = sqlStringTranslator(fixedSql);
                    sqlCommand.CommandText = fixedSql;
                    sqlda.SelectCommand = sqlCommand;
                    // The builder generates insert, update and delete commands from this select,
                    // so ReadOnly columns are left out of the writes. A builder is made for each
                    // table so its commands match that table's columns.
                    MySqlCommandBuilder BuilderInstance = new MySqlCommandBuilder(sqlda);
                    // Sends only this table's deleted rows, found by looking the table up under
                    // its own TableName.
                    sqlda.Update(dataSet.Tables[dataSet.Tables[i].TableName].Select("", "", DataViewRowState.Deleted));
                }

                // Second pass over the same tables in forward order, rebuilding the same select
                // for each one.
                for (int i = 0; i < dataSet.Tables.Count; i++)
                {
                    fixedSql = " select ";
                    for (int j = 0; j < dataSet.Tables[i].Columns.Count; j++)
                    {
                        if (!dataSet.Tables[i].Columns[j].ReadOnly)
                        {
                            fixedSql += dataSet.Tables[i].Columns[j].ColumnName + ",";
                        }
                    }
                    fixedSql = fixedSql.Substring(0, fixedSql.Length - 1);
                    fixedSql += " from " + dataSet.Tables[i].TableName + " limit 1000000 ";
                    fixedSql = sqlStringTranslator(fixedSql);
                    sqlCommand.CommandText = fixedSql;
                    sqlda.SelectCommand = sqlCommand;
                    MySqlCommandBuilder BuilderInstance = new MySqlCommandBuilder(sqlda);
                    // Sends new rows and modified rows, using the current values of modified rows.
                    sqlda.Update(dataSet.Tables[dataSet.Tables[i].TableName].Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                }
                // Changes are accepted in memory only after both passes have succeeded, so a
                // failure leaves every row pending.
                dataSet.AcceptChanges();
                // Commits only a transaction this method began itself. Inside a caller's
                // transaction, committing is left to CommitTrans.
                if (!inTransaction)
                {
                    sqlTransaction.Commit();
                    if (isopen)
                        sqlConnection.Close();
                }
                return true;
            }
            catch (Exception exp)
            {
                // Rolls back only its own transaction. A caller's transaction is left for the
                // caller to roll back.
                if (!inTransaction)
                {
                    sqlTransaction.Rollback();
                    if (isopen)
                        sqlConnection.Close();
                }
                throw exp;
            }
        }

        /// <summary>
        /// Writes one table's pending changes. Added, deleted and modified rows go in a single
        /// Update call under the transaction rules of UpdateByDataSet. Its select is built from the
        /// non-ReadOnly columns in the same way.
        /// </summary>
        public override bool UpdateByDataTable(DataTable dataTable)
        {
            bool isopen = sqlConnection.State == ConnectionState.Closed;
            try
            {
                String fixedSql;
                MySqlCommand sqlCommand = new MySqlCommand();
                if (sqlConnection.State == ConnectionState.Closed)
                    sqlConnection.Open();
                sqlCommand.Connection = sqlConnection;
                if (inTransaction)
                {
                    sqlCommand.Transaction = sqlTransaction;
                }
                else
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    sqlTransaction = sqlConnection.BeginTransaction();
                    sqlCommand.Transaction = sqlTransaction;
                }
                MySqlDataAdapter sqlda = new MySqlDataAdapter();
                // The adapter leaves the rows it sends pending; they are accepted below only once
                // the whole write has gone through, so a rolled-back write can be repeated.
                sqlda.AcceptChangesDuringUpdate = false;
                fixedSql = " select ";
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    if (!dataTable.Columns[j].ReadOnly)
                    {
                        fixedSql += dataTable.Columns[j].ColumnName + ",";
                    }
                }
                fixedSql = fixedSql.Substring(0, fixedSql.Length - 1);
                fixedSql += " from " + dataTable.TableName + " limit 1000000 ";

                fixedSql = sqlStringTranslator(fixedSql);
                sqlCommand.CommandText = fixedSql;
                sqlda.SelectCommand = sqlCommand;
                MySqlCommandBuilder BuilderInstance = new MySqlCommandBuilder(sqlda);
                // Takes the table's added, deleted and modified rows together and sends them in
                // one Update call.
                DataRow[] Rows = dataTable.Select("", "", DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);

                sqlda.Update(Rows);
                // Accepts every pending change in the table once the Update call has succeeded.
                dataTable.AcceptChanges();
                // As in UpdateByDataSet, the commit happens only for a transaction begun here, and
                // the connection is closed only if it was closed on entry.
                if (!inTransaction)
                {
                    sqlTransaction.Commit();
                    if (isopen)
                        sqlConnection.Close();
                }
                return true;
            }
            catch (Exception exp)
            {
                // Rolls back only its own transaction. The pending changes stay in the table, so
                // the update can be run again.
                if (!inTransaction)
                {
                    sqlTransaction.Rollback();
                    if (isopen)
                        sqlConnection.Close();
                }
                throw exp;
            }
        }

        /// <summary>
        /// Same as the single-table overload, but it sends only the changed rows that match
        /// selectFilter, a DataTable.Select filter expression. Rows outside the filter keep their
        /// pending changes for a later update.
        /// </summary>
        public override bool UpdateByDataTable(DataTable dataTable, string selectFilter)
        {
            bool isopen = sqlConnection.State == ConnectionState.Closed;
            try
            {
                String fixedSql;
                MySqlCommand sqlCommand = new MySqlCommand();
                if (sqlConnection.State == ConnectionState.Closed)
                    sqlConnection.Open();
                sqlCommand.Connection = sqlConnection;
                if (inTransaction)
                {
                    sqlCommand.Transaction = sqlTransaction;
                }
                else
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    sqlTransaction = sqlConnection.BeginTransaction();
                    sqlCommand.Transaction = sqlTransaction;
                }
                MySqlDataAdapter sqlda = new MySqlDataAdapter();
                // The adapter leaves the rows it sends pending; they are accepted below only once
                // the whole write has gone through, so a rolled-back write can be repeated.
                sqlda.AcceptChangesDuringUpdate = false;
                fixedSql = " select ";
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    if (!dataTable.Columns[j].ReadOnly)
                    {
                        fixedSql += dataTable.Columns[j].ColumnName + ",";
                    }
                }
                fixedSql = fixedSql.Substring(0, fixedSql.Length - 1);
                fixedSql += " from " + dataTable.TableName + " limit 1000000 ";
                fixedSql = sqlStringTranslator(fixedSql);
                sqlCommand.CommandText = fixedSql;
                sqlda.SelectCommand = sqlCommand;
                MySqlCommandBuilder BuilderInstance = new MySqlCommandBuilder(sqlda);
                // Example: a filter of "region = 'north'" sends only the changed rows whose region
                // is north.
                DataRow[] Rows = dataTable.Select(selectFilter, "", DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);

                sqlda.Update(Rows);
                // Only the rows that were sent are accepted. Pending changes in rows outside the
                // filter stay for a later call.
                foreach (DataRow row in Rows)
                    row.AcceptChanges();
                if (!inTransaction)
                {
                    sqlTransaction.Commit();
                    if (isopen)
                        sqlConnection.Close();
                }
                return true;
            }
            catch (Exception exp)
            {
                // On failure, a transaction begun here is rolled back, and the filtered rows keep
                // their pending changes.
                if (!inTransaction)
                {
                    sqlTransaction.Rollback();
                    if (isopen)
                        sqlConnection.Close();
                }
                throw exp;
            }
        }
    }
}
