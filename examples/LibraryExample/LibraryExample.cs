// Example of the client libraries: sets the client settings, builds a sample database from 006's
// schema (through 003's database helpers) and prints a patient summary, an outpatient record and
// an outpatient daily report.
using System;
using System.IO;
using fentelor.sehr.client.comm;
using pridevia.task.ehr.UI.Helpers;

class LibraryExample
{
    static void Main()
    {
        // All sample files go in a sample folder beside the program. Deleting client.db first
        // makes each run start from an empty database, and File.Delete does nothing when the file
        // is absent.
        string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample");
        Directory.CreateDirectory(dir);
        string db = Path.Combine(dir, "client.db");
        File.Delete(db);
        string conn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db;

        // The shared client instance is configured before any of the reads below.
        EHRClient client = EHRClient.Instance();
        client.ConnString = conn;
        client.Version = "1.0";
        // The key file names are left empty; only the code, name, default user and the two folders
        // under sample are set.
        client.HealthOrg = new EHRClient.HealthOrgInfo { Code = "H001", Name = "Riverside Clinic", DefaultUser = "U1",
            EHRPath = Path.Combine(dir, "ehr"), HisPath = Path.Combine(dir, "his"), PublicKeyFile = "", PrivateKeyFile = "", GovPublicFile = "" };

        // DbHelperOleDb keeps its connection string in a static field, so it must be set before
        // ExecuteSql. The schema script is read from the program's folder.
        DbHelperOleDb.connectionString = conn;
        DbHelperOleDb.ExecuteSql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "client.schema.sql")));
        // One batch of inserts: a patient P1 with SSID S1, a photo blob written as a SQLite x'..'
        // literal, outpatient event E1 with one diagnosis, and three daily report rows for
        // 2024-01-05, two for D01 and one for D02.
        DbHelperOleDb.ExecuteSql(
            "INSERT INTO PRIDEVIA_PATIENT (PATIENT_ID, NAME, SEX, BIRTHDAY, NATION, ADDRESS, SSID) VALUES ('P1', 'Zhang San', 1, '1980-02-03 00:00:00', 'Han', '5 River Road', 'S1');" +
            "INSERT INTO PRIDEVIA_PATIENT_PHOTO VALUES ('P1', x'FFD8FFE0');" +
            "INSERT INTO PRIDEVIA_OUTPATIENT VALUES ('P1', 'E1', 1, 1, 'N100', 'Internal Medicine', 'D01', 'Dr Wang', 'U1');" +
            "INSERT INTO PRIDEVIA_OUTPATIENT_DIAGNOSIS VALUES ('P1', 'E1', 'J00', 'common cold', 1, 2);" +
            "INSERT INTO PRIDEVIA_OUT_DAILY_REPORT VALUES ('2024-01-05 00:00:00', 'D01', 'normal', 12, 'Internal Medicine')," +
            " ('2024-01-05 00:00:00', 'D01', 'expert', 3, 'Internal Medicine'), ('2024-01-05 00:00:00', 'D02', 'normal', 5, 'Surgery');");

        // The query template holds a {ssid} mark, and the first patient id returned is used; with
        // the rows inserted above, S1 gives P1.
        string pid = new DbHelperForSingleMode(conn).SSID2PID("S1", "SELECT PATIENT_ID FROM PRIDEVIA_PATIENT WHERE SSID = '{ssid}'")[0];
        Console.WriteLine("Patient summary (SSID S1 is patient " + pid + "):");
        Console.WriteLine(new CPatient(pid).GetBaseInfo());
        Console.WriteLine("Outpatient record E1:");
        // The record is built from an xman element that carries the patient id, event E1 and SSID
        // S1, matching the inserted rows.
        Console.WriteLine(new CActivePatient("<root><xman id='" + pid + "' type='1' event='E1' ssid='S1' start='2024-01-05 08:00:00' end='' fee='' icd='J00' diagnosis='common cold'>Zhang San</xman></root>").GetOutPatientInfo());
        Console.WriteLine("Outpatient daily report of 2024-01-05:");
        // The date matches the three daily report rows inserted above.
        Console.WriteLine(new CHealthOrg().GetOutDailyReport(new DateTime(2024, 1, 5)));
    }
}
