using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace zenrelio.LucidScribe
{
    /// <summary>
    /// Writes imported data into hour files (HH.lsd), the form HourViewControl.LoadHour reads.
    /// </summary>
    internal static class HourFile
    {
        /// <summary>
        /// An hour file with no data; Comments has an explicit closing tag, where Add Note splices.
        /// </summary>
        internal const string Empty = "<LucidScribe><Plugins></Plugins><Comments></Comments></LucidScribe>";

        /// <summary>
        /// Merges one plugin's per-minute values, and its comments of each minute, into an hour file,
        /// creating the file and its folders where missing. A minute's new value replaces its old one.
        /// </summary>
        internal static void Merge(string strFile, string strPlugin, SortedDictionary<int, double> dicValues, SortedDictionary<int, string> dicComments)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(strFile));
            var objXmlDocument = new XmlDocument();
            if (File.Exists(strFile))
            {
                objXmlDocument.Load(strFile);
            }
            else
            {
                objXmlDocument.LoadXml(Empty);
            }

            if (dicValues.Count > 0)
            {
                XmlElement objPlugin = null;
                foreach (XmlElement xPlugin in objXmlDocument.DocumentElement.SelectNodes("Plugins/Plugin"))
                {
                    if (xPlugin.GetAttribute("Name") == strPlugin)
                    {
                        objPlugin = xPlugin;
                    }
                }

                if (objPlugin == null)
                {
                    objPlugin = objXmlDocument.CreateElement("Plugin");
                    objPlugin.SetAttribute("Name", strPlugin);
                    objXmlDocument.DocumentElement.SelectSingleNode("Plugins").AppendChild(objPlugin);
                }

                var dicMinutes = new SortedDictionary<string, string>(System.StringComparer.Ordinal);
                foreach (XmlElement M in objPlugin.SelectNodes("M"))
                {
                    dicMinutes[M.GetAttribute("N")] = M.GetAttribute("V");
                }

                foreach (KeyValuePair<int, double> objValue in dicValues)
                {
                    dicMinutes[objValue.Key.ToString("00")] = objValue.Value.ToString(CultureInfo.InvariantCulture);
                }

                objPlugin.InnerXml = "";
                foreach (KeyValuePair<string, string> objMinute in dicMinutes)
                {
                    XmlElement M = objXmlDocument.CreateElement("M");
                    M.SetAttribute("N", objMinute.Key);
                    M.SetAttribute("V", objMinute.Value);
                    objPlugin.AppendChild(M);
                }
            }

            XmlNode xComments = objXmlDocument.DocumentElement.SelectSingleNode("Comments");
            foreach (KeyValuePair<int, string> objComment in dicComments)
            {
                // The same comment merged again (an import repeated) is not added twice.
                bool boolFound = false;
                foreach (XmlElement xComment in xComments.SelectNodes("Comment"))
                {
                    if (xComment.GetAttribute("Plugin") == strPlugin && xComment.GetAttribute("Minute") == objComment.Key.ToString("00") && xComment.InnerText == objComment.Value)
                    {
                        boolFound = true;
                    }
                }

                if (!boolFound)
                {
                    XmlElement xComment = objXmlDocument.CreateElement("Comment");
                    xComment.SetAttribute("Plugin", strPlugin);
                    xComment.SetAttribute("Type", "Comment");
                    xComment.SetAttribute("Minute", objComment.Key.ToString("00"));
                    xComment.SetAttribute("Second", "00");
                    xComment.InnerText = objComment.Value;
                    xComments.AppendChild(xComment);
                }
            }

            // One line, as the file was read: Add Note splices into "</Comments>".
            File.WriteAllText(strFile, objXmlDocument.OuterXml);
        }
    }
}
