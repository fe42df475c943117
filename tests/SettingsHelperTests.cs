/*
 * Tests PrideviaXmlNodeHelper, which loads and saves the create settings file and the task file
 * through static documents, and PrideviaComm's date formatting and flag parsing. The tests change
 * the current folder and write a file into the program's startup folder. Finally blocks restore
 * the folder and delete the file, because that state is shared with other tests.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using pridevia.task.ehr.UI;
using Xunit;

namespace Tests
{
    public class SettingsHelperTests
    {
        [Fact]
        public void CreateSettingsLoadAndSaveBesideTheProgram()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string saved = Path.Combine(Application.StartupPath, "pridevia.task.ehr.create.dll.xml");
            string before = Environment.CurrentDirectory;
            try
            {
                // The copy beside the program has the db node, while the copy in the current
                // folder is empty. The cast below works only if LoadCreateXml reads the program's
                // copy.
                File.WriteAllText(saved, "<root><db conn=\"a\"/></root>");
                File.WriteAllText(Path.Combine(folder, "pridevia.task.ehr.create.dll.xml"), "<root/>");
                Environment.CurrentDirectory = folder;
                PrideviaXmlNodeHelper.LoadCreateXml();
                ((XmlElement)PrideviaXmlNodeHelper.CreatDoc.SelectSingleNode("/root/db")).SetAttribute("conn", "b");
                // The result is returned as a message string, not a flag.
                Assert.Equal("create.XML保存成功", PrideviaXmlNodeHelper.SaveCreateXml());
                Assert.Contains("conn=\"b\"", File.ReadAllText(saved));
                // Loading the upload settings here throws a plain Exception.
                Assert.Throws<Exception>(() => PrideviaXmlNodeHelper.LoadUploadSingleXml());
            }
            finally
            {
                Environment.CurrentDirectory = before;
                File.Delete(saved);
            }
        }

        [Fact]
        public void MissingTaskNodesAreAddedAndSavedAboveTheCurrentFolder()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "dll")).FullName;
            string before = Environment.CurrentDirectory;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml("<root><task classtype=\"pridevia.task.ehr.upload.EhrUpload\" time=\"08:00:00\"/></root>");
                PrideviaXmlNodeHelper.TaskDoc = doc;
                // Reading TaskCreateNode adds a create task with the default time 00:00:01, while
                // the existing upload node keeps its own time.
                Assert.Equal("00:00:01", PrideviaXmlNodeHelper.TaskCreateNode.Attributes["time"].Value);
                Assert.Equal("08:00:00", PrideviaXmlNodeHelper.TaskUploadNode.Attributes["time"].Value);
                Environment.CurrentDirectory = folder;
                Assert.Equal("服务XML文件 保存成功", PrideviaXmlNodeHelper.SaveTask());
                // Setting TaskDoc to null makes the next read load the file SaveTask wrote, which
                // now holds both task nodes.
                PrideviaXmlNodeHelper.TaskDoc = null;
                Assert.Equal(2, PrideviaXmlNodeHelper.TaskDoc.SelectNodes("/root/task").Count);
            }
            finally
            {
                Environment.CurrentDirectory = before;
            }
        }

        [Fact]
        public void FormattingHelpers()
        {
            DateTime dt = new DateTime(2024, 3, 5, 17, 42, 10);
            // DateOneSecond keeps the date and sets the time to one second past midnight.
            Assert.Equal("2024-03-05 00:00:01", PrideviaComm.DateOneSecond(dt));
            Assert.Equal("2024-03-05 17:42:10", PrideviaComm.DateFormat(dt));
            Assert.Equal("17:42:10", PrideviaComm.DateTime2Time(dt));
            // IsChk(bool) gives a string that IsChk(string) reads back as true. "T" is also true,
            // while "yes" is not.
            Assert.True(PrideviaComm.IsChk(PrideviaComm.IsChk(true)));
            Assert.True(PrideviaComm.IsChk("T"));
            Assert.False(PrideviaComm.IsChk("yes"));
        }
    }
}
