/*
 * Integration tests that run DataBaseConn's query, execute, scalar, reader, procedure and check
 * calls against a live database. Each test starts with an empty scratch table, test_exec, which
 * the constructor creates and Dispose drops. The same connection object serves both the calls
 * under test and the reads that check them, so several asserts lean on getID and getDT behaving.
 * CallsAndConnectionsLeft reads two server counters before and after an action to show that a
 * procedure ran once and left no extra connection open.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using V5.API;
using Xunit;

namespace V5.Tests
{
    /// <summary>
    /// DataBaseConn's calls against the database that db/schema.sql sets up, in local mode.
    /// </summary>
    public class DataBaseConnTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own DataBaseConn
        /// and runs the constructor and Dispose once.
        /// </summary>
        readonly DataBaseConn con = new DataBaseConn();

        public DataBaseConnTests()
        {
            // Creating the table only if it is missing and then emptying it means rows left by an
            // interrupted run cannot skew the counts the tests assert.
            con.ExecuteTransaction("create table if not exists test_exec (n int not null)");
            con.ExecuteTransaction("delete from test_exec");
            con.CloseSQL();
        }

        public void Dispose()
        {
            con.ExecuteTransaction("drop table if exists test_exec");
            con.CloseSQL();
        }

        int Count()
        {
            // Reads through getID, so every count check also relies on getID returning the scalar.
            return con.getID("select count(*) from test_exec");
        }

        /// <summary>
        /// Runs call; returns how many procedure calls the server saw and how many more of V5's
        /// connections it holds afterwards.
        /// </summary>
        int[] CallsAndConnectionsLeft(Action call)
        {
            const string calls = "select variable_value from information_schema.global_status where variable_name = 'COM_CALL_PROCEDURE'";
            const string connections = "select count(*) from information_schema.processlist where user = 'dbuser'";
            // Both counters are server-wide, so the differences also count other procedure calls
            // or dbuser connections made meanwhile. For example, calls going from 10 to 11 with
            // connections steady gives {1, 0}.
            int callsBefore = con.getID(calls), connectionsBefore = con.getID(connections);
            call();
            return new[] { con.getID(calls) - callsBefore, con.getID(connections) - connectionsBefore };
        }

        [Fact]
        public void GetDTGetDSAndGetDS2ReturnTheRows()
        {
            // Calls getDT once per index and reads the three pay sorts in id order.
            Assert.Equal(new[] { "现金", "转账", "支票" }, new[] { 0, 1, 2 }.Select(i => con.getDT("select paysort_name from paysort order by paysort_id").Rows[i][0]));
            Assert.Equal(3, con.getDS("select * from paysort").Tables[0].Rows.Count);
            Assert.Equal(3, con.getDS2("select * from paysort", "paysort").Tables["paysort"].Rows.Count);
            // Assert.Throws matches the exact type, so a failed query must surface as a plain
            // Exception carrying the prefix below, not as the driver's own exception type.
            Exception error = Assert.Throws<Exception>(() => con.getDT("select * from no_such_table"));
            Assert.StartsWith("Error at Source", error.Message);
        }

        [Fact]
        public void GetExecCommitsAndGetExecSRollsBackAllWhenOneStatementFails()
        {
            con.getExec("insert into test_exec values (1)");
            // Two values for a one-column table fail, and the count stays at 1, so getExec writes
            // nothing when its statement fails.
            Assert.StartsWith("Error at Source", Assert.Throws<Exception>(() => con.getExec("insert into test_exec values (1, 2)")).Message);
            Assert.Equal(1, Count());
            // The second of the five statements fails, so the first insert must be undone as well
            // and the count stays at 1.
            Assert.Throws<Exception>(() => con.getExecS("insert into test_exec values (2)", "insert into no_such_table values (1)", "", "", ""));
            Assert.Equal(1, Count());
            // Blank, whitespace and "x" entries are expected not to stop the batch: both inserts
            // land, taking the count from 1 to 3.
            con.getExecS("insert into test_exec values (3)", " ", "x", "insert into test_exec values (4)", "");
            Assert.Equal(3, Count());
        }

        [Fact]
        public void GetIDReturnsTheScalarAndZeroOnAnErrorAndGetDRAReaderOrNull()
        {
            Assert.Equal(3, con.getID("select count(*) from transportsort"));
            // Unlike getDT and getExec, getID is expected to return 0 on a bad query rather than
            // throw.
            Assert.Equal(0, con.getID("select count(*) from no_such_table"));
            con.ExecuteTransaction("insert into test_exec values (1)");
            Assert.Equal(1, Count());

            string query = "select paysort_name from paysort order by paysort_id";
            object first = con.getDT(query).Rows[0][0];
            con.ExecuteTransaction("select 1");
            var reader = con.getDR(query);
            Assert.True(reader.Inner.Read());
            // The reader's first value must equal getDT's first row for the same ordered query.
            Assert.Equal(first, reader.Inner.GetString(0));
            reader.Inner.Close();
            // The reader is closed before CloseSQL; afterwards a bad query must give null, not a
            // reader or an exception.
            con.CloseSQL();
            Assert.Null(con.getDR("select * from no_such_table"));
        }

        [Fact]
        public void CheckConnectionAndCheckConnAreTrueWithTheServerUp()
        {
            Assert.True(con.CheckConnection());
            Assert.True(con.checkConn());
        }

        [Fact]
        public void CheckFormIsOpenFindsAnOpenFormByName()
        {
            // Disposing the form at the end of the block keeps it out of the open forms that later
            // tests inspect.
            using (Form form = new Form { Name = "OpenForm" })
            {
                form.Show();
                Assert.True(con.CheckFormIsOpen("OpenForm"));
                // The name match is case-sensitive.
                Assert.False(con.CheckFormIsOpen("openform"));
            }
        }

        [Fact]
        public void GetupdatejcUpdatesAndReturnsTheStockRow()
        {
            DataTable row = con.getupdatejc("P001", "150", "2026-12-14");
            Assert.Equal("150", row.Rows[0]["pro_stock"]);
            Assert.Equal("150", con.getDT("select pro_stock from stock where pro_id = 'P001'").Rows[0][0]);
            // A repeated update must cost exactly one procedure call and leave no connection open.
            Assert.Equal(new[] { 1, 0 }, CallsAndConnectionsLeft(() => con.getupdatejc("P001", "100", "2026-01-01")));
        }

        [Fact]
        public void GetSPCallsTheProcedureWithItsTwoParameters()
        {
            // The parameter names are non-ASCII and the body is one select, so getSP's table is
            // that select's single row with the column footer.
            con.ExecuteTransaction("create or replace procedure test_sp(in 查询1 varchar(30), in 查询2 varchar(30)) select concat(查询1, '+', 查询2) as footer");
            con.CloseSQL();
            Assert.Equal("甲+乙", con.getSP("test_sp", "甲", "乙").Rows[0]["footer"]);
            Assert.Equal(new[] { 1, 0 }, CallsAndConnectionsLeft(() => con.getSP("test_sp", "甲", "乙")));
            con.ExecuteTransaction("drop procedure test_sp");
            con.CloseSQL();
        }
    }
}
