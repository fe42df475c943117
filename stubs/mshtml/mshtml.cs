// Stand-in for the HTML engine's COM interop (mshtml) as EhrUpload.EncodeIMG uses it: finds the <img> tags of the written HTML, lets their attributes be read and set, and gives the document back with the changes.
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace mshtml
{
    public interface IHTMLDocument2
    {
        void write(params object[] psarray);
        IHTMLElementCollection images { get; }
        IHTMLElement body { get; }
    }

    public interface IHTMLElementCollection
    {
        int length { get; }
        object item(object name, object index);
    }

    public interface IHTMLElement
    {
        object getAttribute(string strAttributeName, int lFlags);
        void setAttribute(string strAttributeName, object AttributeValue, int lFlags);
        IHTMLElement parentElement { get; }
        string outerHTML { get; }
    }

    public interface IHTMLImgElement
    {
        string src { get; }
    }

    /// <summary>
    /// The written HTML with its img tags; the whole document is the body's parent element.
    /// </summary>
    public class HTMLDocument : IHTMLDocument2, IHTMLElementCollection
    {
        private static readonly Regex imgTag = new Regex(@"<img\b[^>]*>", RegexOptions.IgnoreCase);
        private static readonly Regex attribute = new Regex(@"([^\s=/>""']+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?");
        private string text = "";
        private List<Element> imgs = new List<Element>();

        public void write(params object[] psarray)
        {
            foreach (object part in psarray)
            {
                text += part;
            }
            imgs.Clear();
            foreach (Match tag in imgTag.Matches(text))
            {
                Element img = new Element(null, null);
                foreach (Match a in attribute.Matches(tag.Value.Substring(4)))
                {
                    string value = a.Groups[2].Success ? a.Groups[2].Value : a.Groups[3].Success ? a.Groups[3].Value : a.Groups[4].Value;
                    img.setAttribute(a.Groups[1].Value, WebUtility.HtmlDecode(value), 0);
                }
                imgs.Add(img);
            }
        }

        public IHTMLElementCollection images { get { return this; } }

        public IHTMLElement body { get { return new Element(new Element(null, this), null); } }

        public int length { get { return imgs.Count; } }

        /// <summary>
        /// The name argument is ignored here and index must be a boxed int. In mshtml, item also
        /// looks elements up by name or id when name is a string.
        /// </summary>
        public object item(object name, object index)
        {
            return imgs[(int)index];
        }

        internal string Render()
        {
            int i = 0;
            return imgTag.Replace(text, m => imgs[i++].Tag());
        }
    }

    internal class Element : IHTMLElement, IHTMLImgElement
    {
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly Element parent;
        private readonly HTMLDocument document;

        internal Element(Element parent, HTMLDocument document)
        {
            this.parent = parent;
            this.document = document;
        }

        public object getAttribute(string strAttributeName, int lFlags)
        {
            string value;
            return values.TryGetValue(strAttributeName.ToLowerInvariant(), out value) ? value : null;
        }

        /// <summary>
        /// lFlags is ignored and names are always folded to lower case; in mshtml a flag of 1 makes
        /// the attribute name case-sensitive.
        /// </summary>
        public void setAttribute(string strAttributeName, object AttributeValue, int lFlags)
        {
            string key = strAttributeName.ToLowerInvariant();
            if (!values.ContainsKey(key))
            {
                names.Add(key);
            }
            values[key] = AttributeValue == null ? "" : AttributeValue.ToString();
        }

        public IHTMLElement parentElement { get { return parent; } }

        public string outerHTML { get { return document != null ? document.Render() : Tag(); } }

        public string src { get { return (string)getAttribute("src", 0) ?? ""; } }

        internal string Tag()
        {
            string tag = "<img";
            foreach (string name in names)
            {
                tag += " " + name + "=\"" + values[name].Replace("&", "&amp;").Replace("\"", "&quot;") + "\"";
            }
            return tag + ">";
        }
    }
}
