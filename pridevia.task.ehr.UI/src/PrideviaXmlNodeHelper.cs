/*
 * Holds XML configuration documents as lazily loaded static XmlDocuments: the create and upload
 * plug-in settings, their single-machine variants, and the task file. Each property loads its
 * document on first read and caches it. Save methods write the cached document back and return a
 * message string instead of throwing. TaskCreateNode and TaskUploadNode look up the task element
 * for each plug-in class and append one with default attributes if it is missing. An appended node
 * reaches disk only after SaveTask.
 */
using System;

using System.Xml;
using System.Windows.Forms;

namespace pridevia.task.ehr.UI
{
    /// <summary>
    /// 产生 外挂DLL 的Xml
    /// </summary>
    public class PrideviaXmlNodeHelper
    {
        #region 参数
        /// <summary>
        /// These values are matched against the classtype attribute in the task document and placed
        /// inside single-quoted XPath literals.
        /// </summary>
        private static string Createclasstype = "pridevia.task.ehr.create.EhrCreate";
        private static string Uploadclasstype = "pridevia.task.ehr.upload.EhrUpload";

        /// <summary>
        /// The settings files are loaded from and saved to the startup folder, whatever the
        /// current directory.
        /// </summary>
        private static string CreatePath = Application.StartupPath + "\\pridevia.task.ehr.create.dll.xml";
        private static string UploadPath = Application.StartupPath + "\\pridevia.task.ehr.upload.dll.xml";

        private static string CreatePathSingle = Application.StartupPath + "\\pridevia.task.ehr.create.dll.one.xml";
        private static string UploadPathSingle = Application.StartupPath + "\\pridevia.task.ehr.upload.dll.one.xml";
        #endregion

        #region create.xml()
        /// <summary>
        /// A cached document is null when it has not been loaded yet or its last load failed.
        /// </summary>
        private static XmlDocument _uploadDoc;
        private static XmlDocument _createDoc;

        /// <summary>
        /// Lazy load on first read; a load failure throws and leaves _createDoc null, so a later
        /// read tries the load again.
        /// </summary>
        public static XmlDocument CreatDoc
        {
            get
            {
                if (_createDoc == null)
                    LoadCreateXml();
                return _createDoc;
            }

        }

        public static XmlDocument UploadDoc
        {
            get
            {
                if (_uploadDoc == null)
                    LoadUploadXml();
                return _uploadDoc;
            }

        }

        /// <summary>
        ///  create.xml
        /// </summary>
        public static void LoadCreateXml()
        {
            try
            {
                // The new document is cached before Load runs. Without the null reset in the
                // catch, a failed load would leave an empty document cached.
                _createDoc = new XmlDocument();
                _createDoc.Load(CreatePath);
            }
            catch (Exception e)
            {
                _createDoc = null;
                // The new exception carries only the inner message text, not the original
                // exception.
                throw new Exception(string.Format("载入 标准客户端create.XML文件 时出错. \r\n{0}", e.Message));
            }
        }

        public static void LoadUploadXml()
        {
            try
            {
                _uploadDoc = new XmlDocument();
                _uploadDoc.Load(UploadPath);
            }
            catch (Exception e)
            {
                _uploadDoc = null;
                throw new Exception(string.Format("载入 标准客户端upload.XML文件 时出错. \r\n{0}", e.Message));
            }
        }

        /// <summary>
        ///  save create.xml
        /// </summary>
        /// <returns></returns>
        public static string SaveCreateXml()
        {
            try
            {
                // If CreatDoc was never read, _createDoc is null. The resulting exception is
                // caught here, so the error text is returned instead.
                _createDoc.Save(CreatePath);
                return "create.XML保存成功";
            }
            catch (Exception e)
            {
                return string.Format("写入create.XML文件时出错. \r\n{0}", e.Message);
            }
        }

        public static string SaveUploadXml()
        {
            try
            {
                _uploadDoc.Save(UploadPath);
                return "upload.XML保存成功";
            }
            catch (Exception e)
            {
                return string.Format("写入upload.XML文件时出错. \r\n{0}", e.Message);
            }
        }



        #endregion

        #region 个人用的的单机模式的Xml

        private static XmlDocument _uploadSingleDoc;
        private static XmlDocument _createSingleDoc;

        /// <summary>
        /// Single-machine variants load from absolute startup-folder paths, as the shared
        /// documents do.
        /// </summary>
        public static XmlDocument CreateSingleDOc
        {
            get
            {
                if (_createSingleDoc == null)
                    LoadCreateSingleXml();
                return _createSingleDoc;
            }
        }

        public static XmlDocument UploadSingleDoc
        {
            get
            {
                if (_uploadSingleDoc == null)
                    LoadUploadSingleXml();
                return _uploadSingleDoc;
            }
        }

        /// <summary>
        /// Same assign, then load, then reset-on-failure pattern as LoadCreateXml, for the
        /// single-machine file.
        /// </summary>
        public static void LoadCreateSingleXml()
        {
            try
            {
                _createSingleDoc = new XmlDocument();
                _createSingleDoc.Load(CreatePathSingle);
            }
            catch (Exception e)
            {
                _createSingleDoc = null;
                throw new Exception(string.Format("载入 标准客户端create.XML文件 时出错. \r\n{0}", e.Message));
            }
        }

        public static void LoadUploadSingleXml()
        {
            try
            {
                _uploadSingleDoc = new XmlDocument();
                _uploadSingleDoc.Load(UploadPathSingle);
            }
            catch (Exception e)
            {
                _uploadSingleDoc = null;
                throw new Exception(string.Format("载入 标准客户端create.XML文件 时出错. \r\n{0}", e.Message));
            }
        }
        #endregion

        #region Task.xml
        private static XmlDocument _taskDoc;

        /// <summary>
        /// Unlike the other documents, this one has a public setter. Assigning a document makes the
        /// next SaveTask write it, and assigning null forces a reload on the next read.
        /// </summary>
        public static XmlDocument TaskDoc
        {
            get
            {
                if (_taskDoc == null)
                    LoadTask();
                return _taskDoc;
            }
            set
            {
                _taskDoc = value;
            }
        }

        /// <summary>
        /// Create Task
        /// </summary>
        public static XmlNode TaskCreateNode
        {
            get
            {
                // If the query finds nothing, a task element is appended under DocumentElement and
                // the same query runs again. The returned node is the new one only when the
                // document element is named root.
                if (PrideviaXmlNodeHelper.TaskDoc.SelectSingleNode(string.Format("/root/task[@classtype = '{0}']", Createclasstype)) == null)
                {
                    XmlElement elementTask = PrideviaXmlNodeHelper.TaskDoc.CreateElement("task");
                    elementTask.SetAttribute("month", "0");
                    elementTask.SetAttribute("day", "0");
                    elementTask.SetAttribute("week", "0");
                    // The default time 00:00:01 matches the time of day that
                    // PrideviaComm.DateOneSecond produces.
                    elementTask.SetAttribute("time", "00:00:01");
                    elementTask.SetAttribute("classtype", Createclasstype);
                    elementTask.SetAttribute("file", @"dll\pridevia.task.ehr.create.dll");
                    PrideviaXmlNodeHelper.TaskDoc.DocumentElement.AppendChild(elementTask);
                }
                return PrideviaXmlNodeHelper.TaskDoc.SelectSingleNode(string.Format("/root/task[@classtype = '{0}']", Createclasstype));
            }
        }
        /// <summary>
        /// Upload Task
        /// </summary>
        public static XmlNode TaskUploadNode
        {
            get
            {
                // Same find-or-append logic as TaskCreateNode, keyed on the upload class type.
                if (PrideviaXmlNodeHelper.TaskDoc.SelectSingleNode(string.Format("/root/task[@classtype = '{0}']", Uploadclasstype)) == null)
                {
                    XmlElement elementTask = PrideviaXmlNodeHelper.TaskDoc.CreateElement("task");
                    elementTask.SetAttribute("month", "0");
                    elementTask.SetAttribute("day", "0");
                    elementTask.SetAttribute("week", "0");
                    elementTask.SetAttribute("time", "00:00:01");
                    elementTask.SetAttribute("classtype", Uploadclasstype);
                    elementTask.SetAttribute("file", @"dll\pridevia.task.ehr.upload.dll");
                    PrideviaXmlNodeHelper.TaskDoc.DocumentElement.AppendChild(elementTask);
                }
                return PrideviaXmlNodeHelper.TaskDoc.SelectSingleNode(string.Format("/root/task[@classtype = '{0}']", Uploadclasstype));
            }
        }


        private static void LoadTask()
        {
            try
            {
                _taskDoc = new XmlDocument();
                // The relative path resolves against the current working directory, one folder up,
                // while the settings files use Application.StartupPath. A different working
                // directory reads a different file.
                _taskDoc.Load(@"..\TaskConfig.xml");
            }
            catch (Exception e)
            {
                _taskDoc = null;
                throw new Exception(string.Format("载入 服务XML文件 时出错. \r\n{0}", e.Message));
            }
        }

        public static string SaveTask()
        {
            try
            {
                // Saves to the same relative path, so the working directory must match the one at
                // load time. A null _taskDoc returns the error text.
                _taskDoc.Save(@"..\TaskConfig.xml");
                return "服务XML文件 保存成功";
            }
            catch (Exception e)
            {
                return string.Format("写入 服务XML文件 时出错. \r\n{0}", e.Message);
            }
        }

        #endregion

    }
}
