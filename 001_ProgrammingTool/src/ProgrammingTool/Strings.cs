/*
 * Loads the user-interface text table and serves strings from it; SetLanguage must run before Get.
 * SetLanguage always parses the embedded default XML, then tries a language file from the Texts
 * folder beside the executable. It keeps that file only when its major version matches the
 * default's; otherwise the default stays in the shared static Xml. Get reads entries by form and
 * constant name, and GenerateXml writes a template describing every entry of the loaded table.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace ProgrammingTool
{
    class Strings
    {
        private static XmlDocument Xml;
        private static int VersionNum;
        public static string SetLanguage (string a_Language)
        {
            string language = "english";

            XmlDocument DefaultXml = new XmlDocument();
            DefaultXml.LoadXml(ProgrammingTool.Properties.Resources.DefaultStrings);
            string DefaultVersion = DefaultXml.SelectSingleNode("/Strings").Attributes.Item(0).InnerText;
            // Only the part of the root's first attribute before the first '.' counts; for
            // example, "3.2" gives 3.
            VersionNum = Int32.Parse(DefaultVersion.Split(new char[] {'.'} )[0]);

            Xml = new XmlDocument();
            Xml.XmlResolver = null;
            bool useDefaultXml = true; 

            MtConsole.WriteLine("Using language version  " + DefaultVersion);
            try
            {
                MtConsole.WriteLine("Trying to set laguage " + a_Language);
                if (string.Empty != a_Language && a_Language.Length > 0)
                {
                    MtConsole.WriteLine("Trying to open file " + Path.GetDirectoryName(Application.ExecutablePath) + "\\Texts\\" + a_Language + ".xml");
                    // A missing file, malformed XML or unparsable version throws here. The empty
                    // catch swallows it, which leaves useDefaultXml true.
                    Xml.Load((Path.GetDirectoryName(Application.ExecutablePath) + "\\Texts\\" + a_Language + ".xml"));
                    string xmlVersion = Xml.SelectSingleNode("/Strings").Attributes.Item(0).InnerText;
                    
                    // With a default of "3.2", a file marked "3.9" is accepted and one marked
                    // "2.9" is not.
                    if (Int32.Parse(xmlVersion.Split(new char[] {'.'} )[0]) == VersionNum)
                    {
                        language = a_Language;
                        useDefaultXml = false;
                    }
                }
            }
            catch { }

            if (useDefaultXml)
            {
                // The warning appears only when a language name was requested; an empty name falls
                // back to the default without it.
                if (string.Empty != a_Language && a_Language.Length > 0)
                {
                    MessageBox.Show("XML language file is not compatible, using default language (version " + DefaultVersion + ").", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                Xml = DefaultXml;
            }

            return language;
        }

        public static string Get(string form, string constant)
        {
            // If no node matches the path, SelectSingleNode returns null and reading InnerText
            // throws NullReferenceException.
            return Xml.SelectSingleNode("/Strings/" + form + "/" + constant).InnerText;
        }

        // This function only generates a template file based on the currently loaded xml
        public static void GenerateXml(string filename)
        {
            XmlTextWriter Writer = new XmlTextWriter(filename, new UTF8Encoding());

            Writer.WriteStartElement("Appconfig");
            // The version is zero-padded to three digits, so 3 is written as "003".
            Writer.WriteAttributeString("version", VersionNum.ToString().PadLeft(3, '0'));
            Writer.Formatting = Formatting.Indented;

            XmlNode xnlForm = Xml.SelectSingleNode("/Strings");
            foreach (XmlNode xnForm in xnlForm.ChildNodes)
            {
                string formType = xnForm.Name;
                // Every child of /Strings needs a Name attribute, or reading Value throws.
                string formName = xnForm.Attributes["Name"].Value;
                foreach (XmlNode xnTextLabel in xnForm.ChildNodes)
                {
                    Writer.WriteStartElement(formType);
                    Writer.WriteElementString("TextLabel", xnTextLabel.InnerText);
                    Writer.WriteElementString("Level", "1");
                    Writer.WriteElementString("Elementtype", "InnerText");
                    Writer.WriteElementString("XmlPath", "Strings/" + formType + "/" + xnTextLabel.Name);
                    // Maxlength is the text length plus four, so "Cancel" gives 10.
                    Writer.WriteElementString("Maxlength", (xnTextLabel.InnerText.Length + 4).ToString());
                    Writer.WriteElementString("Name", formName);
                    Writer.WriteEndElement();
                }
            }
            Writer.WriteEndElement();
            Writer.Close();
        }
    }
}
