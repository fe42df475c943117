/*
 * Each test gets a new temporary database file with tables built from the PRIDEVIA_UI_LOG.sql
 * script. Its connection string is also written into the helpers' settings, so HelperLog,
 * HelperCount, the table adapters and DBConfig all reach that file. Tests write log and count rows
 * through the helper classes or adapters and read them back through GetData, GetDateList and
 * GetDiffTime. They also exercise the static and instance DbHelperOleDb classes of several
 * namespaces, each pointed at the same string before use. xUnit builds a new instance per test, so
 * the constructor runs before every test and no rows carry over.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using pridevia.task.ehr.helpers;
using pridevia.task.ehr.helpers.dsUILogTableAdapters;
using pridevia.task.ehr.UI.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Run log, counts and database helpers on a SQLite file made from 002's shipped schema
    /// (one class: the log's connection setting and 003's connection string are shared).
    /// </summary>
    public class HelpersTests
    {
        /// <summary>
        /// Passed to the instance helpers and assigned to the static helpers' connectionString
        /// fields. Those static fields keep their value after a test, so each test that uses them
        /// sets them first.
        /// </summary>
        readonly string conn;
        /// <summary>
        /// Group time that ties log and count rows to one run. GetDateList returns it as its
        /// ToString text.
        /// </summary>
        readonly DateTime group = new DateTime(2024, 3, 1, 10, 0, 0);

        public HelpersTests()
        {
            string file = Path.Combine(Path.GetTempPath(), "uilog-" + Guid.NewGuid().ToString("N") + ".db");
            conn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            // Must be set before any helper or adapter opens a connection, because they read this
            // setting.
            pridevia.task.ehr.helpers.Properties.Settings.Default["PRIDEVIA_UI_LOGConnectionString"] = conn;
            // Creates the log and count tables in the new file.
            new pridevia.task.ehr.helpers.DbHelperOleDb(conn).ExecuteSql(File.ReadAllText("PRIDEVIA_UI_LOG.sql"));
        }

        [Fact]
        public void LogAndCountsAreWrittenAndReadBack()
        {
            HelperLog log = new HelperLog(group, HelperLog.LogType.Create);
            log.OrgName = "org1";
            // The arguments are title, content and patient id. The OrgName set just above is
            // stored with the row.
            log.WiterLog("生成开始", "start", "P1");
            // Uses a different group and type, so the date lists below can be told apart by log
            // type.
            new HelperLog(group.AddHours(1), HelperLog.LogType.Upload).WiterLog("上传", "上传开始");

            HelperCount count = new HelperCount(group, HelperCount.LogType.Create);
            // The data string given here is stored as datatime on each count row of this org, as
            // checked below.
            count.StartNewOrg("org1", "2024-02-29");
            count.FileCount("ehr", HelperCount.Result.Success);
            count.FileCount("ehr", HelperCount.Result.Success);
            // Two successes and one failure become a SUCCESS row with filecount 2 and a FAIL row
            // with 1. FileTotal then adds a TOTAL row with 3, giving the "2,1,3" order asserted
            // below.
            count.FileCount("ehr", HelperCount.Result.Fail);
            count.EndOrg("org1");
            count.FileTotal("ehr", "3");

            Assert.Equal(new[] { group.ToString() }, HelperLog.GetDateList(group.AddDays(-1), group.AddDays(1), HelperLog.LogType.Create));
            Assert.Equal(new[] { group.AddHours(1).ToString() }, HelperLog.GetDateList(group.AddDays(-1), group.AddDays(1), HelperLog.LogType.Upload));
            Assert.Equal(new[] { group.ToString() }, HelperCount.GetDateList(group.AddDays(-1), group.AddDays(1), HelperCount.LogType.Create));
            // No upload counts were written, so this list is empty even though an upload log row
            // exists.
            Assert.Empty(HelperCount.GetDateList(group.AddDays(-1), group.AddDays(1), HelperCount.LogType.Upload));

            // logtype 1 is the Create log written through HelperLog above.
            DataRow row = HelperLog.GetData().Tables[0].Select("logtype = 1").Single();
            Assert.Equal(new object[] { "生成开始", "start", "P1", "org1", group }, new[] { row["etitle"], row["econtent"], row["patientid"], row["orgname"], row["groupname"] });
            DataTable counts = HelperCount.GetData().Tables[0];
            Assert.Equal("2,1,3", string.Join(",", counts.Rows.Cast<DataRow>().Select(r => r["filecount"])));
            Assert.Equal("SUCCESS,FAIL,TOTAL", string.Join(",", counts.Rows.Cast<DataRow>().Select(r => r["resulttype"])));
            Assert.Equal("2024-02-29", counts.Rows[0]["datatime"]);
        }

        [Fact]
        public void DiffTimeSpansMatchingStartAndEndRows()
        {
            PRIDEVIA_UI_LOGTableAdapter ad = new PRIDEVIA_UI_LOGTableAdapter();
            // GetDiffTime for Create spans from the start row at +5 s to the end row at +95 s, so
            // 95 − 5 = 90 s.
            ad.InsertQuery("自动生成健康档案开始 文件夹:Debug", "EndTime:2024/03/01 10:00:00", "", group.AddSeconds(5), "", group, 1);
            ad.InsertQuery("自动生成健康档案结束 文件夹:Debug", "EndTime:2024/03/01 10:00:00", "", group.AddSeconds(95), "", group, 1);
            // Upload rows mark start and end in their content and carry the org.
            // HelperCount.GetDiffTime gives 40 − 10 = 30 s and returns org2 through its out
            // parameter.
            ad.InsertQuery("文件夹:Debug ", "上传健康档案开始 ", "", group.AddSeconds(10), "org2", group, 2);
            ad.InsertQuery("文件夹:Debug ", "上传健康档案结束 ", "", group.AddSeconds(40), "org2", group, 2);

            Assert.Equal(TimeSpan.FromSeconds(90), HelperLog.GetDiffTime(group.ToString(), HelperLog.LogType.Create));
            string org;
            Assert.Equal(TimeSpan.FromSeconds(30), HelperCount.GetDiffTime(group.ToString(), HelperCount.LogType.Upload, out org));
            Assert.Equal("org2", org);
            // A group with no rows yields TimeSpan.Zero.
            Assert.Equal(TimeSpan.Zero, HelperLog.GetDiffTime(group.AddMinutes(1).ToString(), HelperLog.LogType.Create));
        }

        [Fact]
        public void CompactRemovesOnlyOldRows()
        {
            // These rows are 15 days old, past the 14-day limit passed to CompactAccessDBByDate
            // below.
            new PRIDEVIA_UI_LOGTableAdapter().InsertQuery("old", "", "", DateTime.Now.AddDays(-15), "", group, 2);
            new PRIDEVIA_UI_LOG_COUNTTableAdapter().InsertQuery("xml", "TOTAL", "1", DateTime.Now.AddDays(-15), "", group, "", 2);
            new HelperLog(group, HelperLog.LogType.Upload).WiterLog("new", "");
            new HelperCount(group, HelperCount.LogType.Upload).FileTotal("xml", "2");

            // Removes the old rows from both the log table and the count table, while rows written
            // just now stay.
            DBConfig.CompactAccessDBByDate(14);

            Assert.Equal("new", HelperLog.GetData().Tables[0].Rows.Cast<DataRow>().Single()["etitle"]);
            // filecount reads back as a long. The kept row is the TOTAL of 2 written above.
            Assert.Equal(2L, HelperCount.GetData().Tables[0].Rows.Cast<DataRow>().Single()["filecount"]);
        }

        [Fact]
        public void DbHelperOleDbReadsAndWritesBack()
        {
            var db = new pridevia.task.ehr.helpers.DbHelperOleDb(conn);
            // ExecuteSql returns the number of rows affected. The date literal is built from the
            // group's ToString text between # signs.
            Assert.Equal(1, db.ExecuteSql("insert into pridevia_ui_log (etitle, groupname, logtype) values ('a', #" + group + "#, 1)"));
            Assert.Equal(1L, db.GetSingle("select count(*) from pridevia_ui_log where groupname = #" + group + "#"));
            // GetSingle returns null when the query yields no row.
            Assert.Null(db.GetSingle("select etitle from pridevia_ui_log where logtype = 2"));
            using (var reader = db.ExecuteReader("select etitle from pridevia_ui_log"))
            {
                Assert.True(reader.Read());
                Assert.Equal("a", reader["etitle"]);
            }
            DataTable table = db.GetDataTable("select * from pridevia_ui_log", "pridevia_ui_log");
            table.Rows[0]["etitle"] = "b";
            // UpDataTable writes the edited row back and returns true, and the query after it
            // reads the new value.
            Assert.True(db.UpDataTable(table));
            Assert.Equal("b", db.GetSingle("select etitle from pridevia_ui_log"));
        }

        [Fact]
        public void TaskDbHelpersCopyRowsAndWriteChangesBack()
        {
            // The create and upload task helpers are static, so this connection string stays set
            // until something reassigns it.
            pridevia.task.ehr.create.DbHelperOleDb.connectionString = conn;
            pridevia.task.ehr.create.DbHelperOleDb.ExecuteSql("create table archive (id integer primary key, etitle text)");
            pridevia.task.ehr.create.DbHelperOleDb.ExecuteSql("insert into pridevia_ui_log (etitle) values ('a')");
            // Reads from the log table but names the set's table archive, the table created just
            // above.
            DataSet copy = pridevia.task.ehr.create.DbHelperOleDb.GetDataSet("select id, etitle from pridevia_ui_log", "archive", true);
            Assert.True(pridevia.task.ehr.create.DbHelperOleDb.UpDataSet(copy)); // rows filled as added go into the table the set names
            Assert.Equal("a", pridevia.task.ehr.create.DbHelperOleDb.GetSingle("select etitle from archive"));

            pridevia.task.ehr.upload.DbHelperOleDb.connectionString = conn;
            DataTable table = pridevia.task.ehr.upload.DbHelperOleDb.GetDataTable("select * from archive", "archive");
            table.Rows[0]["etitle"] = "b";
            Assert.True(pridevia.task.ehr.upload.DbHelperOleDb.UpDataTable(table));
            // Deleting by the new value shows the upload helper wrote the edit back, with one row
            // affected.
            Assert.Equal(1, pridevia.task.ehr.upload.DbHelperOleDb.ExecuteSql("delete from archive where etitle = 'b'"));
        }

        [Fact]
        public void SingleModeFindsPatientBySsidWithQuote()
        {
            pridevia.task.ehr.UI.Helpers.DbHelperOleDb.connectionString = conn;
            pridevia.task.ehr.UI.Helpers.DbHelperOleDb.ExecuteSql("create table pridevia_patient (patient_id text primary key, ssid text)");
            pridevia.task.ehr.UI.Helpers.DbHelperOleDb.ExecuteSql("insert into pridevia_patient values ('P7', 'O''Neil')");

            // The {ssid} placeholder is filled with the value. Finding P7 shows the quote in the
            // value still matches the stored row.
            string[] pids = new DbHelperForSingleMode(conn).SSID2PID("O'Neil", "select patient_id from pridevia_patient where ssid = '{ssid}'");

            Assert.Equal(new[] { "P7" }, pids);
            DataTable table = pridevia.task.ehr.UI.Helpers.DbHelperOleDb.GetDataTable("select * from pridevia_patient", "pridevia_patient");
            table.Rows[0]["ssid"] = "S2";
            // Its return value is not checked. The GetSingle call below confirms the write
            // instead.
            pridevia.task.ehr.UI.Helpers.DbHelperOleDb.UpDataTable(table);
            Assert.Equal("S2", pridevia.task.ehr.UI.Helpers.DbHelperOleDb.GetSingle("select ssid from pridevia_patient"));
        }
    }
}
