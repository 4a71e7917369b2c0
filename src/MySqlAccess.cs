/*
 * Gives the program one shared MySQL connection behind a singleton. Open connects to a named
 * database and must come first: table and row methods return OpFailed until it succeeds. Every
 * statement runs inside a lock on mSync, the same object that guards singleton creation, so calls
 * from several threads use the connection one at a time. SQL text is built by joining table names,
 * column names and clauses as strings, while the key-array overloads of ReadData and DeleteData
 * pass key values as parameters. Each method maps the outcome to ResStatus and writes caught
 * exception messages to EldanorLog.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using VELNELIN.CommonLib;

namespace VELNELIN.CommonLib
{
    /// <summary>
    /// Besides the shared connection, it keeps the name of the current database and the transaction
    /// last begun; both change only through the methods below.
    /// </summary>
    public class MySqlAccess : DataBaseAccess
    {
        /// <summary>
        /// Singleton Object
        /// </summary>
        private static MySqlAccess mInstance = null;

        /// <summary>
        /// Sync Singleton
        /// </summary>
        private static readonly object mSync = new object();

        /// <summary>
        /// Connect string of MySql database
        /// </summary>
        private const string mConnectString = "Host = localhost;UserID = root;Password = ";

        /// <summary>
        /// MySQL connection object
        /// </summary>
        private MySqlConnection mConnection = null;

        /// <summary>
        /// SQLTransaction
        /// </summary>
        private MySqlTransaction mTransaction = null;

        /// <summary>
        /// Set by Open and CreateDatabase and cleared by DeleteDatabase; DeleteTable, ClearTable
        /// and WriteData return NoParam while it is null.
        /// </summary>
        private string mDataBaseName;
        public string DataBaseName
        {
            get { return mDataBaseName; }
            set { mDataBaseName = value; }
        }

        /// <summary>
        /// Database Connected state
        /// </summary>
        private bool mIsConnected;

        /// <summary>
        /// Log Object
        /// </summary>
        private EldanorLog mLog;

        /// <summary>
        /// Gets the one and only instance of the MySqlAccess object
        /// </summary>
        /// <returns>MysqlAccess object</returns>
        public static MySqlAccess GetInstance()
        {
            if (mInstance == null)
            {
                lock (mSync)
                {
                    if (mInstance == null)
                        mInstance = new MySqlAccess();
                }
            }
            return mInstance;
        }

        /// <summary>
        /// Starts disconnected; mConnection stays null until Open.
        /// </summary>
        private MySqlAccess()
        {
            mIsConnected = false;
            mLog = EldanorLog.GetInstance();
        }

        /// <summary>
        /// Runs "create database &lt;name&gt;;" on a server connection of its own and records the
        /// name as current. The shared connection is neither opened nor switched, so Open is still
        /// needed to use the new database. A null name returns NoParam, and failures are written to
        /// the console as well as the log.
        /// </summary>
        public override ResStatus CreateDatabase(string DataBaseName)
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                if ((null == DataBaseName))
                    return ResStatus.NoParam;

                // The lock is shared with the connection methods, so creating a database waits for
                // any statement in progress on the shared connection.
                lock (mSync)
                {
                    // A connection of its own, closed on any outcome, so an open database
                    // connection stays as it is.
                    using (MySqlConnection connection = new MySqlConnection(mConnectString))
                    {
                        connection.Open();
                        // The name is inserted as text: "plant" gives "create database plant;".
                        string sql = "create database " + DataBaseName + ";";
                        MySqlCommand command = new MySqlCommand(sql, connection);
                        command.ExecuteNonQuery();
                        mDataBaseName = DataBaseName;

                        connection.Close();
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Runs "drop database &lt;name&gt;;" the same way. After success the current name is
        /// cleared even when a different database was dropped, and the shared connection, if open,
        /// is left as it is.
        /// </summary>
        public override ResStatus DeleteDatabase(string DataBaseName)
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                if ((null == DataBaseName))
                    return ResStatus.NoParam;

                lock (mSync)
                {
                    // A connection of its own, closed on any outcome, so an open database
                    // connection stays as it is.
                    using (MySqlConnection connection = new MySqlConnection(mConnectString))
                    {
                        connection.Open();
                        string sql = "drop database " + DataBaseName + ";";
                        MySqlCommand command = new MySqlCommand(sql, connection);
                        command.ExecuteNonQuery();
                        mDataBaseName = null;

                        connection.Close();
                    }
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Connect to Sql database
        /// </summary>
        /// <returns>ResStatus</returns>
        public ResStatus Open(string DataBaseName, string Password)
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                lock (mSync)
                {
                    // Reopening first closes the connection in use, so only one shared connection
                    // exists at a time.
                    if (mIsConnected)
                        mConnection.Close();
                    // The name is stored before connecting, so it stays set even when the
                    // connection then fails. The connection string is the constant with Password
                    // appended, then "; Database = " and the name: Password "pw" and name "db" end
                    // it with "Password = pw; Database = db".
                    mDataBaseName = DataBaseName;
                    mConnection = new
                        MySqlConnection(mConnectString + Password + "; Database = " + mDataBaseName);
                    mConnection.Open();
                    mIsConnected = true;
                }
            }
            catch (Exception e)
            {
                // Any failure, such as a wrong password or unknown database, leaves the instance
                // disconnected and is reported as ParamErr, not Error.
                mIsConnected = false;
                Status = ResStatus.ParamErr;
                mLog.WriteExceptionLog(e.Message);
            }

            return Status;
        }

        /// <summary>
        /// Closes the shared connection only when one is open; calling it again, or before Open,
        /// does nothing and returns OK.
        /// </summary>
        public ResStatus Close()
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                lock (mSync)
                {
                    if (mIsConnected)
                    {
                        mConnection.Close();
                        mIsConnected = false;
                    }
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Begins a transaction on the shared connection and keeps it in mTransaction for
        /// CommitTrans. Before Open the connection is null, and the resulting exception is returned
        /// as Error. Errors here go to the general error log rather than the exception log.
        /// </summary>
        public override ResStatus BeginTrans()
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                lock (mSync)
                {
                   mTransaction= mConnection.BeginTransaction();
                }
            }
            catch (Exception e)
            {
                mLog.WriteErrorLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Commits the transaction last stored by BeginTrans; if none was begun, mTransaction is
        /// null and the call returns Error.
        /// </summary>
        public override ResStatus CommitTrans()
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                lock (mSync)
                {
                  mTransaction.Commit();
                }
            }
            catch (Exception e)
            {
                mLog.WriteErrorLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// ParamStr follows the table name directly, so it must carry the column list with its
        /// parentheses: TableName "t" and ParamStr "(id int, name varchar(20))" give "Create table
        /// t(id int, name varchar(20));". A null ParamStr is joined as empty text.
        /// </summary>
        public override ResStatus CreateTable(string TableName, string ParamStr)
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                if (null == TableName)
                    return ResStatus.NoParam;

                // mIsConnected is set only by a successful Open and cleared by Close or a failed
                // Open.
                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                // Holding mSync keeps other threads off mConnection while this command runs.
                lock (mSync)
                {
                    //建立Table
                    string sqlComm = "Create table " + TableName + ParamStr + ";";
                    MySqlCommand command = new MySqlCommand(sqlComm, mConnection);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }

            return Status;
        }

        /// <summary>
        /// Drops the whole table, structure included; ClearTable below removes only the rows.
        /// </summary>
        public override ResStatus DeleteTable(string TableName)
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                if ((null == mDataBaseName) || (null == TableName))
                    return ResStatus.NoParam;

                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                lock (mSync)
                {
                    string sqlComm = "drop table " + TableName + ";";
                    MySqlCommand command = new MySqlCommand(sqlComm, mConnection);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// "delete from" with no condition removes every row and keeps the table and its columns.
        /// </summary>
        public override ResStatus ClearTable(string TableName)
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                if ((null == mDataBaseName) || (null == TableName))
                    return ResStatus.NoParam;

                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                lock (mSync)
                {
                    string sqlComm = "delete from " + TableName + ";";
                    MySqlCommand command = new MySqlCommand(sqlComm, mConnection);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Values is appended after " values" unchanged and must hold one or more row tuples:
        /// "(1,'a'),(2,'b')" gives "insert into t values(1,'a'),(2,'b')".
        /// </summary>
        public override ResStatus WriteData(string TableName, string Values)
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                if ((null == mDataBaseName) || (null == TableName))
                    return ResStatus.NoParam;

                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                lock (mSync)
                {
                    string sql = "insert into " + TableName + " values" + Values;

                    MySqlCommand command = new MySqlCommand(sql, mConnection);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Reads every row and column of the table into a new DataTable. Table is never null on
        /// return; it is empty when the call stops early or fails.
        /// </summary>
        public override ResStatus ReadData(string TableName, out DataTable Table)
        {
            ResStatus Status = ResStatus.OK;
            Table = new DataTable();

            try
            {
                if ((null == TableName))
                    return ResStatus.NoParam;

                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                lock (mSync)
                {
                    string sql = "select * from " + TableName;

                    MySqlCommand command = new MySqlCommand(sql, mConnection);
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        // Load takes the column schema and rows from the reader, and the using
                        // block disposes of the reader even if Load throws.
                        Table.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Read Database Table
        /// </summary>
        /// <param name="TableName">Table Name</param>
        /// <param name="Option">Selection Item</param>
        /// <param name="KeyValue">Selection Value</param>
        /// <param name="RecordCnt">The last data count</param>
        /// <param name="Table">This Table, read from database.</param>
        /// <returns>ResStatus</returns>
        public override ResStatus ReadData(string TableName, string[] Option, string[] KeyValue, int RecordCnt, out DataTable Table)
        {
            ResStatus Status = ResStatus.OK;
            Table = new DataTable();

            try
            {
                if ((null == TableName))
                    return ResStatus.NoParam;

                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                lock (mSync)
                {
                    MySqlCommand command = new MySqlCommand();
                    command.Connection = mConnection;
                    // Each Option[i] is matched against KeyValue[i] through a parameter named
                    // @KeyValue0, @KeyValue1 and so on. KeyValue needs at least as many entries as
                    // Option, or the index error is returned as Error; a null Option array fails
                    // the same way.
                    string Preps = " where ";
                    for (int i = 0; i < Option.Length; i++)
                    {
                        string ParamName = "@KeyValue" + i.ToString();
                        command.Parameters.AddWithValue(ParamName, KeyValue[i]);
                        Preps += Option[i] + " = " + ParamName + " and ";
                    }

                    // Removing five characters strips the last " and ", and an empty Option leaves
                    // out the where clause. Rows are ordered by a column named time, largest
                    // first, and RecordCnt caps the count: Option {"a","b"} with RecordCnt 10
                    // gives "select * from t where a = @KeyValue0 and b = @KeyValue1 order by time
                    // desc limit 10".
                    string sql = "select * from " + TableName +
                                 (Option.Length > 0 ? Preps.Remove(Preps.Length - 5) : "") +
                                 " order by time desc limit " + RecordCnt.ToString();
                    command.CommandText = sql;
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        Table.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// ColName becomes the select list unchanged, so it may name one column or several
        /// separated by commas: "id,name" gives "select id,name from t".
        /// </summary>
        public override ResStatus ReadData(string TableName, string ColName, out DataTable Table)
        {
            ResStatus Status = ResStatus.OK;
            Table = new DataTable();

            try
            {
                if ((null == TableName))
                    return ResStatus.NoParam;

                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                lock (mSync)
                {
                    string sql = "select " + ColName + " from " + TableName;

                    MySqlCommand command = new MySqlCommand(sql, mConnection);
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        Table.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Read Database Table
        /// </summary>
        /// <param name="TableName">Table Name</param>
        /// <param name="Option">Selection Item</param>
        /// <param name="KeyValue">Selection Value</param>
        /// <param name="Table">This Table, read from database.</param>
        /// <returns>ResStatus</returns>
        public override ResStatus ReadData(string TableName, string[] Option, string[] KeyValue, out DataTable Table)
        {
            ResStatus Status = ResStatus.OK;
            Table = new DataTable();

            try
            {
                if ((null == TableName))
                    return ResStatus.NoParam;

                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                lock (mSync)
                {
                    MySqlCommand command = new MySqlCommand();
                    command.Connection = mConnection;
                    string Preps = " where ";
                    // The last condition gets no trailing " and ": Option {"a"} gives "select *
                    // from t where a = @KeyValue0", and {"a","b"} adds " and b = @KeyValue1". This
                    // overload has no ordering or row limit.
                    for (int i = 0; i < Option.Length; i++)
                    {
                        string ParamName = "@KeyValue" + i.ToString();
                        command.Parameters.AddWithValue(ParamName, KeyValue[i]);
                        if (i == (Option.Length - 1))
                            Preps = Preps + Option[i] + " = " + ParamName;
                        else
                            Preps = Preps + Option[i] + " = " + ParamName + " and ";
                    }

                    string sql = "select * from " + TableName + Preps;
                    command.CommandText = sql;
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        Table.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Read Database Table
        /// </summary>
        /// <param name="TableName">Table Name</param>
        /// <param name="Option">Selection Item</param>
        /// <param name="KeyValue">Selection Value</param>
        /// <param name="MinValue">Range lower bound</param>
        /// <param name="MaxValue">Range upper bound</param>
        /// <param name="Table">This Table, read from database.</param>
        /// <returns>ResStatus</returns>
        public override ResStatus ReadData(string TableName, string[] Option, string[] KeyValue, string MinValue, string MaxValue, out DataTable Table)
        {
            ResStatus Status = ResStatus.OK;
            Table = new DataTable();

            try
            {
                if ((null == TableName))
                    return ResStatus.NoParam;

                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                lock (mSync)
                {
                    MySqlCommand command = new MySqlCommand();
                    command.Connection = mConnection;
                    string Preps = " where ";
                    for (int i = 0; i < Option.Length; i++)
                    {
                        string ParamName = "@KeyValue" + i.ToString();
                        command.Parameters.AddWithValue(ParamName, KeyValue[i]);
                        Preps += Option[i] + " = " + ParamName + " and ";
                    }

                    // The range test on column H always follows the key conditions, bounds
                    // included: Option {"a"} gives "... where a = @KeyValue0 and H  >= @MinValue
                    // and H <= @MaxValue". With no options, only the range is tested. Both bounds
                    // are sent as string parameters.
                    command.Parameters.AddWithValue("@MinValue", MinValue);
                    command.Parameters.AddWithValue("@MaxValue", MaxValue);
                    string sql = "select * from " + TableName + Preps +
                                                  "H  >= @MinValue and H <= @MaxValue";
                    command.CommandText = sql;
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        Table.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Delete Database Table
        /// </summary>
        /// <param name="TableName">Table Name</param>
        /// <param name="Option">Selection Item</param>
        /// <param name="KeyValue">Selection Value</param>
        /// <returns>ResStatus</returns>
        public override ResStatus DeleteData(string TableName, string[] Option, string[] KeyValue)
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                if ((null == TableName))
                    return ResStatus.NoParam;

                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                lock (mSync)
                {
                    MySqlCommand command = new MySqlCommand();
                    command.Connection = mConnection;
                    // Removes every row that matches all Option and KeyValue pairs, with the where
                    // clause built as in the four-argument ReadData: {"id"} with {"7"} gives
                    // "delete from t where id = @KeyValue0". A condition matching no rows deletes
                    // nothing and still returns OK.
                    string Preps = " where ";
                    for (int i = 0; i < Option.Length; i++)
                    {
                        string ParamName = "@KeyValue" + i.ToString();
                        command.Parameters.AddWithValue(ParamName, KeyValue[i]);
                        if (i == (Option.Length - 1))
                            Preps = Preps + Option[i] + " = " + ParamName;
                        else
                            Preps = Preps + Option[i] + " = " + ParamName + " and ";
                    }

                    string sql = "delete from " + TableName + Preps;
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                mLog.WriteExceptionLog(e.Message);
                Status = ResStatus.Error;
            }

            return Status;
        }

        /// <summary>
        /// Tests for a table by running "select * from" on it and discarding the rows. OK means the
        /// query ran; any exception, such as an unknown table, returns ParamErr without being
        /// logged.
        /// </summary>
        public ResStatus HasTable(string TableName)
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                if ((null == TableName))
                    return ResStatus.NoParam;

                if (mIsConnected != true)
                    return ResStatus.OpFailed;

                lock (mSync)
                {
                    string sql = "select * from " + TableName;
                    MySqlCommand command = new MySqlCommand(sql, mConnection);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                return ResStatus.ParamErr;
            }

            return Status;
        }
    }
}
