/*
 * Keeps user and connection settings in an XML file beside the executable and exposes each one as
 * a typed property tied to a fixed element path under Configuration. Load must run first to create
 * m_Doc. Until then every read and write throws inside readValue or writeValue, and those swallow
 * the error, so getters give their fallbacks and setters do nothing. Setters change only the
 * in-memory document, and nothing reaches disk until Save is called. Getters turn a missing node
 * into an empty string, then into a per-property default, either through a failed parse or through
 * an explicit empty check.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace ProgrammingTool
{
    public class AppConfig
    {
        /// <summary>
        /// Built from the running executable's folder, so the file follows the install location
        /// rather than the working directory.
        /// </summary>
        private string CONFIG_FILE_NAME = Path.GetDirectoryName(Application.ExecutablePath) + "\\config.xml";

        private XmlDocument m_Doc;

        //**************         Default config value class constants             **************\\
        private string m_AvdFolderDefault = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + "Programming Tool Customers";
        private string m_CustomerNameDefault = "STD";
        //*********************************************************************************\\

        private XmlNode createNode(string a_Path)
        {
            // Returns the node at once if the whole path already resolves. Otherwise it walks the
            // path one segment at a time from the document, appending each missing element under
            // the last one found. For example, "Configuration/Connection/UseWizards" on an empty
            // document creates all three nested elements, and the first becomes the document root.
            // A document holds only one root element, so a path whose first segment differs from
            // the existing root fails in AppendChild.
            XmlNode rootElement = m_Doc.SelectSingleNode(a_Path);
            if (rootElement == null)
            {
                XmlNode node = m_Doc;
                string[] groups = a_Path.Split('/');

                for (int i = 0; i < groups.Length; i++)
                {
                    rootElement = node.SelectSingleNode(groups[i]);
                    if (rootElement == null)
                    {
                        rootElement = m_Doc.CreateNode(XmlNodeType.Element, groups[i], null);
                        node.AppendChild(rootElement);
                    }
                    node = rootElement;
                }
            }

            return rootElement;
        }

        private string readValue(string a_Path)
        {
            // A missing node, a bad XPath or a null document all give an empty string, so callers
            // cannot tell an absent entry from a stored empty one.
            try
            {
                XmlNode node = m_Doc.SelectSingleNode(a_Path);
                if (node != null)
                {
                    string value = node.InnerText;
                    return value;
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }

            return string.Empty;
        }

        private void writeValue(string a_Path, string Value)
        {
            // A missing node is built by createNode together with any missing ancestors.
            // Exceptions are dropped, so a failed write is not reported to the setter.
            try
            {
                XmlNode node = m_Doc.SelectSingleNode(a_Path);
                if (node != null)
                {
                    node.InnerText = Value;
                }
                else
                {
                    node = createNode(a_Path);
                    node.InnerText = Value;
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        public void Load()
        {
            m_Doc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            m_Doc.XmlResolver = null;

            // A missing file leaves an empty document; the first setter then builds the
            // Configuration tree, and Save creates the file.
            if (File.Exists(CONFIG_FILE_NAME))
                m_Doc.Load(CONFIG_FILE_NAME);
        }

        public void Save()
        {
            // Writes the whole document over the file; throws if Load was never called, since
            // m_Doc is then null.
            m_Doc.Save(CONFIG_FILE_NAME);
        }

        //Customer general settings
        public string LastLoggedInUserName
        {
            get
            {
                try { return readValue("Configuration/LogedIn/LastUserName"); }
                catch { return string.Empty; }
            }
            set
            {
                writeValue("Configuration/LogedIn/LastUserName", value);
            }
        }

        public bool ShowConnectionWizards
        {
            get
            {
                // Setters store "True" or "False" via bool.ToString, which bool.Parse reads back.
                // An absent or unparsable value makes Parse throw, and the getter then returns
                // true.
                try { return bool.Parse(readValue("Configuration/Connection/UseWizards")); }
                catch { return true; }
            }
            set
            {
                writeValue("Configuration/Connection/UseWizards", value.ToString());
            }
        }

        public bool SendConnectionSms
        {
            get
            {
                try { return bool.Parse(readValue("Configuration/Connection/SendConnectionSms")); }
                catch { return true; }
            }
            set
            {
                writeValue("Configuration/Connection/SendConnectionSms", value.ToString());
            }
        }

        public bool ReconnectAfterExitProgramming
        {
            get
            {
                try { return bool.Parse(readValue("Configuration/Connection/ReconnectAfterExitProgramming")); }
                catch { return true; }
            }
            set
            {
                writeValue("Configuration/Connection/ReconnectAfterExitProgramming", value.ToString());
            }
        }

        public int ConnectionPort
        {
            get
            {
                // An absent or non-numeric value makes int.Parse throw, so the getter returns
                // 8888.
                try { return int.Parse(readValue("Configuration/Connection/GprsConnectionPort")); }
                catch { return 8888; }
            }
            set
            {
                writeValue("Configuration/Connection/GprsConnectionPort", value.ToString());
            }
        }

        public bool UseAutomaticIpAddress
        {
            get
            {
                try { return bool.Parse(readValue("Configuration/Connection/UseAutomaticIpAddress")); }
                catch { return true; }
            }
            set
            {
                writeValue("Configuration/Connection/UseAutomaticIpAddress", value.ToString());
            }
        }

        public bool UseManualIpAddress
        {
            get
            {
                try { return bool.Parse(readValue("Configuration/Connection/UseManualIpAddress")); }
                catch { return true; }
            }
            set
            {
                writeValue("Configuration/Connection/UseManualIpAddress", value.ToString());
            }
        }

        public string FixedIpAddress
        {
            get
            {
                try { return readValue("Configuration/Connection/FixedIpAddress"); }
                catch { return string.Empty; }
            }
            set
            {
                writeValue("Configuration/Connection/FixedIpAddress", value);
            }
        }

        public string GsmStickType
        {
            get
            {
                try
                {
                    // An empty result, whether from a missing node or a stored empty string, falls
                    // back to the first entry of GsmStick.gsmStickTypeString, which createGsmStick
                    // maps to its first stick class.
                    string stickType = readValue("Configuration/Connection/GsmStickType");
                    if (stickType.Length == 0)
                    {
                        stickType = GsmStick.gsmStickTypeString[0];
                    }
                    return stickType;
                }
                catch 
                {
                    return GsmStick.gsmStickTypeString[0];
                }
            }
            set
            {
                writeValue("Configuration/Connection/GsmStickType", value);
            }
        }

        public string GsmStickName
        {
            get
            {
                try { return readValue("Configuration/Connection/GsmStickName"); }
                catch { return string.Empty; }
            }
            set
            {
                writeValue("Configuration/Connection/GsmStickName", value);
            }
        }

        //Admin language settings
        public string ActiveLanguage
        {
            get
            {
                try { return readValue("Configuration/LogedIn/ActiveLanguage"); }
                catch { return "english"; }
            }
            set
            {
                writeValue("Configuration/LogedIn/ActiveLanguage", value);
            }
        }

        public int SystemType
        {
            get
            {
                // A missing or non-numeric value gives 0.
                try { return int.Parse(readValue("Configuration/General/SystemType")); }
                catch { return 0; }
            }
            set
            {
                writeValue("Configuration/General/SystemType", value.ToString());
            }
        }

        //Admin file system settings
        public string AvdFolder
        {
            get
            {
                string result = string.Empty;
                try
                {
                    result = readValue("Configuration/Folders/AvdFolder");
                }
                catch 
                {
                    result = string.Empty;
                }

                // A stored empty string is treated the same as a missing node and gives
                // m_AvdFolderDefault. GetPathRoot keeps its trailing separator, so a common data
                // folder on drive C makes that default "C:\" followed directly by the folder name.
                if (!result.Equals(string.Empty))
                    return result;
                else
                    return m_AvdFolderDefault;
            }
            set
            {
                writeValue("Configuration/Folders/AvdFolder", value);
            }
        }

        public string CustomerName
        {
            get
            {
                string result = string.Empty;
                try
                {
                    result = readValue("Configuration/General/CustomerName");
                }
                catch
                {
                    result = string.Empty;
                }

                // A stored empty string and a missing node both give m_CustomerNameDefault.
                if (!result.Equals(string.Empty))
                    return result;
                else
                    return m_CustomerNameDefault;
            }
            set
            {
                writeValue("Configuration/General/CustomerName", value);
            }
        }
    }
}
