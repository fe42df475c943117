/*
 * Runs EhrUpload.Execute end to end. The constructor starts sehr.service.exe under mono on a free
 * local port and waits for it to write the government key. It then creates the log tables and a
 * SQLite hospital database with one patient. Last, it writes the upload settings file beside the
 * upload assembly, pointing at that server and at folders under one temporary directory. Each test
 * lays out report, event, record and base-info files and runs the upload. It then checks what the
 * server stored, which local files were removed or replaced by result text files, and which were
 * moved to history. Dispose stops the server and deletes the directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using fentelor.sehr.comm;
using Mono.Data.Sqlite;
using pridevia.task.ehr.upload;
using Xunit;

namespace Tests
{
    /// <summary>
    /// EhrUpload.Execute with settings beside its DLL, a SQLite hospital database, a folder tree of
    /// reports and record files, and the server stand-in started as a process on a free port.
    /// </summary>
    public class UploadTests : IDisposable
    {
        /// <summary>
        /// Every path the tests use, including the server's store and key, lives under this folder
        /// so that Dispose can remove it all.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N"));
        readonly Process server;
        readonly string url;

        public UploadTests()
        {
            Directory.CreateDirectory(dir);
            int port = FreePort();
            server = Process.Start(new ProcessStartInfo("mono", string.Format("sehr.service.exe {0} \"{1}/server\" \"{1}/gov.key\"", port, dir))
                { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            server.OutputDataReceived += (s, e) => Console.WriteLine(e.Data);
            server.BeginOutputReadLine();
            // Waits up to 100 × 100 ms = 10 s for the server to write its key file. The loop just
            // ends if the file never appears.
            for (int i = 0; i < 100 && !File.Exists(dir + "/gov.key"); i++) Thread.Sleep(100);

            string log = "Data Source=" + dir + "/log.db";
            pridevia.task.ehr.helpers.Properties.Settings.Default["PRIDEVIA_UI_LOGConnectionString"] = log;
            new pridevia.task.ehr.helpers.DbHelperOleDb(log).ExecuteSql(File.ReadAllText("PRIDEVIA_UI_LOG.sql"));
            // One patient, P1, with card C001 and the ID number that later tests register against.
            Hospital("CREATE TABLE patient (patient_id, ssid, id_no, name, sex, birthday, nation, native, address, post, telphone);" +
                "INSERT INTO patient VALUES ('P1', 'C001', '330100199001011234', '张三', '1', '1990-01-01', '汉', '杭州', '', '', '');");
            url = "http://127.0.0.1:" + port + "/sehr.service/";
            // The settings file name is the assembly path plus .xml. Doubled braces keep
            // {patient_id} literal through string.Format. The second xman node carries lastruntime
            // set to now and step 1.
            File.WriteAllText(typeof(EhrUpload).Assembly.Location + ".xml", string.Format(@"<root govpublickey='{0}/gov.key' xmanweburl='{1}IXman.asmx' orgweburl='{1}IHealthOrg.asmx'>
  <org code='ORG1' name='一院' user='u1' pwd='p1' username='管理员'>
    <db conn='Data Source={0}/hospital.db' ID2SSIDsql=""SELECT ssid FROM patient WHERE patient_id = '{{patient_id}}'""
        ID2PatientInfo=""SELECT * FROM patient WHERE patient_id = '{{patient_id}}'"" ID2Event='SELECT 1 WHERE 0' />
    <xman path='{0}/xman' expday='30' historypath='{0}/history' />
    <xman path='{0}/later' expday='30' historypath='{0}/history' lastruntime='{2}' step='1' />
    <outdailyreport path='{0}/reports' expday='30' historypath='{0}/reporthistory' />
  </org>
</root>", dir, url, DateTime.Now));
        }

        public void Dispose()
        {
            // The process is killed and waited for before the folder it writes into is deleted.
            server.Kill();
            server.WaitForExit();
            Directory.Delete(dir, true);
        }

        static int FreePort()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            // Port 0 lets the system choose a port. The listener is stopped so the server can bind
            // it.
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        void Hospital(string sql)
        {
            using (SqliteConnection db = new SqliteConnection("Data Source=" + dir + "/hospital.db"))
            {
                db.Open();
                // Each call opens its own connection, so the hospital file can be changed between
                // runs.
                new SqliteCommand(sql, db).ExecuteNonQuery();
            }
        }

        // A card the bureau issued before this run, registered as the upload task does it.
        void RegisterOnServer(string ssid, string idno)
        {
            // A new 128-bit key is used to encrypt the card XML and an empty credential with the
            // government key. CDEEHelper fills aesKey, which is sent along. Register must answer
            // with a 36-character id.
            byte[] key = new byte[16], govKey = File.ReadAllBytes(dir + "/gov.key");
            CDataHelper.GenerateKey128(key);
            string xml = "<root><ssid>" + ssid + "</ssid><idno>" + idno + "</idno></root>", credential = "<root/>", aesKey = "";
            CDataHelper.CDEEHelper(Encoding.Unicode.GetBytes(xml), key, govKey, ref xml, ref aesKey);
            CDataHelper.CDEEHelper(Encoding.Unicode.GetBytes(credential), key, govKey, ref credential, ref aesKey);
            Assert.Equal(36, new pridevia.task.ehr.upload.XmanWebService.IXman { Url = url + "IXman.asmx" }.Register(xml, credential, aesKey).Length);
        }

        string Put(string path, string text)
        {
            // Creates any missing folders so that paths can go several levels deep, then returns
            // the full path.
            Directory.CreateDirectory(Path.GetDirectoryName(dir + path));
            File.WriteAllText(dir + path, text);
            return dir + path;
        }

        [Fact]
        public void UploadSendsReportsEventsRecordsAndBaseInfo()
        {
            // One valid and one malformed report. The valid one is stored under the org code on
            // the server and deleted locally.
            Put("/reports/a_report.xml", "<report>门诊 12</report>");
            string bad = Put("/reports/b_report.xml", "not xml");
            Put("/xman/P1/01/E100/event.xml", "<root><ssid>C001</ssid><event code='E100'>01</event><org code='ORG1'>一院</org></root>");
            Put("/xman/P1/01/E100/0111/ehr1.xml", "<ehr><diagnosis>感冒</diagnosis></ehr>");
            // Bytes 0 to 199 make up the image that the htm's img tag points at. The server's copy
            // must carry them as base64 in a data attribute.
            byte[] image = Enumerable.Range(0, 200).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(dir + "/scan.png", image);
            Put("/xman/P1/01/E100/0111/ehr1.htm", "<html><body><p>病历</p><img src='" + dir + "/scan.png'></body></html>");
            Put("/xman/P1/xman.xml", "<root><ssid>C001</ssid><name>张三</name></root>");
            // This record is 40 days old in the second xman folder, past its 30-day expday, so it
            // goes to history instead of being uploaded.
            File.SetLastWriteTime(Put("/later/P3/01/E300/0111/ehr3.xml", "<ehr/>"), DateTime.Now.AddDays(-40));

            new EhrUpload().Execute();

            string stored = dir + "/server";
            Assert.False(File.Exists(dir + "/reports/a_report.xml"));
            Assert.Equal("<report>门诊 12</report>", File.ReadAllText(Directory.GetFiles(stored + "/ArchiveOutDailyReport/ORG1").Single()));
            Assert.True(File.Exists(bad)); // the error answer leaves it for the next run
            Assert.Contains("<ssid>C001</ssid>", File.ReadAllText(Directory.GetFiles(stored + "/xman").Single())); // registered
            Assert.False(File.Exists(dir + "/xman/P1/01/E100/event.xml"));
            // event.xml is replaced by event.txt, which holds the server's 36-character event id.
            // That id names the record folder on the server.
            string eventId = File.ReadAllText(dir + "/xman/P1/01/E100/event.txt");
            Assert.Equal(36, eventId.Length);
            // Sorted by name. The xml copy is expected first and the htm copy second.
            string[] record = Directory.GetFiles(stored + "/archive/C001/" + eventId).OrderBy(f => f).ToArray();
            Assert.Equal("<ehr><diagnosis>感冒</diagnosis></ehr>", File.ReadAllText(record[0]));
            Assert.Contains("data=\"" + Convert.ToBase64String(image) + "\"", File.ReadAllText(record[1]));
            // Both record files are removed locally once they are uploaded.
            Assert.Empty(Directory.GetFiles(dir + "/xman", "ehr*", SearchOption.AllDirectories));
            Assert.Contains("<name>张三</name>", File.ReadAllText(Directory.GetFiles(stored + "/baseinfo").Single()));
            Assert.False(File.Exists(dir + "/xman/P1/xman.xml"));
            Assert.Single(Directory.GetFiles(dir + "/history/P3", "ehr*.xml", SearchOption.AllDirectories)); // expired
            Assert.False(File.Exists(dir + "/later/P3/01/E300/0111/ehr3.xml"));
        }

        [Fact]
        public void UnreachableServiceMovesExpiredReportToHistory()
        {
            string settings = typeof(EhrUpload).Assembly.Location + ".xml";
            // Points both service URLs at a free port where nothing listens.
            File.WriteAllText(settings, File.ReadAllText(settings).Replace(url, "http://127.0.0.1:" + FreePort() + "/sehr.service/"));
            // This report is 40 days old, past the reports' 30-day expday. It is moved to
            // reporthistory and keeps its sub folder.
            File.SetLastWriteTime(Put("/reports/sub/old_report.xml", "<report/>"), DateTime.Now.AddDays(-40));

            new EhrUpload().Execute();

            Assert.Equal("<report/>", File.ReadAllText(dir + "/reporthistory/sub/old_report.xml"));
            Assert.False(File.Exists(dir + "/reports/sub/old_report.xml"));
        }

        [Fact]
        public void EachPatientIsMatchedToServerCardsAloneAndKeptWhenTheDatabaseFails()
        {
            // P1's card on the server differs from the hospital's C001 but shares P1's ID number.
            // It is the card expected in P1's ssid.txt.
            RegisterOnServer("*C001", "330100199001011234"); // an old card of P1's
            RegisterOnServer("Z002", "330100199202025678"); // P2's card, issued elsewhere
            Hospital("INSERT INTO patient VALUES ('P2', 'C002', '330100199202025678', '李四', '2', '1992-02-02', '汉', '杭州', '', '', '');");
            Put("/xman/P1/01/E100/event.xml", "<root><ssid>C001</ssid><event code='E100'>01</event><org code='ORG1'>一院</org></root>");
            Put("/later/P2/01/E200/event.xml", "<root><ssid>C002</ssid><event code='E200'>01</event><org code='ORG1'>一院</org></root>"); // the later xman node: after P1

            new EhrUpload().Execute();

            // Each patient gets the card registered under its own ID number, not the other
            // patient's.
            Assert.Equal("*C001", File.ReadAllText(dir + "/xman/P1/ssid.txt"));
            Assert.Equal("Z002", File.ReadAllText(dir + "/later/P2/ssid.txt"));
            Assert.Equal(36, File.ReadAllText(dir + "/later/P2/01/E200/event.txt").Length);

            // Dropping the table makes the hospital queries fail on the second run.
            Hospital("DROP TABLE patient");
            string record = Put("/xman/P3/01/E300/0111/ehr3.xml", "<ehr/>");
            new EhrUpload().Execute();
            Assert.True(File.Exists(record)); // left for the next run, not taken for a patient without a card
        }
    }
}
