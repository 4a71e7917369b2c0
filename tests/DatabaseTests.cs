/*
 * Exercises both database layers against a live local server. The first test drives the
 * MySqlAccess singleton through creating and opening a database, transactions, filtered and
 * limited reads, deletes and teardown, checking each returned status. The second checks that the
 * factory picks the operator class by type name. The third drives a MySQL operator made by
 * DataAccessSql with SQL Server syntax, covering parameter arrays, each result form, rollback,
 * DataSet and DataTable write-back, and stored procedures.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace VELNELIN.CommonLib.Tests
{
    /// <summary>
    /// Runs against the MariaDB server that tests/run.sh starts on localhost:3306.
    /// </summary>
    public class DatabaseTests
    {
        /// <summary>
        /// Has no Database key, so it connects at server level, and the third test appends a
        /// database name to it.
        /// </summary>
        private const string Server = "Server=localhost;Port=3306;Uid=root;Pwd=;";

        [Fact]
        public void MySqlAccessWorksThroughADatabaseLifecycle()
        {
            MySqlAccess access = MySqlAccess.GetInstance();
            // Before Open there is no connection, and the call reports OpFailed, the same status
            // reads give after Close below.
            Assert.Equal(ResStatus.OpFailed, access.CreateTable("defects", "(id int)"));

            Assert.Equal(ResStatus.OK, access.CreateDatabase("velnelin_access"));
            Assert.Equal(ResStatus.OK, access.Open("velnelin_access", ""));
            // Creating a database leaves the open connection in use; a failure is reported.
            Assert.Equal(ResStatus.OK, access.CreateDatabase("velnelin_other"));
            // SQL the server rejects, such as a repeated create, reports Error, which is distinct
            // from OpFailed for a missing connection.
            Assert.Equal(ResStatus.Error, access.CreateDatabase("velnelin_other"));
            Assert.Equal(ResStatus.OK, access.CreateTable("defects", "(id int, name varchar(20), time datetime, H double)"));
            Assert.Equal(ResStatus.Error, access.CreateTable("defects", "(id int)"));
            // A commit with no open transaction is Error, and so is a second BeginTrans, so only
            // one transaction is open at a time.
            Assert.Equal(ResStatus.Error, access.CommitTrans());
            Assert.Equal(ResStatus.OK, access.BeginTrans());
            Assert.Equal(ResStatus.Error, access.BeginTrans());
            Assert.Equal(ResStatus.OK, access.WriteData("defects", "(1, 'scratch', '2026-01-01 10:00:00', 1.5)"));
            // The short row is rejected inside the transaction, but the commit still keeps row 1,
            // as the count of 2 rows below shows.
            Assert.Equal(ResStatus.Error, access.WriteData("defects", "(3, 'short row')"));
            Assert.Equal(ResStatus.OK, access.CommitTrans());
            Assert.Equal(ResStatus.Error, access.CommitTrans());
            Assert.Equal(ResStatus.OK, access.WriteData("defects", "(2, 'dent', '2026-01-02 10:00:00', 4.5)"));
            // A failed read still hands back an empty DataTable rather than null.
            Assert.Equal(ResStatus.Error, access.ReadData("missing", out DataTable missing));
            Assert.Empty(missing.Rows);

            Assert.Equal(ResStatus.OK, access.ReadData("defects", out DataTable all));
            Assert.Equal(2, all.Rows.Count);
            Assert.Equal(ResStatus.OK, access.ReadData("defects", "name", out DataTable names));
            Assert.Equal("name", names.Columns.Cast<DataColumn>().Single().ColumnName);
            // Names and values pair by position, so id = 2 selects the row named dent.
            Assert.Equal(ResStatus.OK, access.ReadData("defects", new[] { "id" }, new[] { "2" }, out DataTable byId));
            Assert.Equal("dent", byId.Rows.Cast<DataRow>().Single()["name"]);
            // The int argument caps the row count, and with no conditions and a cap of 1 the row
            // returned is ID 2, not the first-inserted ID 1.
            Assert.Equal(ResStatus.OK, access.ReadData("defects", new string[0], new string[0], 1, out DataTable newest));
            Assert.Equal("dent", newest.Rows.Cast<DataRow>().Single()["name"]);
            // Both conditions apply together, so name scratch and id 1 leave only ID 1 under the
            // cap.
            Assert.Equal(ResStatus.OK, access.ReadData("defects", new[] { "name", "id" }, new[] { "scratch", "1" }, 1, out newest));
            Assert.Equal(1, newest.Rows.Cast<DataRow>().Single()["id"]);
            // The two extra strings "1" and "2" form a range, and together with name scratch only
            // ID 1 comes back.
            Assert.Equal(ResStatus.OK, access.ReadData("defects", new[] { "name" }, new[] { "scratch" }, "1", "2", out DataTable inRange));
            Assert.Equal(1, inRange.Rows.Cast<DataRow>().Single()["id"]);

            Assert.Equal(ResStatus.OK, access.DeleteData("defects", new[] { "id" }, new[] { "1" }));
            access.ReadData("defects", out all);
            Assert.Equal(2, all.Rows.Cast<DataRow>().Single()["id"]);

            Assert.Equal(ResStatus.OK, access.HasTable("defects"));
            // A missing table makes HasTable answer ParamErr, not Error.
            Assert.Equal(ResStatus.ParamErr, access.HasTable("missing"));
            // ClearTable empties the rows but keeps the table, which DeleteTable then removes.
            Assert.Equal(ResStatus.OK, access.ClearTable("defects"));
            access.ReadData("defects", out all);
            Assert.Empty(all.Rows);
            Assert.Equal(ResStatus.OK, access.DeleteTable("defects"));
            Assert.Equal(ResStatus.ParamErr, access.HasTable("defects"));

            Assert.Equal(ResStatus.OK, access.Close());
            Assert.Equal(ResStatus.OpFailed, access.ReadData("defects", out _));
            // Dropping a database works after Close, and opening a dropped one gives ParamErr.
            Assert.Equal(ResStatus.OK, access.DeleteDatabase("velnelin_access"));
            Assert.Equal(ResStatus.OK, access.DeleteDatabase("velnelin_other"));
            Assert.Equal(ResStatus.ParamErr, access.Open("velnelin_access", ""));
        }

        [Fact]
        public void FactoryGivesTheOperatorForTheDatabaseType()
        {
            Assert.Equal("MySQLDBOperator", DataAccessSql.CreateDataAccess("MySQL", Server).GetType().Name);
            Assert.Equal("SqlDBOperator", DataAccessSql.CreateDataAccess("SQLServer", "Server=localhost;Database=x").GetType().Name);
        }

        [Fact]
        public void MySqlOperatorRunsStatementsQueriesTransactionsUpdatesAndProcedures()
        {
            DataAccessSql server = DataAccessSql.CreateDataAccess("MySQL", Server);
            // Dropping first keeps a database left from an earlier interrupted run from making the
            // create fail.
            server.ExeSql("drop database if exists velnelin_ops");
            server.ExeSql("create database velnelin_ops");
            DataAccessSql db = DataAccessSql.CreateDataAccess("MySQL", Server + "Database=velnelin_ops");
            db.ExeSql("create table parts (id int primary key, code varchar(20), qty int)");

            // SQL Server spellings: "@name" parameters and len().
            string insert = "insert into parts values(@id, @code, @qty)";
            string[] columns = { "id", "code", "qty" };
            Assert.Equal(1, db.ExeSql(insert, columns, new object[] { 1, "AB", 5 }));
            // The two-dimensional overload runs the insert once per row and sums the counts, so
            // two rows give 2.
            Assert.Equal(2, db.ExeSql(insert, columns, new object[,] { { 2, "CDE", 6 }, { 3, "FGHI", 7 } }));

            string lengths = "select id, len(code) from parts where qty >= @qty order by id";
            object[,] array = db.ExeSqlForArray(lengths, new[] { "qty" }, new object[] { 6 });
            // len is the SQL Server spelling. Rows with qty >= 6 are IDs 2 and 3, whose codes CDE
            // and FGHI give lengths 3 and 4.
            Assert.Equal("2 3; 3 4", Text(array));
            Assert.Equal("3", Text(db.ExeSqlForArray("select count(*) from parts")));
            Assert.Equal(2, db.ExeSqlForDataTable(lengths, new[] { "qty" }, new object[] { 6 }).Rows.Count);
            Assert.Equal(3, db.ExeSqlForDataSet("select * from parts").Tables[0].Rows.Count);

            // The transaction lives on the connection opened here, so the rollback restores the
            // deleted rows and the count is 3 again after Close.
            db.Open();
            db.BeginTrans();
            Assert.True(db.InTransaction);
            db.ExeSql("delete from parts");
            db.RollbackTrans();
            Assert.False(db.InTransaction);
            db.Close();
            Assert.Equal("3", Text(db.ExeSqlForArray("select count(*) from parts")));

            DataTable table = db.ExeSqlForDataTable("select id, code, qty from parts order by id");
            table.TableName = "parts";
            // ID 1 becomes qty 50 and ID 4 is added. The DataSet pass then deletes Rows[1], which
            // is ID 2, leaving 1 50; 3 7; 4 8.
            table.Rows[0]["qty"] = 50;
            table.Rows.Add(4, "J", 8);
            Assert.True(db.UpdateByDataTable(table));
            DataSet set = db.ExeSqlForDataSet("select id, code, qty from parts order by id");
            set.Tables[0].TableName = "parts";
            set.Tables[0].Rows[1].Delete();
            Assert.True(db.UpdateByDataSet(set));
            Assert.Equal("1 50; 3 7; 4 8", Text(db.ExeSqlForArray("select id, qty from parts order by id")));

            // The procedures use MySQL syntax because they are created on the MySQL server
            // directly.
            db.ExeSql("create procedure parts_from(in minqty int) select id from parts where qty >= minqty order by id");
            db.ExeSql("create procedure parts_total(in minqty int, out total varchar(20)) select sum(qty) into total from parts where qty >= minqty");
            db.ExeSql("create procedure parts_add(in pid int, in pqty int) insert into parts values(pid, 'K', pqty)");

            // A filtered update writes the rows it selects and leaves the other edits pending; the
            // connection the caller opened stays open for a procedure.
            table = db.ExeSqlForDataTable("select id, code, qty from parts order by id");
            table.TableName = "parts";
            table.Rows[0]["qty"] = 51;
            table.Rows[1]["qty"] = 71;
            db.Open();
            // Rows hold ID 1 changed to 51 and ID 3 changed to 71. The filter writes only ID 3, so
            // the pending change left is ID 1, written by the unfiltered call next.
            Assert.True(db.UpdateByDataTable(table, "id = 3"));
            Assert.Equal(1, table.GetChanges().Rows.Cast<DataRow>().Single()["id"]);
            Assert.True(db.UpdateByDataTable(table));
            Assert.Equal(1, db.InsertUpdateByStoreProc(new[] { "pid", "pqty" }, new object[] { 5, 9 }, "parts_add"));
            Assert.Equal("1 51; 3 71; 4 8; 5 9", Text(db.ExeSqlForArray("select id, qty from parts order by id")));

            // With minqty 8, the quantities 51, 71, 8 and 9 all qualify, giving IDs 1, 3, 4 and 5.
            Assert.Equal("1; 3; 4; 5", Text(db.GetArrayByStoreProc(new[] { "minqty" }, new object[] { 8 }, "parts_from")));
            object[] outputs = { "total" };
            // The names of the output parameters go in through outputs and their values come back
            // in the same array. For qty >= 7 the total is 51 + 71 + 8 + 9 = 139, returned as text
            // because the parameter is varchar.
            db.ExeStoreProc(new[] { "minqty" }, new object[] { 7 }, "parts_total", ref outputs);
            Assert.Equal("139", outputs[0]);

            // A write that fails in its second pass keeps every pending change, the delete of the
            // first pass included, so it can be repeated.
            set = db.ExeSqlForDataSet("select id, code, qty from parts order by id");
            set.Tables[0].TableName = "parts";
            // Rows[2] is ID 4, and the added row repeats the primary key 1.
            set.Tables[0].Rows[2].Delete();
            DataRow duplicate = set.Tables[0].Rows.Add(1, "L", 1);
            Assert.ThrowsAny<System.Exception>(() => db.UpdateByDataSet(set));
            // Both the delete of ID 4 and the new row are still pending, and renaming the new row
            // to 6 lets the repeat give 1 51; 3 71; 5 9; 6 1.
            Assert.Equal(2, set.Tables[0].GetChanges().Rows.Count);
            duplicate["id"] = 6;
            Assert.True(db.UpdateByDataSet(set));
            Assert.Equal("1 51; 3 71; 5 9; 6 1", Text(db.ExeSqlForArray("select id, qty from parts order by id")));
            db.Close();

            server.ExeSql("drop database velnelin_ops");
        }

        // Rows joined by "; ", values by " ".
        private static string Text(object[,] array)
        {
            // For example, {{2, 3}, {3, 4}} gives "2 3; 3 4" and a 1×1 array gives just its value.
            return string.Join("; ", Enumerable.Range(0, array.GetLength(0)).Select(i =>
                string.Join(" ", Enumerable.Range(0, array.GetLength(1)).Select(j => array[i, j]))));
        }
    }
}
