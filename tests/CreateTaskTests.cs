/*
 * Runs EhrCreate.Execute end to end. Each run reads a settings file named after the task assembly
 * plus .xml. Its db elements give a connection, a schedule, and sql elements that write one file
 * per row (rowfile) or one file per result (rsfile). The constructor gives each test a fresh work
 * folder, points the log connection at a SQLite file built from PRIDEVIA_UI_LOG.sql, and creates a
 * two-row patient table. The results are checked in the written files, the saved settings,
 * HelperLog and HelperCount.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using pridevia.task.ehr.create;
using pridevia.task.ehr.helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// EhrCreate.Execute with its settings beside the DLL, a SQLite hospital database and a SQLite run log.
    /// </summary>
    public class CreateTaskTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this initializer gives every test its own
        /// folder.
        /// </summary>
        readonly string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "create-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly string hospital;
        static readonly string settings = typeof(EhrCreate).Assembly.Location + ".xml";

        public CreateTaskTests()
        {
            string log = "Data Source=" + Path.Combine(work, "log.db");
            // Set before any Execute, so this test's run log and file counts go to its own log.db.
            pridevia.task.ehr.helpers.Properties.Settings.Default["PRIDEVIA_UI_LOGConnectionString"] = log;
            new pridevia.task.ehr.helpers.DbHelperOleDb(log).ExecuteSql(File.ReadAllText("PRIDEVIA_UI_LOG.sql"));
            hospital = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(work, "hospital.db");
            new pridevia.task.ehr.helpers.DbHelperOleDb(hospital).ExecuteSql(
                "CREATE TABLE patient (id TEXT, name TEXT); INSERT INTO patient VALUES ('P1', '张三'); INSERT INTO patient VALUES ('P2', '李四');");
        }

        string Db(string attributes, string inner)
        {
            // Every db element gets step 1; unit, runonce, lastruntime and name come from the
            // attributes.
            return string.Format("<db conn=\"{0}\" step=\"1\" {1}>{2}</db>", hospital, attributes, inner);
        }

        string PatientFiles(string file)
        {
            return "<sql name=\"patient\" sentence=\"select id, name from patient\"><rowfile>" + file + "</rowfile></sql>";
        }

        void Run(string file, string xml, EhrCreate task)
        {
            // Removes the cached entry for this path before writing, so Execute reads the new
            // settings text.
            System.Web.HttpRuntime.Cache.Remove(file);
            File.WriteAllText(file, "<root>" + xml + "</root>");
            task.Execute();
        }

        [Fact]
        public void FilesAreWrittenPerRowAndThroughXsltWithoutOverwriting()
        {
            File.WriteAllText(Path.Combine(work, "list.xslt"),
                "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:output method=\"text\"/>" +
                "<xsl:template match=\"/\"><xsl:for-each select=\"root/patient/item\"><xsl:value-of select=\"@name\"/>;</xsl:for-each></xsl:template></xsl:stylesheet>");
            Directory.CreateDirectory(Path.Combine(work, "P1"));
            File.WriteAllText(Path.Combine(work, "P1", "ehr1.xml"), "old");

            // {root/patient/item@id} is filled from each row's id, and (*) takes the next free
            // number. P1 already has ehr1.xml, so its new file is ehr2.xml, while P2 gets
            // ehr1.xml.
            Run(settings, Db("runonce=\"true\" lastruntime=\"2024-03-01 00:00:00\"",
                PatientFiles("<file path=\"" + work + "\\{root/patient/item@id}\\ehr(*).xml\" notes=\"ehr\"/>") +
                "<sql name=\"patient\" sentence=\"select name from patient\"><rsfile><file path=\"" + work + "\\list.txt\" xslt=\"" + Path.Combine(work, "list.xslt") + "\" notes=\"list\"/></rsfile></sql>"),
                new EhrCreate { isUpload = false });

            Assert.Equal("old", File.ReadAllText(Path.Combine(work, "P1", "ehr1.xml")));
            Assert.Contains("<patient><item id=\"P1\" name=\"张三\" /></patient>", File.ReadAllText(Path.Combine(work, "P1", "ehr2.xml")));
            Assert.Contains("name=\"李四\"", File.ReadAllText(Path.Combine(work, "P2", "ehr1.xml")));
            // rsfile writes one file for the whole result through the XSLT, which lists the names
            // in row order.
            Assert.Equal("张三;李四;", File.ReadAllText(Path.Combine(work, "list.txt")));
        }

        [Fact]
        public void LastRunTimeAdvancesByStepAndUnitAndRunOnceRunsOnce()
        {
            // With unit H and step 1, a start 3 h 1 min back gives three due runs, at +1 h, +2 h
            // and +3 h; +4 h is still in the future. lastruntime then becomes start+3 h.
            DateTime start = DateTime.Now.AddHours(-3).AddMinutes(-1);
            Run(settings,
                Db("runonce=\"false\" unit=\"H\" lastruntime=\"" + start.ToString("yyyy-MM-dd HH:mm:ss") + "\"", PatientFiles("<file path=\"" + work + "\\hourly\\{root/patient/item@id}(*).xml\"/>")) +
                Db("runonce=\"true\" unit=\"D\" lastruntime=\"2024-03-01 00:00:00\"", PatientFiles("<file path=\"" + work + "\\once\\{root/patient/item@id}(*).xml\"/>")) +
                Db("runonce=\"false\" unit=\"D\" lastruntime=\"" + start.AddDays(-2).ToString("yyyy-MM-dd HH:mm:ss") + "\"", PatientFiles("<file path=\"" + work + "\\daily\\{root/patient/item@id}(*).xml\"/>")).Replace("step=\"1\"", "step=\"0\""),
                new EhrCreate { isUpload = false });

            Assert.Equal(3, Directory.GetFiles(Path.Combine(work, "hourly"), "P1*").Length);
            // runonce with a past time makes one pass, so there is one file for each of the two
            // patients.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(work, "once")).Length);
            // A start two days back, with unit D, gives two daily runs.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(work, "daily"), "P1*").Length); // step 0 runs as step 1
            string saved = File.ReadAllText(settings);
            Assert.Contains("lastruntime=\"" + start.AddHours(3).ToString("yyyy-MM-dd HH:mm:ss") + "\"", saved);
            // The runonce db moves its time on by one day, from 1 March to 2 March.
            Assert.Contains("lastruntime=\"2024-03-02 00:00:00\"", saved);
        }

        [Fact]
        public void FailuresAreLoggedAndCountedWhileTheRestGoesOn()
        {
            // The bad query and the missing XSLT fail, yet the patient rows still produce their
            // files.
            Run(settings, Db("name=\"org1\" runonce=\"true\" lastruntime=\"2024-03-01 00:00:00\"",
                "<sql name=\"bad\" sentence=\"select * from missing\"><rowfile><file path=\"" + work + "\\bad.xml\"/></rowfile></sql>" +
                PatientFiles("<file path=\"" + work + "\\{root/patient/item@id}.xml\" notes=\"ehr\"/><file path=\"" + work + "\\x.xml\" xslt=\"" + work + "/none.xslt\" notes=\"ehr\"/>")),
                new EhrCreate { isUpload = false });

            Assert.True(File.Exists(Path.Combine(work, "P2.xml")));
            // The x.xml entry needs an XSLT that does not exist, so no x.xml is written for either
            // row.
            Assert.False(File.Exists(Path.Combine(work, "x.xml")));
            DataTable log = HelperLog.GetData().Tables[0];
            Assert.Contains(log.Rows.Cast<DataRow>(), r => r["etitle"].ToString() == "生成文件_失败" && r["econtent"].ToString().Contains("select * from missing"));
            // Built with isUpload false, the run logs a closing row whose title differs from the
            // scheduled run's, with logtype 1.
            Assert.Contains(log.Rows.Cast<DataRow>(), r => r["etitle"].ToString().StartsWith("手动生成健康档案结束") && (long)r["logtype"] == 1);
            DataTable counts = HelperCount.GetData().Tables[0];
            // Counts are kept per notes, result and db name. The x.xml entry fails once for each
            // of the two rows. The bad query's file has no notes and adds to neither count.
            Assert.Equal("ehr SUCCESS 2 org1,ehr FAIL 2 org1", string.Join(",", counts.Rows.Cast<DataRow>().Select(r => r["filetype"] + " " + r["resulttype"] + " " + r["filecount"] + " " + r["orgname"])));
        }

        [Fact]
        public void SinglePatientModeWritesOnlyThatPatientsFiles()
        {
            // The id holds an apostrophe and the name holds char(16), so {PID} substitution and
            // text cleaning both get exercised.
            new pridevia.task.ehr.helpers.DbHelperOleDb(hospital).ExecuteSql("INSERT INTO patient VALUES ('O''Neil', '王' || char(16) || '五')");
            string one = Db("runonce=\"true\" lastruntime=\"2099-01-01 00:00:00\"",
                "<sql name=\"patient\" sentence=\"select id, name from patient where id = '{PID}'\"><rowfile><file path=\"" + work + "\\one\\{root/patient/item@id}.xml\"/></rowfile></sql>");
            // Files appear although lastruntime lies in 2099. {PID} is replaced by the id given to
            // the constructor, and a separate settings file keeps this test off the shared one.
            Run(settings.Replace(".xml", ".one.xml"), one, new EhrCreate("P2") { isUpload = false });
            Run(settings.Replace(".xml", ".one.xml"), one, new EhrCreate("O'Neil") { isUpload = false });

            // The ordinal sort puts O'Neil before P2, and no other patient's file may appear.
            Assert.Equal(new[] { "O'Neil.xml", "P2.xml" }, Directory.GetFiles(Path.Combine(work, "one")).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            Assert.Contains("name=\"王五\"", File.ReadAllText(Path.Combine(work, "one", "O'Neil.xml"))); // a control character is dropped whole
        }

        [Fact]
        public void TheScheduledRunHandsOnToTheUploadTask()
        {
            string upload = typeof(pridevia.task.ehr.upload.EhrUpload).Assembly.Location + ".xml";
            // isUpload is left at its default, so each run goes on to the upload task; one
            // instance serves both runs.
            EhrCreate task = new EhrCreate();
            try
            {
                File.Delete(upload);
                System.Web.HttpRuntime.Cache.Remove(upload);
                // With the upload settings file deleted, the hand-on to EhrUpload throws out of
                // Execute.
                Assert.ThrowsAny<Exception>(() => Run(settings, Db("runonce=\"true\" lastruntime=\"2024-03-01 00:00:00\"", PatientFiles("<file path=\"" + work + "\\first\\{root/patient/item@id}.xml\"/>")), task));
                File.WriteAllText(upload, "<root/>"); // no bureau's key: the upload task logs its start and stops
                System.Web.HttpRuntime.Cache.Remove(upload);
                Run(settings, Db("runonce=\"true\" lastruntime=\"2024-03-01 00:00:00\"", PatientFiles("<file path=\"" + work + "\\{root/patient/item@id}.xml\"/>")), task); // a failed hand-on doesn't stop the next run
            }
            finally
            {
                System.Web.HttpRuntime.Cache.Remove(upload); // the upload tests write settings of their own
            }

            Assert.True(File.Exists(Path.Combine(work, "P1.xml")));
            DataRow[] rows = HelperLog.GetData().Tables[0].Select();
            // The second run's closing row has logtype 1, and the upload task's start row has
            // logtype 2.
            Assert.Contains(rows, r => r["etitle"].ToString().StartsWith("自动生成健康档案结束") && (long)r["logtype"] == 1);
            Assert.Contains(rows, r => r["econtent"].ToString().StartsWith("上传健康档案开始") && (long)r["logtype"] == 2);
        }
    }
}
