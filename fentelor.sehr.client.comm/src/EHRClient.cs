/*
 * Keeps the client's settings as values under one HKEY_LOCAL_MACHINE registry key and its archive,
 * dailytime, weeklytime and monthlytime subkeys, reached through a lazily created singleton.
 * String settings are cached in static fields after the first non-empty read, and their setters
 * update cache and registry together. Time settings are stored as text and parsed back through
 * Convert.ToDateTime on every read. The organisation settings are packed into one
 * semicolon-separated value.
 */
using System;

using Microsoft.Win32;

namespace fentelor.sehr.client.comm
{
    public sealed class EHRClient
    {
        private EHRClient()
        {
        }

        /// <summary>
        /// Created on first call and never replaced; the settings live in static fields, so they do
        /// not depend on which instance reads them.
        /// </summary>
        public static EHRClient Instance()
        {
            if (s_instance == null)
            {
                s_instance = new EHRClient();
            }
            return s_instance;
        }

        public string Version
        {
            get
            {
                // Only a non-empty value is cached, so while the registry value is missing or
                // empty every access reads the registry again; ClientPath, ConnString and
                // WebServiceUrl follow the same pattern.
                if (s_strVersion != null && s_strVersion.Length > 0) return s_strVersion;
                s_strVersion = GetKeyValue("version");
                return s_strVersion;
            }
            set
            {
                // Setting an empty string clears the cache, so the next get goes back to the
                // registry.
                s_strVersion = value;
                SetKeyValue("version", s_strVersion);
            }
        }

        public string ClientPath
        {
            get
            {
                if (s_strClientPath != null && s_strClientPath.Length > 0) return s_strClientPath;
                s_strClientPath = GetKeyValue("clientPath");
                return s_strClientPath;
            }
            set
            {
                s_strClientPath = value;
                SetKeyValue("clientPath", s_strClientPath);
            }
        }
        public struct HealthOrgInfo
        {
            public string Code;
            public string Name;
            public string PublicKeyFile;
            public string PrivateKeyFile;
            public string DefaultUser;

            public string EHRPath;
            public string HisPath;
            public string GovPublicFile;


        }
        public string ConnString
        {
            get
            {
                if (s_strDbConnect != null && s_strDbConnect.Length > 0) return s_strDbConnect;
                s_strDbConnect = GetKeyValue("dbconnect");
                return s_strDbConnect;
            }
            set
            {
                s_strDbConnect = value;
                SetKeyValue("dbconnect", s_strDbConnect);
            }
        }

        public DateTime LastSuccessTime
        {
            get
            {
                // Written with DateTime.ToString and parsed back with the current culture; the
                // getter drops the time of day and returns DateTime.MinValue when nothing is
                // stored.
                object o = Registry.GetValue(s_strSubKey, "successDailyTime", null);
                if (o == null)
                {
                    return DateTime.MinValue;
                }
                else
                {
                    return Convert.ToDateTime(o).Date;
                }
            }
            set
            {
                Registry.SetValue(s_strSubKey, "successDailyTime", value.ToString());
            }
        }

        public HealthOrgInfo HealthOrg
        {
            get
            {
                // A null or empty Code counts as not loaded, so a value that fails to parse leaves
                // the default struct and is read again on the next access.
                if (s_org.Code == null || s_org.Code.Length == 0)
                {
                    s_org = new HealthOrgInfo();
                    string strOrg = GetKeyValue("org");
                    string[] strItems = strOrg.Split(new char[] { ';' });
                    // Fields are taken only when the value splits into exactly eight parts; for
                    // "a;b;c;d;e;f;g;h" Code is "a", GovPublicFile "g" and HisPath "h", so the
                    // stored order differs from the struct's field order. A semicolon inside any
                    // field changes the count and leaves every field unset.
                    if (strItems.Length == 8)
                    {
                        s_org.Code = strItems[0];
                        s_org.Name = strItems[1];
                        s_org.PublicKeyFile = strItems[2];
                        s_org.PrivateKeyFile = strItems[3];
                        s_org.DefaultUser = strItems[4];
                        s_org.EHRPath = strItems[5];
                        s_org.GovPublicFile = strItems[6];
                        s_org.HisPath = strItems[7];

                    }
                }
                return s_org;
            }
            set
            {
                // Struct equality compares all eight fields, so assigning an identical value skips
                // the registry write.
                if (!s_org.Equals(value))
                {
                    s_org = value;
                    // Must keep the order the getter splits by; null fields concatenate as empty
                    // text.
                    string strValue = s_org.Code + ";" + s_org.Name + ";" + s_org.PublicKeyFile + ";" + s_org.PrivateKeyFile
                        + ";" + s_org.DefaultUser + ";"
                        + s_org.EHRPath + ";" + s_org.GovPublicFile + ";" + s_org.HisPath;
                    SetKeyValue("org", strValue);
                }
            }
        }

        public string WebServiceUrl
        {
            get
            {
                if (s_strWebServiceUrl != null && s_strWebServiceUrl.Length > 0) return s_strWebServiceUrl;
                s_strWebServiceUrl = GetKeyValue("webservice");
                return s_strWebServiceUrl;
            }
            set
            {
                s_strWebServiceUrl = value;
                SetKeyValue("webservice", s_strWebServiceUrl);
            }
        }

        public int GetArchiveDay(int nType)
        {
            // Each type number is its own value name under the archive subkey; a missing value
            // yields the default 0, and a missing subkey makes GetValue return null, also mapped
            // to 0.
            object o = Registry.GetValue(s_strSubKey + "\\archive", nType.ToString(), 0);
            if (o == null) return 0;
            return Convert.ToInt32(o);
        }

        public void SetArchiveDay(int nType, int nDay)
        {
            Registry.SetValue(s_strSubKey + "\\archive", nType.ToString(), nDay);
        }

        public TimeSpan DailyTime
        {
            get
            {
                object o = Registry.GetValue(s_strSubKey + "\\dailytime", "time", null);
                if (o == null) return new TimeSpan();
                // Stored TimeSpan text such as "08:30:00" parses as that time on the current date,
                // and TimeOfDay recovers 8 h 30 min.
                return Convert.ToDateTime(o).TimeOfDay;
            }
            set
            {
                Registry.SetValue(s_strSubKey + "\\dailytime", "time", value.ToString());
            }
        }
        public struct WeeklyTimeSpan
        {
            public int nWeek;
            public TimeSpan timeSpan;
        }
        public WeeklyTimeSpan WeeklyTime
        {
            get
            {
                object oWeek = Registry.GetValue(s_strSubKey+ "\\weeklytime", "week", null);
                // A missing week defaults to 0; the cast to int works because the setter stores
                // nWeek as an integer value.
                if (oWeek == null) oWeek = 0;
                object oTime = Registry.GetValue(s_strSubKey + "\\weeklytime", "time", null);
                if (oTime == null ) 
                    oTime = new TimeSpan();
                WeeklyTimeSpan weekly = new WeeklyTimeSpan();
                weekly.nWeek = (int)oWeek;
                weekly.timeSpan = Convert.ToDateTime(oTime.ToString()).TimeOfDay;
                return weekly;
            }
            set
            {
                Registry.SetValue(s_strSubKey + "\\weeklytime", "week", value.nWeek);
                Registry.SetValue(s_strSubKey + "\\weeklytime", "time", value.timeSpan.ToString());
            }
        }
        public struct MonthlyTimeSpan
        {
            public int nDay;
            public TimeSpan timeSpan;
        }
        public MonthlyTimeSpan MonthlyTime
        {
            get
            {
                object oDay = Registry.GetValue(s_strSubKey + "\\monthlytime", "day", null);
                // Same defaults and parsing as WeeklyTime, under the monthlytime subkey.
                if (oDay == null) oDay = 0;
                object oTime = Registry.GetValue(s_strSubKey + "\\monthlytime", "time", null);
                if (oTime == null)
                    oTime = new TimeSpan();
                MonthlyTimeSpan monthly = new MonthlyTimeSpan();
                monthly.nDay = (int)oDay;
                monthly.timeSpan = Convert.ToDateTime(oTime.ToString()).TimeOfDay;
                return monthly;
            }
            set
            {
                Registry.SetValue(s_strSubKey + "\\monthlytime", "day", value.nDay);
                Registry.SetValue(s_strSubKey + "\\monthlytime", "time", value.timeSpan.ToString());
            }
        }

        public bool DeleteEHRFile
        {
            get
            {
                return s_strDeleteEHRFile == "1";
            }
        }


        public string StandbyServer
        {
            get
            {
                object o = Registry.GetValue(s_strSubKey, "standby", null);
                if (o == null) return "";
                return o.ToString();
            }
            set
            {
                Registry.SetValue(s_strSubKey, "standby", value.ToString());
            }
        }
        #region   =================private method

        private string GetKeyValue(string strKeyName)
        {
            // Registry.GetValue returns the given default "" when the value name is absent and
            // null when the key itself does not exist; both reach callers as an empty string.
            object o = Registry.GetValue(s_strSubKey, strKeyName, "");
            if (o == null) return "";
            return o.ToString();
        }
        private void SetKeyValue(string strKey, string strValue)
        {
            Registry.SetValue(s_strSubKey, strKey, strValue);
        }
        #endregion
        /// <summary>
        /// Full path including the root hive name, as the static Registry.GetValue and SetValue
        /// calls require.
        /// </summary>
        static string s_strSubKey = "HKEY_LOCAL_MACHINE\\software\\fentelor\\pridevia";
        private static EHRClient s_instance;
        private static string s_strDbConnect;
        private static string s_strVersion;

        /// <summary>
        /// Its Code doubles as the loaded flag that HealthOrg checks.
        /// </summary>
        private static HealthOrgInfo s_org;
        private static string s_strWebServiceUrl;
        private static string s_strDeleteEHRFile;

        private static string s_strClientPath;

    }
}
