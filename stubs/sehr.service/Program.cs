// Stand-in for the health bureau's web services IXman.asmx and IHealthOrg.asmx: answers the SOAP calls of the upload task's proxies on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using fentelor.sehr.comm;

namespace sehr.service
{
    /// <summary>
    /// usage: mono sehr.service.exe port folder publickeyfile. Registers citizens and events in memory,
    /// decrypts the documents sent with the bureau's private key and stores them under the folder.
    /// </summary>
    public static class Program
    {
        private static readonly RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
        private static readonly EHREncoder encoder = EHREncoder.CreateObject(EHREncoderType.SEHR);
        private static readonly List<string[]> citizens = new List<string[]>(); // ssid, id number, issued SSID
        private static readonly Dictionary<string, string> events = new Dictionary<string, string>(); // org|ssid|event no -> event id
        private static string folder;
        private static int stored;

        public static void Main(string[] args)
        {
            folder = args[1];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/sehr.service/");
            listener.Start();
            File.WriteAllBytes(args[2] + ".tmp", rsa.ExportCspBlob(false));
            File.Delete(args[2]);
            File.Move(args[2] + ".tmp", args[2]);
            Console.WriteLine("sehr.service on http://127.0.0.1:{0}/sehr.service/, documents in {1}", args[0], folder);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNode call = request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild;
                List<string> a = new List<string>();
                foreach (XmlNode arg in call.ChildNodes)
                {
                    a.Add(arg.InnerText);
                }
                string result;
                try
                {
                    result = Answer(context.Request.Url.AbsolutePath, call.LocalName, a);
                }
                catch (Exception ex)
                {
                    result = "error:00000:" + ex.Message;
                }
                Console.WriteLine("{0} -> {1}", call.LocalName, result);
                XmlDocument response = new XmlDocument();
                response.LoadXml("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body/></soap:Envelope>");
                XmlElement answer = response.CreateElement(call.LocalName + "Response", "http://tempuri.org/");
                answer.AppendChild(response.CreateElement(call.LocalName + "Result", "http://tempuri.org/")).InnerText = result;
                response.DocumentElement.FirstChild.AppendChild(answer);
                byte[] body = Encoding.UTF8.GetBytes(response.OuterXml);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static string Answer(string path, string method, List<string> a)
        {
            if (path.EndsWith("/IXman.asmx"))
            {
                switch (method)
                {
                    case "Register": // xml, credential, key
                        XmlDocument xman = Load(Open(a[0], a[2]));
                        Open(a[1], a[2]);
                        string idno = xman.SelectSingleNode("/root/idno").InnerText;
                        string[] known = citizens.Find(c => c[1] == idno && idno != "");
                        if (known != null)
                        {
                            return "error:10001:" + known[0];
                        }
                        string issued = Guid.NewGuid().ToString();
                        string ssid = xman.SelectSingleNode("/root/ssid").InnerText;
                        citizens.Add(new string[] { ssid == "" ? issued : ssid, idno, issued });
                        Store("xman", issued + ".xml", xman.OuterXml);
                        return issued;
                    case "ChangeSSID": // old ssid, new ssid, credential, key
                        Open(a[2], a[3]);
                        string[] card = Citizen(a[0]);
                        if (card == null)
                        {
                            return "error:10002:" + a[0];
                        }
                        card[0] = a[1];
                        return "ok";
                    case "Search": // xml, credential, key
                        Open(a[1], a[2]);
                        string found = "<root>", searched = Load(a[0]).SelectSingleNode("/root/idno").InnerText;
                        foreach (string[] c in citizens.FindAll(c => c[1] == searched))
                        {
                            found += "<xman ssid=\"" + SecurityElement.Escape(c[0]) + "\" />";
                        }
                        return Seal(found + "</root>", a[2]);
                    case "RequestEvent": // xml, key
                        XmlDocument ev = Load(Open(a[0], a[1]));
                        return Event(ev.SelectSingleNode("/root/org/@code").Value, ev.SelectSingleNode("/root/ssid").InnerText,
                            ev.SelectSingleNode("/root/event/@code").Value, true);
                    case "RetrieveEvent": // org, ssid, type, event no
                        return Event(a[0], a[1], a[3], false);
                    case "Archive": // ssid, event id, doc type, html, xml, key
                        if (!events.ContainsValue(a[1]))
                        {
                            return "error:10002:event " + a[1] + " not found";
                        }
                        string xml = Open(a[4], a[5]);
                        if (xml != "")
                        {
                            Load(xml);
                        }
                        string dir = Path.Combine("archive", a[0], a[1]);
                        Store(dir, a[2] + ".xml", xml);
                        Store(dir, a[2] + ".htm", Open(a[3], a[5]));
                        return "ok";
                    case "SaveBaseInfo": // ssid, xml, credential, key
                        Open(a[2], a[3]);
                        Store("baseinfo", a[0] + ".xml", Load(Open(a[1], a[3])).OuterXml);
                        return "ok";
                }
            }
            if (path.EndsWith("/IHealthOrg.asmx"))
            {
                if (method == "UploadRegInfo") // xml, credential, key
                {
                    Open(a[1], a[2]);
                    Store(method, "reginfo.xml", Load(Open(a[0], a[2])).OuterXml);
                    return "ok";
                }
                if (method.StartsWith("Archive") || method == "ConsummateIdno") // org, xml, key
                {
                    Store(Path.Combine(method, a[0]), "report.xml", Load(Open(a[1], a[2])).OuterXml);
                    return "ok";
                }
            }
            throw new InvalidOperationException(path + " has no method " + method);
        }

        /// <summary>
        /// The event id of org, citizen and event no; a request makes a new one, a retrieval finds it.
        /// </summary>
        private static string Event(string org, string ssid, string eventNo, bool request)
        {
            if (Citizen(ssid) == null)
            {
                return "error:30002:SSID " + ssid + " is not registered";
            }
            string key = org + "|" + ssid + "|" + eventNo;
            if (request)
            {
                events[key] = Guid.NewGuid().ToString();
            }
            else if (!events.ContainsKey(key))
            {
                return "error:20002:event " + eventNo + " not found";
            }
            return events[key];
        }

        private static string[] Citizen(string ssid)
        {
            return citizens.Find(c => c[0] == ssid || c[2] == ssid);
        }

        /// <summary>
        /// The reverse of CDataHelper.CDEEHelper: RSA-decrypts the AES key, then decodes, decrypts and decompresses the text.
        /// </summary>
        private static string Open(string text, string key)
        {
            CDataHelper.DDDHelper(ref text, rsa.Decrypt(encoder.Decode(key), false));
            return text;
        }

        /// <summary>
        /// Encrypts an answer with the caller's AES key, as CDataHelper.CDEEHelper does.
        /// </summary>
        private static string Seal(string text, string key)
        {
            string sealedKey = "";
            CDataHelper.CDEEHelper(Encoding.Unicode.GetBytes(text), rsa.Decrypt(encoder.Decode(key), false), rsa.ExportCspBlob(false), ref text, ref sealedKey);
            return text;
        }

        private static XmlDocument Load(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            return doc;
        }

        private static void Store(string dir, string name, string text)
        {
            string path = Path.Combine(folder, dir);
            Directory.CreateDirectory(path);
            File.WriteAllText(Path.Combine(path, (++stored).ToString("D4") + "_" + name), text);
        }
    }
}
