/*
 * Drives the client classes against one shared SQLite file filled with fixed rows. The
 * organisation settings go to the registry through the EHRClient singleton. The static constructor
 * runs once before any test: it makes a unique temp folder, loads the schema and rows, writes
 * three one-byte key files, and sets HealthOrg, ConnString and Version on the singleton. Every
 * test therefore sees the same data and settings. The tests read the rows back through CPatient,
 * CActivePatient, CHealthOrg and SystemLog and check the returned XML with XPath.
 * SavePropertyStoresTheSettings changes the singleton, so it restores HealthOrg in a finally block
 * to keep later tests on the fixture.
 */
using System;
using System.IO;
using System.Xml;
using fentelor.sehr.client.comm;
using fentelor.sehr.comm;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    // The client classes (006) on a SQLite file made from 006's schema.sql, with settings in Mono's registry.
    public class ClientTests
    {
        /// <summary>
        /// The GUID gives each run its own database and EHR folder, so rows left by an earlier run
        /// cannot change the counts asserted below.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "ehrclient-" + Guid.NewGuid().ToString("N"));
        static readonly string Db = Path.Combine(Dir, "client.db");
        /// <summary>
        /// Kept so tests can compare the stored registry string with these values and restore them
        /// after SaveProperty.
        /// </summary>
        static readonly EHRClient.HealthOrgInfo Org;

        static ClientTests()
        {
            Directory.CreateDirectory(Dir);
            // The schema script runs first so the tables exist before the inserts. The rows set up
            // the filters the tests check: visit E9 of P1 must stay out of E1's record, and P2 has
            // NULL birthday and SSID and no photo row. The daily report holds two dates, so only
            // the requested day counts.
            Exec(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "client.schema.sql")),
                "INSERT INTO PRIDEVIA_PATIENT (PATIENT_ID, NAME, SEX, BIRTHDAY, SSID) VALUES ('P1', 'Zhang San', 1, '1980-02-03 00:00:00', 'S1'), ('P2', 'Li Si', 2, NULL, NULL)",
                "INSERT INTO PRIDEVIA_PATIENT_PHOTO VALUES ('P1', x'010203')",
                "INSERT INTO PRIDEVIA_USER VALUES ('U1', 'Dr Wang', 'pw1')",
                "INSERT INTO PRIDEVIA_OUTPATIENT VALUES ('P1', 'E1', 1, NULL, NULL, 'Internal', 'D01', 'Dr Wang', 'U1')",
                "INSERT INTO PRIDEVIA_OUTPATIENT_DIAGNOSIS VALUES ('P1', 'E1', 'J00', 'cold', 1, 2), ('P1', 'E9', 'X', 'other visit', 1, 1)",
                "INSERT INTO PRIDEVIA_INPATIENT VALUES ('P1', 'R1', 1, 2, 'N7', 'Surgery', 'D02', '2024-01-01 09:00:00', 'B3', 'Internal', 'D01', '2024-01-09 10:00:00', 'B8')",
                "INSERT INTO PRIDEVIA_MOVE_DEPT VALUES ('P1', 'R1', 'D01', 'Internal', '2024-01-04 11:00:00', 'B8')",
                "INSERT INTO PRIDEVIA_INDEPT_DIAGNOSIS VALUES ('P1', 'R1', 'K35', 'appendicitis', 1, 1)",
                "INSERT INTO PRIDEVIA_OUTDEPT_DIAGNOSIS VALUES ('P1', 'R1', 'K35', 1, 3, 'healed')",
                "INSERT INTO PRIDEVIA_ACTIVE_PATIENT VALUES ('P1', 1, 'E1', '2024-01-05 09:00:00', '2024-01-05 08:00:00', NULL, 12.5, 'J00', 'cold'), ('P2', 2, 'R2', '2024-01-05 10:00:00', NULL, NULL, NULL, NULL, NULL)",
                "INSERT INTO PRIDEVIA_OUT_DAILY_REPORT VALUES ('2024-01-05 00:00:00', 'D02', 'normal', 4, 'Surgery'), ('2024-01-05 00:00:00', 'D01', 'expert', 2, 'Internal'), ('2024-01-05 00:00:00', 'D01', 'normal', 7, 'Internal'), ('2024-01-06 00:00:00', 'D03', 'normal', 1, 'Eyes')",
                "INSERT INTO PRIDEVIA_OUT_FEE_REPORT (DATE_T, DEPT_CODE, DEPT_NAME, FEE_REG, FEE_TOTAL) VALUES ('2024-01-05 00:00:00', 'D01', 'Internal', 5, 105)",
                "INSERT INTO PRIDEVIA_IN_DAILY_REPORT (DATE_T, DEPT_CODE, DEPT_NAME, NOW_IN, EMPTY_BED) VALUES ('2024-01-05 00:00:00', 'D02', 'Surgery', 30, 4)",
                "INSERT INTO PRIDEVIA_IN_FEE_REPORT (DATE_T, DEPT_CODE, DEPT_NAME, FEE_BED, FEE_TOTAL) VALUES ('2024-01-05 00:00:00', 'D02', 'Surgery', 60, 900)",
                "INSERT INTO PRIDEVIA_WEB_DOCTOR VALUES ('2024-01-08 00:00:00', 'D01', 'U1', 'Dr Wang', 'Internal', 1, NULL, 'chief', NULL, 'A', 20, 15), ('2024-01-08 00:00:00', 'D01', 'U1', 'Dr Wang', 'Internal', 1, NULL, 'chief', NULL, 'P', 10, 15)",
                "INSERT INTO PRIDEVIA_DEPT_RESOURCE (DEPT_CODE, DEPT_NAME, BED, EMP_TOTAL) VALUES ('D02', 'Surgery', 34, 12)");
            // The key files hold the distinct bytes 1, 2 and 3, so HospitalDocuments can tell
            // which file each getter read.
            File.WriteAllBytes(Path.Combine(Dir, "org.pub"), new byte[] { 1 });
            File.WriteAllBytes(Path.Combine(Dir, "org.key"), new byte[] { 2 });
            File.WriteAllBytes(Path.Combine(Dir, "gov.pub"), new byte[] { 3 });
            Org = new EHRClient.HealthOrgInfo { Code = "H001", Name = "Clinic", PublicKeyFile = Path.Combine(Dir, "org.pub"), PrivateKeyFile = Path.Combine(Dir, "org.key"),
                DefaultUser = "U1", EHRPath = Path.Combine(Dir, "ehr"), GovPublicFile = Path.Combine(Dir, "gov.pub"), HisPath = Path.Combine(Dir, "his") };
            EHRClient.Instance().HealthOrg = Org;
            // Only the Data Source part names the SQLite file, which is the same file Exec and
            // Scalar use.
            EHRClient.Instance().ConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Db;
            EHRClient.Instance().Version = "1.0";
        }

        /// <summary>
        /// Opens a new connection per call and runs the statements in the order given.
        /// </summary>
        static void Exec(params string[] sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Db))
            {
                c.Open();
                foreach (string s in sql) new SqliteCommand(s, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row. SQLite returns COUNT(*) as a long, which is
        /// why AuditLogWritesARow compares with 100L.
        /// </summary>
        static object Scalar(string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Db))
            {
                c.Open();
                return new SqliteCommand(sql, c).ExecuteScalar();
            }
        }

        static XmlDocument Xml(string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            return doc;
        }

        /// <summary>
        /// Builds the XML that CActivePatient parses: the xman attributes carry patient id, visit
        /// type and event number, and the element text is the name. The tests use type 1 with an
        /// outpatient event and type 2 with an inpatient one, matching the rows seeded above.
        /// </summary>
        static CActivePatient Active(string id, int type, string eventNo)
        {
            return new CActivePatient("<root><xman id='" + id + "' type='" + type + "' event='" + eventNo + "' ssid='S1' start='2024-01-05 08:00:00' end='' fee='12.5' icd='J00' diagnosis='cold'>Zhang San</xman></root>");
        }

        [Fact]
        public void SettingsRoundTripThroughTheRegistry()
        {
            // Setting HealthOrg in the static constructor already stored this value. It is the
            // eight fields joined by ';' in this order: code, name, public key, private key,
            // default user, EHR path, government key, HIS path.
            const string key = "HKEY_LOCAL_MACHINE\\software\\fentelor\\pridevia";
            Assert.Equal(string.Join(";", Org.Code, Org.Name, Org.PublicKeyFile, Org.PrivateKeyFile, Org.DefaultUser, Org.EHRPath, Org.GovPublicFile, Org.HisPath),
                Registry.GetValue(key, "org", null));
            EHRClient client = EHRClient.Instance();
            client.WeeklyTime = new EHRClient.WeeklyTimeSpan { nWeek = 3, timeSpan = new TimeSpan(8, 30, 0) };
            client.MonthlyTime = new EHRClient.MonthlyTimeSpan { nDay = 28, timeSpan = new TimeSpan(23, 0, 0) };
            // SetArchiveDay(2, 15) stores day 15 under index 2, and GetArchiveDay(2) reads it
            // back.
            client.SetArchiveDay(2, 15);
            client.LastSuccessTime = new DateTime(2024, 1, 5, 17, 45, 0);
            Assert.Equal(3, client.WeeklyTime.nWeek);
            Assert.Equal(new TimeSpan(8, 30, 0), client.WeeklyTime.timeSpan);
            Assert.Equal(28, client.MonthlyTime.nDay);
            Assert.Equal(new TimeSpan(23, 0, 0), client.MonthlyTime.timeSpan);
            Assert.Equal(15, client.GetArchiveDay(2));
            // Only the date of the success time survives: 17:45 is set, but midnight of the same
            // day comes back.
            Assert.Equal(new DateTime(2024, 1, 5), client.LastSuccessTime);
        }

        [Fact]
        public void PatientSummaryWithAndWithoutPhoto()
        {
            // The photo element is the blob x'010203' in Base64, AQID.
            XmlDocument doc = Xml(new CPatient("P1").GetBaseInfo());
            Assert.Equal("S1", doc.SelectSingleNode("root/ssid").InnerText);
            Assert.Equal("Zhang San", doc.SelectSingleNode("root/name").InnerText);
            Assert.Equal("AQID", doc.SelectSingleNode("root/photo").InnerText);
            doc = Xml(new CPatient("P2").GetBaseInfo());
            // The NULL SSID, the NULL birthday and the missing photo row must give empty elements,
            // not absent ones; SelectSingleNode would return null otherwise.
            Assert.Equal("", doc.SelectSingleNode("root/ssid").InnerText + doc.SelectSingleNode("root/birthday").InnerText + doc.SelectSingleNode("root/photo").InnerText);
            // An unknown patient raises no exception; GetSSID returns text starting with 'error
            // :'.
            Assert.StartsWith("error :", new CPatient("nobody").GetSSID());
        }

        [Fact]
        public void EventAndOutpatientRecord()
        {
            CActivePatient patient = Active("P1", 1, "E1");
            XmlDocument ev = Xml(patient.GetEventInfo());
            // start and code come from the xman attributes, and the org code comes from the
            // HealthOrg set in the static constructor.
            Assert.Equal("2024-01-05 08:00:00", ev.SelectSingleNode("root/event/@start").Value);
            Assert.Equal("E1", ev.SelectSingleNode("root/event/@code").Value);
            Assert.Equal("H001", ev.SelectSingleNode("root/org/@code").Value);
            string xml = patient.GetOutPatientInfo();
            // Only E1's diagnosis row is returned; the E9 row of the same patient is left out by
            // event number.
            XmlNodeList items = Xml(xml).SelectNodes("root/diagnosis/item");
            Assert.Equal(1, items.Count);
            Assert.Equal("cold", items[0].InnerText);
            Assert.Equal("D01", Xml(xml).SelectSingleNode("root/dept/@id").Value);
            string html = null, fromDb = null;
            // No files exist under EHRPath for P1. For catalog 0101 with 1, fromDb therefore
            // receives the same XML as GetOutPatientInfo.
            patient.GetHealthInfo("0101", 1, ref html, ref fromDb);
            Assert.Equal(xml, fromDb);
        }

        [Fact]
        public void InpatientRecord()
        {
            // indept is the admission department D02, movedept holds the transfer to D01, and
            // result is the 3 from the discharge diagnosis row.
            XmlDocument doc = Xml(Active("P1", 2, "R1").GetInPatientInfo());
            Assert.Equal("D02", doc.SelectSingleNode("root/indept/@id").Value);
            Assert.Equal("D01", doc.SelectSingleNode("root/movedept/dept/@id").Value);
            Assert.Equal("appendicitis", doc.SelectSingleNode("root/indiagnosis/item").InnerText);
            Assert.Equal("3", doc.SelectSingleNode("root/outdiagnosis/item/@result").Value);
        }

        [Fact]
        public void HealthFilesAreReadAndDeletedWithEmptyFolders()
        {
            // Health files sit under EHRPath/patient/type/event/catalog, and index 2 picks
            // ehr2.htm and ehr2.xml.
            string cata = Path.Combine(Org.EHRPath, "P9", "3", "E5", "0301");
            Directory.CreateDirectory(cata);
            File.WriteAllText(Path.Combine(cata, "ehr2.htm"), "<p>page</p>");
            File.WriteAllText(Path.Combine(cata, "ehr2.xml"), "<doc/>");
            CActivePatient patient = Active("P9", 3, "E5");
            string html = null, xml = null;
            patient.GetHealthInfo("0301", 2, ref html, ref xml);
            Assert.Equal("<p>page</p>", html);
            Assert.Equal("<doc/>", xml);
            patient.DeleteHealthInfo("0301", 2);
            // Once the last files are deleted, the empty folders are removed up to and including
            // the patient folder.
            Assert.False(Directory.Exists(Path.Combine(Org.EHRPath, "P9")));
            // An event number that contains a path separator makes DeleteHealthInfo throw
            // EHRException.
            Assert.Throws<EHRException>(() => Active("P9", 3, "a/b").DeleteHealthInfo("0301", 2));
        }

        [Fact]
        public void HospitalDocuments()
        {
            CHealthOrg org = new CHealthOrg();
            // With no argument, GetCredential uses DefaultUser U1, and key is that user's stored
            // password. An unknown user throws instead of returning an error string.
            Assert.Equal("pw1", Xml(org.GetCredential()).SelectSingleNode("root/visitor/@key").Value);
            Assert.Throws<EHRException>(() => org.GetCredential("nobody"));
            Assert.Equal(new byte[] { 1, 2, 3 }, new[] { org.GetPublicKey()[0], org.GetPrivateKey()[0], CHealthGov.GetPublicKey()[0] });
            // The range 5 to 6 January with type 1 keeps P1's type-1 row and drops P2, whose type
            // is 2. The patient name is the element text.
            XmlNodeList xman = Xml(org.GetActivePatientList(new DateTime(2024, 1, 5), new DateTime(2024, 1, 6), 1)).SelectNodes("root/xman");
            Assert.Equal(1, xman.Count);
            Assert.Equal("S1", xman[0].Attributes["ssid"].Value);
            Assert.Equal("Zhang San", xman[0].InnerText);
            // GetEHRPath returns the configured path with a backslash appended.
            Assert.Equal(Org.EHRPath + "\\", org.GetEHRPath());
        }

        [Fact]
        public void DailyReportsGroupByDepartment()
        {
            CHealthOrg org = new CHealthOrg();
            // The 18:00 part is ignored: the report matches the 2024-01-05 00:00 rows, so D03 on
            // the 6th is left out, and D01 and D02 give two dept elements.
            DateTime day = new DateTime(2024, 1, 5, 18, 0, 0);
            XmlNodeList depts = Xml(org.GetOutDailyReport(day)).SelectNodes("root/dept");
            Assert.Equal(2, depts.Count);
            Assert.Equal("D01", depts[0].Attributes["id"].Value);
            // D01's expert and normal rows become two reg children of a single dept element.
            Assert.Equal(2, depts[0].SelectNodes("reg").Count);
            Assert.Equal("105", Xml(org.GetOutFeeReport(day)).SelectSingleNode("root/dept/@total").Value);
            Assert.Equal("30", Xml(org.GetInDailyReport(day)).SelectSingleNode("root/dept/@patient").Value);
            Assert.Equal("60", Xml(org.GetInFeeReport(day)).SelectSingleNode("root/dept/@bed").Value);
        }

        [Fact]
        public void DoctorRosterAndResources()
        {
            CHealthOrg org = new CHealthOrg();
            // The two roster rows for U1 on 8 January, A and P, merge into one doctor element with
            // two date entries; A shows as am and P as pm.
            XmlNodeList doctors = Xml(org.GetRegDoctorList(new DateTime(2024, 1, 8), new DateTime(2024, 1, 14))).SelectNodes("root/doctor");
            Assert.Equal(1, doctors.Count);
            Assert.Equal("am,pm", doctors[0].SelectNodes("date")[0].Attributes["time"].Value + "," + doctors[0].SelectNodes("date")[1].Attributes["time"].Value);
            Assert.Equal("34", Xml(org.GetResourceInfo()).SelectSingleNode("root/dept/@bed").Value);
        }

        [Fact]
        public void SavePropertyStoresTheSettings()
        {
            try
            {
                // The stored string puts govpubkey after path and keeps the old HisPath, because
                // the XML carries no value for it.
                new CHealthOrg().SaveProperty("<root><code>H002</code><name>Renamed</name><pubkey>a</pubkey><privkey>b</privkey><govpubkey>c</govpubkey><user>U1</user><path>d</path></root>");
                Assert.Equal("H002;Renamed;a;b;U1;d;c;" + Org.HisPath, Registry.GetValue("HKEY_LOCAL_MACHINE\\software\\fentelor\\pridevia", "org", null));
            }
            finally
            {
                // Restores the fixture settings, so later tests still see code H001 whatever order
                // xUnit runs them in.
                EHRClient.Instance().HealthOrg = Org;
            }
        }

        [Fact]
        public void AuditLogWritesARow()
        {
            // The arguments are catalog, type, patient id, event and text; the row keeps catalog
            // 3, type 7 and the text.
            SystemLog.WriteLog(3, 7, "P1", "E1", "opened record");
            Assert.Equal("3,7,opened record", Scalar("SELECT CATALOG || ',' || TYPE || ',' || DESC_T FROM PRIDEVIA_SYSTEM_LOG WHERE PATIENT_ID = 'P1'"));
            // All hundred parallel writes must land as separate rows; the count checks that none
            // is lost.
            System.Threading.Tasks.Parallel.For(0, 100, i => SystemLog.WriteLog(3, 7, "P2", "E" + i, "written at once")); // each row its own timestamp key
            Assert.Equal(100L, Scalar("SELECT COUNT(*) FROM PRIDEVIA_SYSTEM_LOG WHERE PATIENT_ID = 'P2'"));
        }
    }
}
