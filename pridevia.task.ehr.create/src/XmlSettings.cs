/*
 * Loads and saves the task's two XML configuration files, which sit beside the assembly. Each
 * getter returns a document cached in HttpRuntime.Cache, loading it from disk when absent. Each
 * setter writes the given document to its file. Because the cache entry depends on the file, a
 * save or an outside edit evicts it and the next read reloads from disk.
 */
using System;
using System.Reflection;
using System.Xml;
using System.Web;
using System.Web.Caching;

namespace pridevia.task.ehr.create
{
    /// <summary>
    /// XmlSettings 的摘要说明。
    /// </summary>
    public class XmlSettings
    {
        /// <summary>
        /// For example, a DLL at C:\t\a.dll reads C:\t\a.dll.xml, and the single-patient file is
        /// C:\t\a.dll.one.xml.
        /// </summary>
        private static string s_configFilePath = Assembly.GetExecutingAssembly().Location + ".xml";
        private static string s_configFilePathSingle = Assembly.GetExecutingAssembly().Location + ".one.xml";
        /// <summary>
        /// 任务Config
        /// </summary>
        public static XmlDocument Config
        {
            get
            {
                XmlDocument config = (XmlDocument)HttpRuntime.Cache[s_configFilePath];
                if (config == null)
                {
                    config = new XmlDocument();
                    config.Load(s_configFilePath);
                    HttpRuntime.Cache.Insert(s_configFilePath, config, new CacheDependency(s_configFilePath), System.DateTime.MaxValue, TimeSpan.FromHours(2));
                }
                return config;
            }
            set
            {
                // Writes only the file; the cache is left to refresh through its file dependency.
                value.Save(s_configFilePath);
            }
        }
        /// <summary>
        /// 病人one文件任务Config
        /// </summary>
        public static XmlDocument ConfigSingle
        {
            get
            {

                XmlDocument config = (XmlDocument)HttpRuntime.Cache[s_configFilePathSingle];
                if (config == null)
                {
                    config = new XmlDocument();
                    config.Load(s_configFilePathSingle);
                    HttpRuntime.Cache.Insert(s_configFilePathSingle, config, new CacheDependency(s_configFilePathSingle), System.DateTime.MaxValue, TimeSpan.FromHours(2));

                }
                return config;
            }
            set
            {
                value.Save(s_configFilePathSingle);
            }
        }
    }
}
