/*
 * Splits file paths on backslash or forward slash and picks segments counted from the end, to
 * check how deep a path lies below a root and to pull out a patient ID segment or the folder
 * ending at it. An instance holds one path and its kind, and the kind sets how many trailing
 * segments to step back.
 */
using System;

namespace pridevia.task.ehr.upload
{
    public class HelperPath
    {
        public enum PathType { EventXml, EHRXml, XmanXml };
        PathType _pt;
        string _strPath;

        public HelperPath(string strPath, PathType pt)
        {
            _strPath = strPath;
            _pt = pt;
        }

        public static bool ChkEventPath(string rootPath, string eventPath)
        {
            try
            {
                // Replace removes every occurrence of rootPath, not just a prefix. Empty pieces
                // are dropped, so a leading slash is not counted. For example,
                // "D:\data\p1\a\b\e.xml" with root "D:\data" gives 4 segments. A null path or an
                // empty root throws, which yields false.
                int len = eventPath.Replace(rootPath, "").Split(separator, StringSplitOptions.RemoveEmptyEntries).Length;
                if (len == 4) { return true; }
                return false;
            }
            catch { return false; }
        }

        public static bool ChkEHRPath(string rootPath, string eventPath)
        {
            try
            {
                // Same count as ChkEventPath, but an EHR path needs 5 segments below the root.
                int len = eventPath.Replace(rootPath, "").Split(separator, StringSplitOptions.RemoveEmptyEntries).Length;
                if (len == 5) { return true; }
                return false;
            }
            catch { return false; }
        }

        public string GetPatienID()
        {
            // A path with fewer segments than the offset throws IndexOutOfRangeException. For
            // example, "D:\p1\a\b\e.xml" as EventXml returns "p1".
            string[] parts = _strPath.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            switch (_pt)
            {
                case PathType.EventXml:
                    return parts[parts.Length - 4];
                case PathType.EHRXml:
                    return parts[parts.Length - 5];
                case PathType.XmanXml:
                    return parts[parts.Length - 2];
                default:
                    throw new Exception("未定义的路径类别");
            }
        }

        //获取文档的档案号路径
        public string GetPatientPath()
        {
            // Cuts one segment fewer than GetPatienID counts back, so the result ends at the ID
            // folder. For example, "D:\p1\a\b\e.xml" gives "D:\p1\".
            switch (_pt)
            {
                case PathType.EventXml:
                    return CutPath(_strPath, 3);
                case PathType.EHRXml:
                    return CutPath(_strPath, 4);
                default:
                    return "";
            }
        }

        public static string CutPath(string Path, int CutItemNumber)
        {
            // Splitting keeps empty entries, so doubled separators count here, unlike in
            // GetPatienID.
            string[] parts = Path.Split(separator, StringSplitOptions.None);
            string returnpath = "";
            // Keeps all but the last CutItemNumber segments, each followed by a backslash. For
            // example, "a\b\c\d\e" cut by 3 gives "a\b\"; a leading root "\" or "/" stays "\".
            for (int i = 0; i < parts.Length - CutItemNumber; i++)
            {
                returnpath = returnpath + parts[i] + "\\";
            }
            return returnpath;
        }

        public static string CutPath(string[] items, int CutItemNumber)
        {
            string returnpath = "";
            for (int i = 0; i < items.Length - CutItemNumber; i++)
            {
                returnpath = returnpath + items[i] + "\\";
            }
            return returnpath;
        }

        public static string GetItem(string path, int CutItemNumber)
        {
            string[] parts = path.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            // An offset of 1 returns the last segment. An offset of 0, or one larger than the
            // count, throws.
            return parts[parts.Length - CutItemNumber];
        }

        public static string GetItem(string[] items, int CutItemNumber)
        {
            return items[items.Length - CutItemNumber];
        }

        private static string[] separator = { @"\", "/" };

    }
}
