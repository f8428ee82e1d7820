using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Globalization;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace VersionPlugIn
{
    /// <summary>
    /// Version - plug-in abstract base class. 
    /// Version plug-in implementation ancestors should derive from this class.
    /// See IVersionPlugIn interface for details.
    /// Common methods shared by all implementing plug-ins should be implemented in this class.   
    /// </summary>
    public abstract class BaseVersionPlugIn : IVersionPlugIn
    {
        /// <summary>
        /// Both custom names are exposed unchanged through the static CustomCountryName and
        /// CustomOperName properties, so callers can read them without an instance.
        /// </summary>
        protected const string m_CustomCountryName = "CUSTOM";
        protected const string m_CustomOperName = "OPERATOR";

        /// <summary>
        /// Returned in seconds by getPanelDisconnectTimeout unless a subclass overrides that
        /// method.
        /// </summary>
        private const int c_RemoteDisconnectionTimeout = 60; // 60 sec
        
        /// <summary>
        /// Static, so one value is shared by every plug-in instance. readVersionTXT sets it to a
        /// language long name, and getSystemEncoding maps it to the encoding used for all XML reads
        /// and writes; it stays empty until readVersionTXT succeeds.
        /// </summary>
        protected static string SystemLanguage = string.Empty;

        // all plug-ins use these members
        private DataSet m_ProgrammingDataSet; 
        /// <summary>
        /// Assigned only by initPluginAndCheckCompatibility; readVersionTXT, getSystemXml,
        /// saveXmlFile and loadSystemValues all reach the panel through it.
        /// </summary>
        protected IConnectionManager m_ConnectionManager;
        /// <summary>
        /// Cached config document: filled lazily by loadSystemValues, and set back to null by
        /// initPluginAndCheckCompatibility, unloadSystemValues and a successful saveXmlFile.
        /// </summary>
        protected XmlDocument m_LastConfig;
        /// <summary>
        /// The position of each entry is the number ConvertPerTestValueForWriting produces and
        /// ConvertPerTestValueForReading consumes, so reordering this array changes the values
        /// stored in the config; for example, Period1Hour sits at position 3.
        /// </summary>
        private TPeriodicTestIntervals[] m_PerTestAvailable = { TPeriodicTestIntervals.Disable,
                                                       TPeriodicTestIntervals.Period10min,
                                                       TPeriodicTestIntervals.Period30min,
                                                       TPeriodicTestIntervals.Period1Hour,
                                                       TPeriodicTestIntervals.Period1Day,
                                                       TPeriodicTestIntervals.Period1Week,
                                                       TPeriodicTestIntervals.Period1Month};

        #region System values

        /// <summary>
        /// initPluginAndCheckCompatibility compares this number with the three-character CONFIG
        /// value in version.txt, and a mismatch makes the plug-in report itself incompatible.
        /// </summary>
        protected abstract byte getConfigXmlVersion();
        /// <summary>
        /// Each programming section has a write/read pair that receives the config document and the
        /// DataSet; the subclass supplies the section-specific mapping.
        /// </summary>
        protected abstract void writeZones(XmlDocument config, DataSet programmingDataSet);
        protected abstract void readZones(XmlDocument config, DataSet programmingDataSet);
        protected abstract void writeWiredZones(XmlDocument config, DataSet programmingDataSet);
        protected abstract void readWiredZones(XmlDocument config, DataSet programmingDataSet);
        protected abstract void writeVideoZones(XmlDocument config, DataSet programmingDataSet);
        protected abstract void readVideoZones(XmlDocument config, DataSet programmingDataSet);
        protected abstract void writeKeyfobs(XmlDocument config, DataSet programmingDataSet);
        protected abstract void readKeyfobs(XmlDocument config, DataSet programmingDataSet);
        protected abstract void writePanicButtons(XmlDocument config, DataSet programmingDataSet);
        protected abstract void readPanicButtons(XmlDocument config, DataSet programmingDataSet);
        protected abstract void writeSirens(XmlDocument config, DataSet programmingDataSet);
        protected abstract void readSirens(XmlDocument config, DataSet programmingDataSet);
        /// <summary>
        /// The password pair also receives the separate passwords document, which getPasswordsXml
        /// loads from pswds.xml.
        /// </summary>
        protected abstract void writePasswords(XmlDocument config, XmlDocument passwords, DataSet programmingDataSet);
        protected abstract void readPasswords(XmlDocument config, XmlDocument passwords, DataSet programmingDataSet);
        protected abstract void writeUserContacts(XmlDocument config, DataSet programmingDataSet);
        protected abstract void readUserContacts(XmlDocument config, DataSet programmingDataSet);
        protected abstract void writeCmsContacts(XmlDocument config, DataSet programmingDataSet);
        protected abstract void readCmsContacts(XmlDocument config, DataSet programmingDataSet);
        protected abstract void writeCommunication(XmlDocument config, DataSet programmingDataSet);
        protected abstract void readCommunication(XmlDocument config, DataSet programmingDataSet);
        protected abstract void writeSystemOptions(XmlDocument config, DataSet programmingDataSet);
        protected abstract void readSystemOptions(XmlDocument config, DataSet programmingDataSet);

        /// <summary>
        /// Public entry points that every concrete plug-in must implement for whole-panel transfers
        /// and for single bitmaps such as global options and zone bypass.
        /// </summary>
        public abstract bool writeProgrammingData(DataSet programmingDataSet, bool reconnectionEnabled);
        public abstract bool readProgrammingData(DataSet programmingDataSet);
        public abstract BitArray readGlobalOptions();
        public abstract bool writeGlobalOptions(BitArray systemOptions);
        public abstract BitArray readUserContactsEnable();
        public abstract bool writeUserContactsEnable(BitArray UserContactsEnable);
        public abstract BitArray readZoneBypass();
        public abstract bool readOperator(DataSet programmingDataSet);
        

        /// <summary>
        /// Fixed at 4 for every plug-in, because the property has no setter and subclasses cannot
        /// override it.
        /// </summary>
        protected int customOperatorsCount
        {
            get { return 4; }
        }

        /// <summary>
        /// The default reports custom operators as unsupported; subclasses that handle them
        /// override this method.
        /// </summary>
        public virtual bool isCustomOperatorsEnabled(DataSet programmingDataSet)
        {
            return false;
        }

        /// <summary>
        /// Both disconnect queries default to false here, so only overriding plug-ins request a
        /// disconnect after arming or disarming.
        /// </summary>
        public virtual bool isDisconnectAfterDisarm()
        {
            return false;
        }

        public virtual bool isDisconnectAfterArm()
        {
            return false;
        }

        /// <summary>
        /// Returns the inner text of the first node that the XPath matches. A text of exactly two
        /// double-quote characters is the stored form of an empty value (see writeSystemValue) and
        /// is mapped back to empty. Because a missing node also gives empty, callers cannot tell a
        /// missing node from an empty value.
        /// </summary>
        protected string readSystemValue(XmlDocument a_Doc, string a_Path)
        {
            try
            {
                XmlNode node = a_Doc.SelectSingleNode(a_Path);

                if(node != null)
                {
                    string value = node.InnerText;

                    if(value == "\"\"")
						return string.Empty;
                    else
                        return value;
                }
            }
            catch(Exception Err)
            {
                // Any exception, such as one caused by an invalid XPath, is swallowed, and the
                // method falls through to return empty.
                Err.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Set a config system value as string.
        /// </summary>
        /// <param name="a_Doc">XML document of the "\system\config.xml" file obtained from the panel.</param>
        /// <param name="a_Path">The XPath of the value as defined in the config.xml XML schema file.</param>
        /// <param name="Value">The string value to set.</param>
        protected void writeSystemValue(XmlDocument a_Doc, string a_Path, string Value)
        {
            // Empty text is stored as two double-quote characters, which readSystemValue turns
            // back into empty, so empty values survive a write/read round trip.
            if(Value == string.Empty)
                Value = "\"\"";

            try
            {
                XmlNode node = a_Doc.SelectSingleNode(a_Path);
                Value.Replace('\\', '/');

                // When the path matches nothing, nothing is written and no error surfaces, so the
                // node must already exist in the document.
                if(node != null)
                    node.InnerText = Value;
            }
            catch(Exception Err)
            {
                Err.ToString();
            }
        }

        /// <summary>
        /// Get a config system attribute value as string.
        /// </summary>
        /// <param name="a_Doc">XML document of the "\system\config.xml" file obtained from the panel.</param>
        /// <param name="a_Path">The XPath of the value as defined in the config.xml XML schema file.</param>
        /// <param name="a_AttribName">The name of the attribute (for example "type").</param>
        /// <returns>The attribute value as a string.</returns>
        protected string readSystemAttrib(XmlDocument a_Doc, string a_Path, string a_AttribName)
        {
            try
            {
                // A missing node, a missing attribute and the two-double-quote marker all give an
                // empty string, just as readSystemValue does for element text.
                XmlNode Node = a_Doc.SelectSingleNode(a_Path);

                if (Node != null)
                {
                    XmlAttribute Attrib = Node.Attributes[a_AttribName];
                    if (Attrib != null)
                    {
                        string Value = Attrib.Value;
                        if (Value == "\"\"")
                            return string.Empty;
                        else
                            return Value; 
                    }
                    else
                        return string.Empty;
                }
            }
            catch (Exception Err)
            {
                Err.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Set a config system attribute value as string.
        /// </summary>
        /// <param name="a_Doc">XML document of the "\system\config.xml" file obtained from the panel.</param>
        /// <param name="a_Path">The XPath of the value as defined in the config.xml XML schema file.</param>
        /// <param name="a_AttribName">The name of the attribute (for example "type").</param>
        /// <param name="a_Value">The attribute value as a string.</param>
        protected void writeSystemAttrib(XmlDocument a_Doc, string a_Path, string a_AttribName, string a_Value)
        {
            // Uses the same empty-value marker as writeSystemValue, so readSystemAttrib returns
            // empty for it.
            if (a_Value == string.Empty)
                a_Value = "\"\"";

            try
            {
                XmlNode node = a_Doc.SelectSingleNode(a_Path);

                // Only an existing attribute is updated. When the attribute is missing, the
                // indexer yields null, and the resulting exception is caught, so no attribute is
                // added.
                if (node != null)
                    node.Attributes[a_AttribName].Value = a_Value;
            }
            catch (Exception Err)
            {
                Err.ToString();
            }
        }

        #endregion System values

        #region DataSet values

        /// <summary>
        /// Get a DataSet general system value as a string.
        /// </summary>
        /// <param name="programmingDataSet">The DataSet to read the value from.</param>
        /// <param name="paramName">The name of the Row to get the value from.</param>
        protected string readProgrammingGeneralValue(DataSet programmingDataSet, string paramName)
        {
            // GeneralValues holds ParamName/ParamValue pairs; when the table is absent the method
            // returns empty.
            DataTable generalTable = programmingDataSet.Tables["GeneralValues"]; 

            if (generalTable != null)
            {
                // Single quotes are doubled so that a name containing an apostrophe stays one
                // string literal in the DataTable.Select filter; for example, it's becomes
                // 'it''s'.
                DataRow[] rows =
                    generalTable.Select("ParamName='" + paramName.Replace("'", "''") + "'");

                if (rows != null && rows.Length > 0)
                {
                    // Only the first matching row is read, and the cast requires ParamValue to
                    // hold a string.
                    return (string) rows[0]["ParamValue"];                         
                }
            }        
           
            return string.Empty;
        }

        /// <summary>
        /// Set a DataSet general System value as a string.
        /// </summary>
        /// <param name="programmingDataSet">The DataSet to write the value to.</param>
        /// <param name="paramName">The name of the Row to set the value to.</param>
        /// <param name="paramValue">The value to set.</param>
        public void writeProgrammingGeneralValue(DataSet programmingDataSet, string paramName, string paramValue)
        {
            DataTable generalTable = programmingDataSet.Tables["GeneralValues"];

            // Unlike readProgrammingGeneralValue, this method does not check for the table, so
            // GeneralValues must already exist in the DataSet.
            DataRow[] rows = generalTable.Select("ParamName='" + paramName.Replace("'", "''") + "'");

            // Works as an upsert: a new row is appended when no row matches, otherwise only the
            // first match is updated and any duplicates are left untouched.
            if (rows == null || rows.Length == 0)
            {
                DataRow newRow = generalTable.NewRow();

                newRow["ParamName"]  = paramName;
                newRow["ParamValue"] = paramValue;

                generalTable.Rows.Add(newRow);
            }
            else
            {
                DataRow row = rows[0];

                row["ParamValue"] = paramValue;
            }
        }

        /// <summary>
        /// Get a DataSet value as a string. 
        /// The value must be contained in the DataSet 'ZonesAndPeripherals' Table.
        /// </summary>
        /// <param name="programmingDataSet">The DataSet to read the value from.</param>
        /// <param name="typeName">The 'Type' field of the value as defined in the DataSet.</param>
        /// <param name="deviceIndex">The 'Index' field of the value as defined in the DataSet.</param>
        /// <param name="paramName">The 'ParamName' field of the value as defined in the DataSet.</param>
        /// <param name="paramValue">The 'ParamValue' (string) returned from the DataSet</param>
        public string readProgrammingTypedValue(DataSet programmingDataSet, string typeName, int deviceIndex, string paramName, string paramValue)
        {
            string retVal = string.Empty;

            // Values in ZonesAndPeripherals are keyed by three columns: Type, Index and ParamName.
            DataTable zonesAndPeripaherlsTable = programmingDataSet.Tables["ZonesAndPeripherals"];

            if (zonesAndPeripaherlsTable != null)
            {
                // Index is compared as a quoted string, which matches the string form
                // writeProgrammingTypedValue stores; deviceIndex 3 gives Index='3'.
                DataRow[] rows =
                    zonesAndPeripaherlsTable.Select("Type='" + typeName.Replace("'", "''") +
                                                    "' and Index='" + deviceIndex.ToString() +
                                                    "' and ParamName='" + paramName.Replace("'", "''") + "'");

                if (rows != null && rows.Length > 0)
                {
                    DataRow row = rows[0];

                    // Only the first match is used, and the cast requires ParamValue to hold a
                    // string; when nothing matches, retVal stays empty.
                    retVal = (string)row["ParamValue"];
                }
            }

            return retVal;
        }

        /// <summary>
        /// Set a DataSet value as a string. 
        /// The value must be contained in the DataSet 'ZonesAndPeripherals' Table.
        /// </summary>
        /// <param name="programmingDataSet">The DataSet to write the value to.</param>
        /// <param name="typeName">The 'Type' field of the value as defined in the DataSet.</param>
        /// <param name="deviceIndex">The 'Index' field of the value as defined in the DataSet.</param>
        /// <param name="paramName">The 'ParamName' field of the value as defined in the DataSet.</param>
        /// <param name="paramValue">The 'ParamValue' (string) to set as defined in the DataSet.</param>
        /// <returns>None.</returns>
        public void writeProgrammingTypedValue(DataSet programmingDataSet, string typeName, int deviceIndex, string paramName, string paramValue)
        {
            // When the table is absent, nothing is written and no error is raised.
            DataTable zonesAndPeripaherlsTable = programmingDataSet.Tables["ZonesAndPeripherals"];

            if (zonesAndPeripaherlsTable != null)
            {
                paramValue.Replace('\\', '/');

                DataRow[] rows =
                    zonesAndPeripaherlsTable.Select("Type='" + typeName.Replace("'", "''") +
                                                    "' and Index='" + deviceIndex.ToString() +
                                                    "' and ParamName='" + paramName.Replace("'", "''") + "'");

                // Updates the first row matching all three keys, or else appends a row filled with
                // all four columns.
                if (rows != null && rows.Length > 0)
                {
                    DataRow row = rows[0];

                    row["ParamValue"] = paramValue;
                }
                else
                {
                    DataRow newRow = zonesAndPeripaherlsTable.NewRow();

                    newRow["Type"]         = typeName;
                    newRow["Index"]        = deviceIndex.ToString();
                    newRow["ParamName"]    = paramName;
                    newRow["ParamValue"]   = paramValue;

                    zonesAndPeripaherlsTable.Rows.Add(newRow);
                }
            }
        }
    
        /// <summary>
        /// Sets bit bitIndex when value equals "TRUE" in any letter case and clears it for anything
        /// else. For example, currValue 5 with "false" and bit 2 gives 1, and currValue 5 with
        /// "True" and bit 1 gives 7. The shift acts on an int, so C# masks the count to five bits
        /// and bitIndex 32 behaves like 0.
        /// </summary>
        protected uint changeBitmap(uint currValue, string value, int bitIndex)
        {
            uint retVal = currValue;

            if ("TRUE" ==  value.ToUpper())
            {
                retVal |= (uint)(0x00000001 << bitIndex);
            }
            else
            {
                retVal &= (uint)(~(0x00000001 << bitIndex));
            }

            return retVal;
        }

        /// <summary>
        /// The bitmap is stored as decimal text; empty, missing or non-numeric text yields 0.
        /// </summary>
        protected uint readSystemBitmap(XmlDocument config, string path)
        {
            uint retVal = 0;
            try
            {
                string value = readSystemValue(config, path);
                if(value.Length > 0)
                {
                    retVal = uint.Parse(value); 
                }
            }
            catch{}

            return retVal;
        }

        /// <summary>
        /// Read-modify-write of one bit. For example, stored "4" with "TRUE" and bit 0 becomes "5".
        /// A missing path reads as 0 and the write is skipped.
        /// </summary>
        protected void changeSystemBitValue(XmlDocument config, string path, string bitStatus, int bitIndex)
        {
            uint systemValue = readSystemBitmap(config, path); 
            uint systemValueBits = changeBitmap(systemValue, bitStatus, bitIndex);
            writeSystemValue(config, path, systemValueBits.ToString());
        }
			        
        #endregion DataSet values

        #region DataSet properties

        protected DataSet ProgrammingDataSet
        {
            get { return m_ProgrammingDataSet;  }
            set { m_ProgrammingDataSet = value; }
        }
        #endregion data set properties

        #region writing methods

        /// <summary>
        /// Uses the default range 0..65535.
        /// </summary>
        protected int writeIntegerToConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath)
        {
            return writeIntegerToConfig(dataSetPath, xmlDoc, xmlPath, 0, (int)UInt16.MaxValue);
        }

        /// <summary>
        /// Copies a DataSet general value into the config. A value that fails to parse, including
        /// an absent one read as empty, becomes minValue, and the result is then clamped. With the
        /// default range, "70000" is written as 65535 and "-5" as 0. Returns the number actually
        /// written.
        /// </summary>
        protected int writeIntegerToConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath, int minValue, int maxValue)
        {
            int value = 0;

            try
            {
                value = int.Parse(readProgrammingGeneralValue(m_ProgrammingDataSet, dataSetPath));
            }
            catch
            {
                value = minValue;
            }

            if(value < minValue) 
                value = minValue;

            if(value > maxValue)
                value = maxValue;

            writeSystemValue(xmlDoc, xmlPath, value.ToString());
            return value;
        }

        /// <summary>
        /// bool.Parse accepts "true" or "false" in any case, with surrounding whitespace. Anything
        /// else, including empty, falls back to true. The config receives uppercase TRUE or FALSE.
        /// </summary>
        protected bool writeBooleanToConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath)
        {
            bool val = false;
            try
            {
                val = bool.Parse(readProgrammingGeneralValue(m_ProgrammingDataSet, dataSetPath));
            }
            catch
            {
                val = true;
            }
            writeSystemValue(xmlDoc, xmlPath, val.ToString().ToUpper());
            return val;
        }

        /// <summary>
        /// The defaults are length 0..17 and no encryption.
        /// </summary>
        protected string writeStringToConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath)
        {
            return writeStringToConfig(dataSetPath, xmlDoc, xmlPath, 0, 17, false);
        }

        /// <summary>
        /// Copies a general value into the config. Space padding up to minLength happens before
        /// encryption, so the padding is encoded too. With encryption, the written text has two hex
        /// digits per character, so a four-character value becomes eight digits.
        /// </summary>
        protected string writeStringToConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath, int minLength, int maxLength, bool useEncryption)
        {
            string value;

            try
            {
                value = readProgrammingGeneralValue(m_ProgrammingDataSet, dataSetPath);
                value.Replace('\\', '/');
            }
            catch
            {
                value = string.Empty;
            }

            if (value.Length < minLength)
                value = value.PadRight(minLength);
            if (value.Length > maxLength)
                value.Remove(maxLength);

            if (useEncryption)
                value = encryptPassword(value);

            writeSystemValue(xmlDoc, xmlPath, value);

            return value;
        }

        #endregion

        #region reading methods

        /// <summary>
        /// Converts a hex device ID from the DataSet into the decimal form the config uses; for
        /// example, "1234567XXX" is written as "305419888" and an empty value as "0".
        /// </summary>
        protected string writeIdToConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath)
        {
            string value;

            try
            {
                value = readProgrammingGeneralValue(m_ProgrammingDataSet, dataSetPath);
            }
            catch
            {
                value = string.Empty;
            }

            value = getSystemDeviceId(value);

            writeSystemValue(xmlDoc, xmlPath, value);

            return value;
        }

        /// <summary>
        /// Uses the default range 0..65535.
        /// </summary>
        protected int readIntegerFromConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath)
        {
            return readIntegerFromConfig(dataSetPath, xmlDoc, xmlPath, 0, (int)UInt16.MaxValue);
        }

        /// <summary>
        /// Mirror of writeIntegerToConfig, copying from the config into the DataSet: text that
        /// fails to parse becomes minValue, the value is clamped, and it is stored as decimal text.
        /// </summary>
        protected int readIntegerFromConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath, int minValue, int maxValue)
        {
            int value;

            try
            {
                value = int.Parse(readSystemValue(xmlDoc, xmlPath));
            }
            catch
            {
                value = minValue;
            }

            if (value < minValue)
                value = minValue;

            if (value > maxValue)
                value = maxValue;

            writeProgrammingGeneralValue(m_ProgrammingDataSet, dataSetPath, value.ToString());

            return value;
        }

        /// <summary>
        /// Config text that is missing or unparseable becomes true, and the DataSet always receives
        /// uppercase TRUE or FALSE.
        /// </summary>
        protected bool readBooleanFromConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath)
        {
            bool val;

            try
            {
                val = bool.Parse(readSystemValue(xmlDoc, xmlPath));
            }
            catch
            {
                val = true;
            }
            writeProgrammingGeneralValue(m_ProgrammingDataSet, dataSetPath, val.ToString().ToUpper());
            return val;
        }

        protected string readStringFromConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath)
        {
            return readStringFromConfig(dataSetPath, xmlDoc, xmlPath, 0, 17, false);
        }

        /// <summary>
        /// Mirror of writeStringToConfig. With useDecryption, each pair of hex digits turns back
        /// into one character, and empty or odd-length text gives empty before the result is stored
        /// in the DataSet.
        /// </summary>
        protected string readStringFromConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath, int minLength, int maxLength, bool useDecryption)
        {
            string value;

            try
            {
                value = readSystemValue(xmlDoc, xmlPath);
                value.Replace('\\', '/');
            }
            catch
            {
                value = string.Empty;
            }

            if (value.Length < minLength)
                value.PadRight(minLength, ' ');
            if (value.Length > maxLength)
                value.Remove(maxLength);

            if (useDecryption)
                value = decryptPassword(value);

            writeProgrammingGeneralValue(m_ProgrammingDataSet, dataSetPath, value);

            return value;
        }

        /// <summary>
        /// Turns the decimal config ID into uppercase hex without padding or the XXX suffix; for
        /// example, "305419888" is stored as "12345670". Empty or unparseable text stores an empty
        /// string.
        /// </summary>
        protected string readIdFromConfig(string dataSetPath, XmlDocument xmlDoc, string xmlPath)
        {
            string value;

            try
            {
                value = long.Parse(readSystemValue(xmlDoc, xmlPath)).ToString("X");
            }
            catch
            {
                value = string.Empty;
            }

            writeProgrammingGeneralValue(m_ProgrammingDataSet, dataSetPath, value);

            return value;
        }

        #endregion

        /// <summary>
        /// Initialize this plug-in and check wheter it is compatible with the connected device.
        /// Before each attempt to use a plug-in for a given system this method will be called first to 
        /// verify that the plug-in is compatible with the device version.
        /// This method keeps a link to the passed connection manager for later use.
        /// </summary>
        /// <param name="connectionManager">The connection manager to use for read and write operations.</param>
        /// <param name="versionTxt">The version.txt file obtained from the panel.</param>
        /// <returns>True if this plug-in can handle the device version, false otherwise.</returns>
        public bool initPluginAndCheckCompatibility(IConnectionManager connectionManager, StreamReader versionTxt)
        {
            // The en-US culture stays on the calling thread after this method returns, so all
            // later number and date parsing and formatting on that thread follow en-US rules.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            bool isCompatible = false;
            // Keeps the manager for all later file access, and drops any cached config so the next
            // load reads from this panel.
            m_ConnectionManager = connectionManager;
            m_LastConfig = null;
            try
            {
                // reset stream position
                versionTxt.BaseStream.Seek(0, SeekOrigin.Begin);
                // Uppercasing makes the marker search case-insensitive.
                string allText = versionTxt.ReadToEnd().ToUpper();

                // get the CONFIG Version
                int configIndex = allText.IndexOf("CONFIG:");
                // The offset 7 is the length of "CONFIG:". The trimmed remainder must hold at
                // least three characters, and those three must parse as a byte; otherwise an
                // exception ends in the empty catch.
                string configVer = allText.Substring(configIndex + 7);
                configVer = configVer.Trim().Substring(0,3);

                byte ver = byte.Parse(configVer);

                // Only an exact match with the subclass's config version sets the result to true.
                if (ver == getConfigXmlVersion())
                {
                    Console.WriteLine("{0:T}: Found config version " + ver.ToString(), DateTime.Now); 
                    isCompatible = true;
                }

            }
            catch
            {
            }

            // Any exception during the search or parse leaves isCompatible false.
            return isCompatible;

        }

        /// <summary>
        /// Get the system device type code from the type digit (the fourth character from the end)
        /// of the programming device ID.
        /// </summary>
        /// <param name="programmingDeviceId">The device ID as shown in the programming data.</param>
        /// <returns>The system device type code, "0" if unknown.</returns>
        protected string getSystemDeviceType(string programmingDeviceId)
        {
            // An empty ID gives "0", the same code as an unrecognised type digit.
            if (string.Empty == programmingDeviceId)
                return "0";

            // The type digit is the fourth character from the end, so the ID must be at least four
            // characters long. For example, "1234567XXX" yields '7', which maps to "8". Digits not
            // listed in the switch give "0".
            string typeDigit = programmingDeviceId.Substring(programmingDeviceId.Length - 4, 1);
            string deviceType = "0";

            switch (typeDigit.ToUpper())
            {
                case "0": deviceType = "1"; break;
                case "1": deviceType = "2"; break;
                case "3": deviceType = "3"; break;
                case "4": deviceType = "4"; break;
                case "B": deviceType = "6"; break;
                case "A": deviceType = "7"; break;
                case "7": deviceType = "8"; break;
            }

            return deviceType;
        }

        /// <summary>
        /// Reads the input as hex and returns it as decimal text; for example, "1F" gives "31".
        /// Empty text, invalid text or a value beyond 32 bits gives "0".
        /// </summary>
        protected string formatIntegerString(string value)
        {
            string retVal = value;

            try
            {
                retVal = uint.Parse(value, NumberStyles.AllowHexSpecifier).ToString().ToUpper();
            }
            catch
            {
                retVal = "0";
            }

            return retVal;
        }

        /// <summary>
        /// Converts the hex device ID of the programming data to the decimal device ID used by the system.
        /// The last hex digit is replaced by 0.
        /// </summary>
        /// <param name="programmingDeviceId">The hex device ID.</param>
        /// <returns>The decimal device ID, "0" if it cannot be parsed.</returns>
        protected string getSystemDeviceId(string programmingDeviceId)
        {
            long systemDeviceId = 0;

            // IDs longer than six characters keep their first seven, get "0" as the eighth and
            // lose the rest. For example, "1234567XXX" becomes "12345670", which is 305419888.
            // Shorter IDs are parsed as they are, so "FF" gives "255".
            if (programmingDeviceId.Length > 6)
            {
                programmingDeviceId = programmingDeviceId.Substring(0, 7) + "0";
            }

            // When TryParse fails, systemDeviceId stays 0 and the method returns "0".
            long.TryParse(programmingDeviceId, NumberStyles.AllowHexSpecifier, null, out systemDeviceId);

            return systemDeviceId.ToString();
        }

        /// <summary>
        /// Converts the decimal system device ID to the hex device ID shown in the programming data.
        /// The first 7 hex digits are kept and followed by "XXX".
        /// </summary>
        /// <param name="systemDeviceId">The decimal device ID.</param>
        /// <returns>The hex device ID, empty if it cannot be converted.</returns>
        protected string getProgrammingDeviceId(string systemDeviceId)
        {
            // Inverse of getSystemDeviceId: "305419888" becomes hex "12345670", which becomes
            // "1234567XXX". A value that does not parse, or whose hex form is longer than eight
            // digits (including negatives), returns empty.
            if (systemDeviceId != string.Empty)
            {
                string programingDeviceId = string.Empty;
                try
                {
                    programingDeviceId = long.Parse(systemDeviceId).ToString("X").PadLeft(8, '0'); ;
                }
                catch { }

                if (programingDeviceId.Length != 8)
                {
                    programingDeviceId = string.Empty;
                }
                else
                {
                    programingDeviceId = programingDeviceId.Substring(0, 7) + "X";
                    programingDeviceId = programingDeviceId + "XX";
                }

                return programingDeviceId;
            }

            return string.Empty;
        }

        /// <summary>
        /// This method should be called after a successful installation of the Version PlugIn is detected.
        /// Using the read method on the plug-in you can read a version file from the panel and retrieve
        /// the installed CPU ver., RF ver. and Frequency information.
        /// </summary>
        /// <param name="programmingDataSet">The DataSet to write the values to.</param>
        /// <returns>True if the version file was read, false otherwise.</returns>
        public bool readVersionTXT(DataSet programmingDataSet)
        {
            if (m_ConnectionManager != null)
            {
                StreamReader versionTxt;
                string allText;

                try
                {
                    // version.txt is read afresh from the panel each time, not taken from the
                    // stream passed to initPluginAndCheckCompatibility.
                    versionTxt = m_ConnectionManager.ReadFile("\\system\\version.txt", true);

                    //Example for 2.2.0:
                    //ATV
                    //CSV:X.X.X.XX
                    //FREQ:868.00 MHz
                    //RF:2.15
                    //CONFIG:2.2.0

                    //Example for 2.6.0:
                    //ATV:x.x.x
                    //FREQ:868.00 MHz
                    //RF:2.15

                    //Example for 2.8.0:
                    //MODEL: APM-003
                    //TARGET: STF2
                    //CSV:2.8.0.19 (Dec 18 2011)
                    //FREQ:868.0 MHz
                    //RF:6.3
                    //LANGUAGE: EN
                    //CONFIG:2.8.0
                    //BOOT:2.2.1
                    //MCU:V2.00.28
                    //GSM850:A3G3
                    //DCS1800:A3G

                    // Read one line (the first line with board type in it)
                    string str = versionTxt.ReadLine();

                    // Trim any unwanted text from str
                    int colonIndex = str.IndexOf(':');
                    // In the first line, the text right of the first colon is the default software
                    // version and the left part is the system type name; for example, "ATV:x.x.x"
                    // gives "ATV" and "x.x.x". With no colon, IndexOf returns -1 and the whole
                    // line is used for both.
                    string csvStr = str.Substring(colonIndex + 1);
                    csvStr = csvStr.Trim(); // trim the CSV part

                    if (colonIndex >= 0)
                        str = str.Substring(0, colonIndex); // take the left part

                    // All later searches see only the lines after the first, in uppercase, so
                    // every stored value taken from them is uppercase too.
                    allText = versionTxt.ReadToEnd(); // read the rest of the file
                    versionTxt.Close();

                    allText = allText.ToUpper();

                    #region language

                    // parse for the language
                    int langIndex = allText.IndexOf("LANGUAGE:");
                    string lang;
                    // Without a LANGUAGE line the English long name is used. Otherwise the two
                    // letters after the marker are taken (9 is the length of "LANGUAGE:"), so
                    // "LANGUAGE: EN" gives "EN", which Languages.getName maps to a name.
                    if (-1 == langIndex)
                    {
                        lang = Languages.LongNames[(int)Languages.LanguagesNumbers.English];
                    }
                    else
                    {
                        lang = allText.Substring(langIndex + 9);
                        lang = lang.Trim().Substring(0, 2);
                        lang = Languages.getName(lang);
                    }
                    // The language is stored in the DataSet as its number, and the static
                    // SystemLanguage shared by all plug-ins is updated, which changes the encoding
                    // of every later XML transfer.
                    writeProgrammingGeneralValue(programmingDataSet, "SystemLanguage", Languages.getNumber(lang).ToString());
                    SystemLanguage = lang;

                    #endregion

                    #region system type

                    // The first-line name is converted to its SystemType number; str is then
                    // reused to hold the locked-IDs flag, which defaults to "False".
                    str = SystemType.getNumber(str).ToString();
                    writeProgrammingGeneralValue(programmingDataSet, "SystemType", str);
                    str = "False"; // default

                    int csvIndex = allText.IndexOf("CSV:");
                    // parse for the CSV - Customer's Software Version
                    if (csvIndex >= 0)
                    {
                        // The offset 4 is the length of "CSV:". A CSV line replaces the first-line
                        // version, and SystemLockedIDs becomes "True" only when that version
                        // contains both parentheses, such as a version followed by a bracketed
                        // note.
                        csvStr = allText.Substring(csvIndex + 4);
                        // The value runs up to the next '\n'. If the CSV value ends the file,
                        // IndexOf returns -1, Substring throws and the method returns false.
                        csvStr = csvStr.Substring(0, csvStr.IndexOf('\n')).Trim();
                        str = (csvStr.Contains("(") && csvStr.Contains(")")).ToString();
                    }
                    writeProgrammingGeneralValue(programmingDataSet, "SystemSoftwareVersion", csvStr); 
                    writeProgrammingGeneralValue(programmingDataSet, "SystemLockedIDs", str);

                    #endregion

                    #region frequency

                    str = string.Empty;

                    int freqIndex = allText.IndexOf("FREQ:");
                    // parse for the Frequency
                    if (freqIndex >= 0)
                    {
                        // The offset 5 is the length of "FREQ:". "FREQ:868.00 MHz" is stored as
                        // "868.00 MHZ" because the text was uppercased. The value also needs a
                        // following newline, and an absent line stores empty.
                        str = allText.Substring(freqIndex + 5);
                        str = str.Substring(0, str.IndexOf('\n')).Trim();
                    }
                    writeProgrammingGeneralValue(programmingDataSet, "St1Frequency", str);

                    #endregion

                    #region RF Version

                    str = string.Empty; // clean the string

                    int rfVerIndex = allText.IndexOf("RF:");
                    // parse for the RF version
                    if (rfVerIndex >= 0)
                    {
                        str = allText.Substring(rfVerIndex + 3);
                        // The RF value ends at the first space, CR or LF, or at the end of the
                        // text when none follows; for example, "RF:2.15\r\n" gives "2.15".
                        int rfEnd = str.IndexOfAny(new char[] { ' ', '\r', '\n' });
                        if (rfEnd < 0)
                            rfEnd = str.Length;
                        str = str.Substring(0, rfEnd).Trim();
                    }
                    writeProgrammingGeneralValue(programmingDataSet, "St1Version", str);

                    #endregion
                }
                catch
                {
                    // Any failure to read or parse returns false; values written to the DataSet
                    // before the failure remain.
                    return false;
                }
            }
            else
            {
                // Without a connection manager nothing is read.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Before readVersionTXT succeeds, SystemLanguage is empty, and that empty name is passed
        /// on as it is.
        /// </summary>
        protected string getSystemEncoding()
        {
            return Languages.getIsoName(SystemLanguage);
        }

        #region user names

        /// <summary>
        /// Each character's low byte is rotated right by its position mod 8, XORed with a fixed
        /// byte and written as two uppercase hex digits, so the output is twice as long as the
        /// input. Null or empty input gives empty.
        /// </summary>
        protected string encryptPassword(string password)
        {
            string retStr = string.Empty;
            
            if (password != null && password.Length > 0)
            {
                for (byte i = 0; i < password.Length; i++)
                {
                    // The byte cast keeps only the low eight bits, so characters above 255 do not
                    // survive a round trip through decryptPassword.
                    byte value = (byte)password[i];

                    // spin numbers column per column
                    value = (byte)(value >> i % 8 | value << (8 - (i % 8)));

                    // xor them into another set of numbers column per column
                    value = (byte)(value ^ 0XA5);

                    // The padding keeps every byte at exactly two digits, which decryptPassword
                    // relies on when it splits the text into pairs.
                    retStr += value.ToString("X").PadLeft(2, '0');
                }
            }

            return retStr;
        }

        /// <summary>
        /// Reverses encryptPassword: each pair of hex digits is XORed with the same fixed byte and
        /// then rotated left by its position mod 8. Null, empty or odd-length input gives empty.
        /// </summary>
        protected string decryptPassword(string encryptedPassword)
        {
            string retStr = string.Empty;

            if (encryptedPassword != null && encryptedPassword.Length > 0 && encryptedPassword.Length % 2 == 0)
            {
                for (byte i = 0; i < encryptedPassword.Length / 2; i++)
                {
                    string byteStr = encryptedPassword.Substring(i * 2, 2);
                    // Convert.ToByte with base 16 throws FormatException for a pair that is not
                    // hex, and the exception propagates to the caller.
                    byte value = Convert.ToByte(byteStr, 16);

                    // xor from another set of numbers column per column
                    byte xor_value = (byte)(value ^ 0xA5);

                    // spin numbers column per column
                    xor_value = (byte)(xor_value << i % 8 | xor_value >> (8 - (i % 8)));

                    retStr += (char)xor_value;
                }
            }

            return retStr;
        }

        #endregion

        #region user options
        /// <summary>
        /// The default no-op hooks let plug-ins without user options skip overriding them.
        /// </summary>
        protected virtual void writeUserOptions(XmlDocument config, DataSet programmingDataSet) { }

        protected virtual void readUserOptions(XmlDocument config, DataSet programmingDataSet) { }

        #endregion
        
        #region operator methods

        /// <summary>
        /// The operator hooks default to no-ops as well.
        /// </summary>
        protected virtual void writeCustomOperators(XmlDocument Oprs, DataSet programmingDataSet) { }

        protected virtual void readCustomOperators(XmlDocument Oprs, DataSet programmingDataSet) { }

        /// <summary>
        /// The default returns true without touching the DataSet.
        /// </summary>
        public virtual bool readDefaultProgrammingData(DataSet programmingDataSet, string Language)
        {
            return true;
        }

        #endregion operator methods

        /// <summary>
        /// Saves the document to memory, re-reads it line by line in the system encoding, trims
        /// each line and pads it with spaces to 98 characters, then uploads the result through
        /// WriteFile. For example, "  &lt;Zone&gt;" becomes "&lt;Zone&gt;" followed by 92 spaces;
        /// lines longer than 98 characters keep their length.
        /// </summary>
        protected bool saveXmlFile(XmlDocument xmlDoc, string fileName, bool aligned)
        {
            string encodingStr = getSystemEncoding();
            MemoryStream memStream = new MemoryStream();
            xmlDoc.Save(memStream);

            memStream.Seek(0, SeekOrigin.Begin);
            // Both reader and writer use the encoding derived from SystemLanguage; a name that
            // Encoding.GetEncoding does not recognise throws before anything is uploaded.
            StreamReader streamReader = new StreamReader(memStream, Encoding.GetEncoding(encodingStr));

            MemoryStream memStream2 = new MemoryStream();
            StreamWriter streamWriter = new StreamWriter(memStream2, Encoding.GetEncoding(encodingStr));
            string str;
            try
            {
                while ((str = streamReader.ReadLine()) != null)
                {
                    str = str.Trim();
                    str = str.PadRight(98);
                    streamWriter.WriteLine(str);
                }
            }
            catch
            {
                // The original exception is replaced, so callers see only this message.
                throw new Exception("Failed to align file");
            }

            // Flushing moves the buffered text into memStream2 before it is rewound and uploaded.
            streamWriter.Flush();

            memStream.Close(); 
            streamReader.Close();

            bool success = false;

            try
            {
                Console.WriteLine("{0:T}: write XML file to stream", DateTime.Now);                
                memStream2.Seek(0, SeekOrigin.Begin);
                success = m_ConnectionManager.WriteFile(fileName, memStream2);
            }
            catch
            {
                // Any failure inside WriteFile surfaces as this exception naming the file.
                throw new Exception("Failed to write file " + fileName);
            }

            if (success)
            {
                // Dropping the cache also forces the next loadSystemValues to fetch the config
                // that was just written.
                unloadSystemValues(); // this in case that user has press CANCEL and not UPDATE after programming.
            }

            memStream2.Close();
            streamWriter.Close();

            return success;
        }

        /// <summary>
        /// Any read or parse failure clears the manager's cached files and returns null, so callers
        /// must check for null.
        /// </summary>
        protected XmlDocument getSystemXml(string path)
        {
            XmlDocument xmlDoc = null;

            try
            {
                xmlDoc = new XmlDocument();
                // The file is decoded with the encoding derived from SystemLanguage, matching the
                // encoding saveXmlFile writes with.
                StreamReader streamReader = m_ConnectionManager.ReadFile(path, true, getSystemEncoding());
                xmlDoc.Load(streamReader);
                streamReader.Close();
            }
            catch
            {   // a fatal error delete the cached xml files because one of them is most likely corrupted
                m_ConnectionManager.clearCachedFiles();
                xmlDoc = null;
            }

            return xmlDoc;
        }
        
        /// <summary>
        /// The three loaders differ only in the fixed panel path they pass to getSystemXml.
        /// </summary>
        protected XmlDocument getConfigXml()
        {
            return getSystemXml(@"\system\config.xml");
        }

        protected XmlDocument getPasswordsXml()
        {
            return getSystemXml(@"\system\pswds.xml");
        }

        protected XmlDocument getOprsXml()
        {
            return getSystemXml(@"\system\Oprs.xml");
        }

        /// <summary>
        /// Load the needed system values is needed by the plug-in.
        /// This method will be called when when the user opens the programming page.
        /// The method will keep the system values in the plug-in cache for future use.
        /// </summary>
        /// <returns>None.</returns>
        public void loadSystemValues()
        {
            // Without a manager this is a no-op. The config is fetched only once and reused until
            // initPluginAndCheckCompatibility, unloadSystemValues or a successful save clears it;
            // if the fetch returns null, the next call tries again.
            if (m_ConnectionManager != null)
            {
                try
                {
                    if(null == m_LastConfig)
                        m_LastConfig = getConfigXml();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Unload the loaded system values is needed by the plug-in.
        /// This method will be called when when the user attempts to update the programming in the panel.
        /// The method will delete the system values in the plug-in cache for future use.
        /// </summary>
        /// <returns>None.</returns>
        public void unloadSystemValues()
        {
            // The next loadSystemValues call will read the config from the panel again.
            m_LastConfig = null;
        }

        /// <summary>
        /// Load the country and the available operators for each country from the system.
        /// This is used for programming the receiver.
        /// </summary>
        /// <param name="a_Countries">List of countries in the system</param>
        /// <param name="a_Operators">Dictionary where the key is the country name, and the value is a list of operators for the country</param>
        /// <param name="a_OprsVersion">The major version of the operators file</param>
        public virtual XmlDocument readCountriesAndOperators(ref List<string> a_Countries, 
                                                     ref Dictionary<string, List<string>> a_Operators, 
                                                     ref string a_OprsVersion)
        {
            // Returns the loaded operators document, or null when it could not be read.
            XmlDocument xmlDoc = getOprsXml();

            if (xmlDoc != null)
            {
                int countryIndex = 1;
                XmlNode countryNode = null;
                // read all the countries
                List<string> countries = new List<string>();
                Dictionary<string, List<string>> operators = new Dictionary<string, List<string>>();

                // Countries are read as Operators/Country1, Country2 and so on, stopping at the
                // first missing index, so a gap in the numbering hides every later country;
                // operators are read per country from Op1/Name, Op2/Name and so on in the same
                // way.
                while ((countryNode = xmlDoc.SelectSingleNode("Operators/Country" + countryIndex.ToString())) != null)
                {
                    // build the country list
                    string countryName = countryNode.Attributes["name"].Value;
                    countries.Add(countryName);

                    List<string> opers = new List<string>();
                    
                    // read all the operators
                    XmlNode operNode = null;
                    int operatorIndex = 1;
                    while ((operNode = xmlDoc.SelectSingleNode("Operators/Country" + countryIndex.ToString()
                                                              + "/Op" + operatorIndex.ToString() + "/Name")) != null)
                    {
                        string operName = operNode.InnerText;
                        opers.Add(operName);
                        operatorIndex++;
                    }

                    // When a country name repeats, the list holds it twice but the dictionary
                    // keeps only the operator list read last.
                    operators[countryName] = opers;
                    countryIndex++;
                }

                // The ref outputs are replaced only when the file loaded; otherwise the caller's
                // values stay as they were.
                a_Countries = countries;
                a_Operators = operators;

                if ((countryNode = xmlDoc.SelectSingleNode("Operators")) != null)
                {
                    a_OprsVersion = countryNode.Attributes["version"].Value;
                    // Only the major part is kept, so "3.1" becomes "3"; a version without a dot
                    // is kept whole.
                    a_OprsVersion = a_OprsVersion.Split('.')[0]; // get only major version
                }

            }

            return xmlDoc;
        }

        // CountryName 
        public static string CustomCountryName
        {
            get { return m_CustomCountryName; }
        }

        // Operator name
        public static string CustomOperName
        {
            get { return m_CustomOperName; }
        }

        /// <summary>
        /// This method is called by the Version frame when the custom Country or Operator names are defined.
        /// The plug-in should keep this file and use it in a later phase.
        /// </summary>
        public virtual void loadCustomOperators(string FileName, DataSet programmingDataSet) { }

        public virtual void saveCustomOperators(string FileName, DataSet programmingDataSet) { }

        public virtual int getPanelDisconnectTimeout()
        {
            return c_RemoteDisconnectionTimeout;
        }

        /// <summary>
        /// Returns the field's array itself rather than a copy, so changes made by a caller affect
        /// this instance's later conversions.
        /// </summary>
        public virtual TPeriodicTestIntervals[] getPerTestAvailable()
        {
            return m_PerTestAvailable;
        }

        /// <summary>
        /// Maps an interval value given as decimal text to its position in the array; for example,
        /// (int)Period1Day gives position 4 in the default array. Unparseable or unmatched text
        /// gives 0, the position of Disable there.
        /// </summary>
        protected int ConvertPerTestValueForWriting(string a_SelectedIndex, TPeriodicTestIntervals[] a_PerTestsAvailable)
        {
            int testValue = 0;

            if (!int.TryParse(a_SelectedIndex, out testValue))
                testValue = 0;

            for (int i = 0; i < a_PerTestsAvailable.Length; i++)
            {
                if (testValue == (int)a_PerTestsAvailable[i])
                {
                    return i;
                }
            }

            return 0;
        }

        /// <summary>
        /// Inverse of ConvertPerTestValueForWriting: a position from the config becomes the
        /// interval's int value. A negative or out-of-range position throws inside the try and
        /// returns 0, and unparseable text uses position 0.
        /// </summary>
        protected int ConvertPerTestValueForReading(string a_ConfigValue, TPeriodicTestIntervals[] a_PerTestsAvailable)
        {
            int enumValue = 0;

            if (!int.TryParse(a_ConfigValue, out enumValue))
                enumValue = 0;

            try
            {
                return (int)a_PerTestsAvailable[enumValue];
            }
            catch
            {
                return 0;
            }
        }        

        #region Status Extended events parsing

        /// <summary>
        /// The data is ASCII text in which each field is two hex digits: arming state at offset 2,
        /// time fields from 4 to 17, system status at 18, GSM bar at 20, then 30 zone records of
        /// six characters starting at 22. Offsets 14-15 are not read, and all 30 zones need at
        /// least 202 characters.
        /// </summary>
        public virtual SystemStatusExtData ParseStatusExtended(byte[] a_Data)
        {
            ASCIIEncoding ascii = new ASCIIEncoding();

            // Parse the system arming state
            byte systemArmingState = byte.Parse(ascii.GetString(a_Data, 2, 2), NumberStyles.HexNumber);
            // Arming values 0-3 map to named states, and anything else becomes Unknown.
            TSystemArmingState systemArmingMode = BaseVersionPlugIn.convertSystemArmingMode(systemArmingState);

            // Build the zone bypass bitmap
            uint zonesBypassed = 0;
            // Zone i occupies offsets 22+6i through 27+6i: two digits of status, then reception
            // bar, then signed reception level.
            uint[] zoneStatus = new uint[30];
            uint[] zoneReceptionBar = new uint[30];
            sbyte[] zoneReceptionLevel = new sbyte[30];

            // If any parse in the loop fails, the loop stops; zones already parsed keep their
            // values and the rest stay 0.
            try
            {
                for (int i = 0; i < 30; i++)
                {
                    zoneStatus[i] = uint.Parse(ascii.GetString(a_Data, 22 + i * 6, 2), NumberStyles.HexNumber);

                    // Bit 0x02 of a zone's status sets bypass bit i; for example, zone index 3
                    // with status "02" adds 0x8.
                    zonesBypassed |= ((zoneStatus[i] & ( 0x02)) != 0) ? (uint)0x00000001 << i : (uint)0x00000000;

                    zoneReceptionBar[i] = uint.Parse(ascii.GetString(a_Data, 24 + i * 6, 2), NumberStyles.HexNumber);
                    // For a signed type, hex parsing reads two's complement, so "FF" gives -1.
                    zoneReceptionLevel[i] = sbyte.Parse(ascii.GetString(a_Data, 26 + i * 6, 2), NumberStyles.HexNumber);
                }
            }
            catch
            {
            }

            // Build the systemTime record
            int minutes = byte.Parse(ascii.GetString(a_Data, 4, 2), NumberStyles.HexNumber);
            // The time fields are minutes, hours, seconds, day and month at offsets 4-12, plus the
            // year at 16 counted from 2000. These parses are outside the try, so short data or an
            // impossible date throws out of the method.
            int hours = byte.Parse(ascii.GetString(a_Data, 6, 2), NumberStyles.HexNumber);
            int seconds = byte.Parse(ascii.GetString(a_Data, 8, 2), NumberStyles.HexNumber);
            int day = byte.Parse(ascii.GetString(a_Data, 10, 2), NumberStyles.HexNumber);
            int month = byte.Parse(ascii.GetString(a_Data, 12, 2), NumberStyles.HexNumber);
            int year = byte.Parse(ascii.GetString(a_Data, 16, 2), NumberStyles.HexNumber) + 2000;

            DateTime systemTime = new DateTime(year, month, day, hours, minutes, seconds);

            SystemStatusExtData result = new SystemStatusExtData();
            result.m_SystemArmingState = systemArmingMode;
            result.m_SystemZoneBypass = zonesBypassed;
            // Alarm memory is always reported as 0, and the SIM fields below are always reported
            // as not supported by this base parser.
            result.m_SystemAlarmInMemory = 0;
            result.m_SystemTimeDate = systemTime;
            result.m_SystemStatus = byte.Parse(ascii.GetString(a_Data, 18, 2), NumberStyles.HexNumber);
            result.m_GsmReceptionBar = byte.Parse(ascii.GetString(a_Data, 20, 2), NumberStyles.HexNumber);
            result.m_ZoneReceptionBar = zoneReceptionBar;
            result.m_ZoneReceptionLevel = zoneReceptionLevel;
            result.m_ZoneStatus = zoneStatus;
            result.m_SimMode = TSimMode.FeatureNotSupported;
            result.m_ActiveSim = TActiveSim.FeatureNotSupported;
            result.m_Sim1Status = TSimStatus.FeatureNotSupported; 
            result.m_Sim2Status = TSimStatus.FeatureNotSupported;

            return result;
        }

        /// <summary>
        /// Only values 0x00-0x03 are recognised; every other byte gives Unknown.
        /// </summary>
        public static TSystemArmingState convertSystemArmingMode(byte value)
        {
            TSystemArmingState retVal = TSystemArmingState.Unknown;

            switch (value)
            {
                case 0x00: retVal = TSystemArmingState.Disarmed; break;
                case 0x01: retVal = TSystemArmingState.ArmAway; break;
                case 0x02: retVal = TSystemArmingState.ArmHome; break;
                case 0x03: retVal = TSystemArmingState.ArmPartial; break;
            }

            return retVal;
        }

        #endregion Status Extended

        /// <summary>
        /// Get plug-in compatibility
        /// </summary>
        /// <returns>Compatibility Enumeration</returns>
        virtual public SysVerForControlsVisibility getSystemVisibilityVersion()
        {
            // The base plug-in reports v020800; subclasses override this method to report their
            // own level.
            return SysVerForControlsVisibility.v020800;
        }

        /// <summary>
        /// Static and shared by all plug-ins, it starts at v020900 regardless of any instance's
        /// getSystemVisibilityVersion, and it changes only through setLastSystemVisibilityVersion.
        /// </summary>
        private static SysVerForControlsVisibility m_LastSystemVisibilityVersion = SysVerForControlsVisibility.v020900; 

        public static void setLastSystemVisibilityVersion(SysVerForControlsVisibility a_LastSystemVisibilityVersion)
        {
            m_LastSystemVisibilityVersion = a_LastSystemVisibilityVersion;
        }

        public static SysVerForControlsVisibility getLastSystemVisibilityVersion()
        {
            return m_LastSystemVisibilityVersion;
        }

    } // class BaseVersionPlugIn
} // namespace VersionPlugIn
