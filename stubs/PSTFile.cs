// A stand-in for a PST file writer: no package served here writes Outlook PST files. It keeps the
// folders and items it is given and saves them as plain XML at the file's path on Close, folders
// nested, so that a reader can check every folder, item and field.
using System.Collections;
using System.IO;
using System.Xml;

namespace PSTWriter
{
    /// <summary>
    /// A PST file being written.
    /// </summary>
    internal class PSTFile
    {
        private string      _path;
        private XmlDocument _document;

        /// <summary>
        /// Creates the file at path.
        /// </summary>
        internal static PSTFile Create(string path)
        {
            File.Create(path).Dispose();
            PSTFile pstFile = new PSTFile();
            pstFile._path = path;
            pstFile._document = new XmlDocument();
            pstFile._document.AppendChild(pstFile._document.CreateElement("pst"));
            return(pstFile);
        }

        /// <summary>
        /// Adds a folder under parent, or under the root when parent is null.
        /// </summary>
        /// <returns>The new folder</returns>
        internal XmlElement AddFolder(XmlElement parent, string name, string containerClass)
        {
            XmlElement folder = _document.CreateElement("folder");
            folder.SetAttribute("name", name);
            folder.SetAttribute("class", containerClass);
            (parent == null ? _document.DocumentElement : parent).AppendChild(folder);
            return(folder);
        }

        /// <summary>
        /// Adds an item to a folder.
        /// </summary>
        /// <param name="fields">A DictionaryEntry per field: its name and its text</param>
        internal void AddItem(XmlElement folder, string itemKind, ArrayList fields)
        {
            XmlElement item = _document.CreateElement("item");
            item.SetAttribute("kind", itemKind);
            foreach (DictionaryEntry field in fields)
            {
                XmlElement fieldElement = _document.CreateElement("field");
                fieldElement.SetAttribute("name", (string)field.Key);
                fieldElement.InnerText = (string)field.Value;
                item.AppendChild(fieldElement);
            }
            folder.AppendChild(item);
        }

        /// <summary>
        /// Saves what was added.
        /// </summary>
        internal void Close()
        {
            _document.Save(_path);
        }
    }
}
