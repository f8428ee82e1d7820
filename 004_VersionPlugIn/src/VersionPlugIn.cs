/*
 * Translates panel settings between a flat programming DataSet and the panel's XML documents:
 * config, passwords and the operators list. Each settings area has a write method and a read
 * method. The write method copies DataSet values, often packed into bitmaps, into XPath nodes, and
 * the read method unpacks the same paths and bit numbers, so the two must change together.
 * writeProgrammingData runs the writers in a fixed order, enters programming mode on
 * m_ConnectionManager, uploads config.xml, pswds.xml and sometimes Oprs.xml, then commits or
 * aborts. Reading runs readConfigValues on panel or embedded default documents, while the small
 * option calls work on the cached m_LastConfig and load it on first use.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml;
using System.Text;
using System.Security.Cryptography;
using System.Reflection;
using System.Timers;
using System.Net.Sockets;
using System.Reflection.Emit;

namespace VersionPlugIn
{
    /// <summary>
    /// Each version plug in should contain an implementation of this class
    /// Implements the version specific operations
    /// </summary>
    /// <remarks>
    /// Customization operations parameters.
    /// Bits order in the operations parameters word:
    /// Bit 0: Backup Battery Disconnected
    /// Bit 1: AC Loss
    /// Bit 2: Supervision Loss
    /// Bit 3: Sim Faults
    /// Remaining bits: Reserved
    /// </remarks>

    [VersionPlugInAttribute]
    public class VersionPlugIn : BaseVersionPlugIn
    {
        /// <summary>
        /// Periodic test choices offered by this version, filled in the constructor with enum
        /// values 0 to 7 in order. getPerTestAvailable hands out this same array, and both CMS
        /// methods pass it to the periodic test conversions, so its length and order decide how
        /// stored numbers map to choices.
        /// </summary>
        private TPeriodicTestIntervals[] m_PerTestAvailable = new TPeriodicTestIntervals[8];

        /// <summary>
        /// OprsVersion threshold: custom operators are handled only when the DataSet's OprsVersion,
        /// or the version text returned by the base operator reader, parses to 4 or more.
        /// </summary>
        private const int c_VersionOprsCO = 4;          //OprsVersion Colombia

        /// <summary>
        /// Value returned by getPanelDisconnectTimeout, counted in seconds.
        /// </summary>
        private const int c_RemoteDisconnectionTimeout = 20;                    //Remote disconnection timeout - in Seconds

        /// <summary>
        /// Bit positions inside the CMS EventReport value. writeCmsContacts sets them and
        /// readCmsContacts tests the same positions, so renumbering one here changes both
        /// directions. Positions 8 to 11 fall in the second byte of the stored number; for example,
        /// power restore alone is stored as 1 &lt;&lt; 8 = 256.
        /// </summary>
        private const int CmsBurglaryAlarmReportBit = 0;
        private const int CmsBurglaryAlarmRestoreBit = 1;
        private const int CmsFireAlarmReportBit = 2;
        private const int CmsFireAlarmRestoreBit = 3;
        private const int CmsArmDisarmReportBit = 4;
        private const int CmsServiceReportBit = 5;
        private const int CmsServiceRestoreBit = 6;
        private const int CmsPowerReportBit = 7;
        private const int CmsPowerRestoreBit = 8;
        private const int CmdMedicalReportBit = 9;
        private const int CmsMedicalRestoreBit = 10;
        private const int CmsVideoEventsBit = 11;

        /// <summary>
        /// Bit positions in ArmDisarmOpt, shared by writeSystemOptions and readSystemOptions. Force
        /// arm together with wireless keypad only is stored as 1 + 4 = 5.
        /// </summary>
        private const int SystemOptionsForceArmBit = 0;
        private const int SystemOptionsOneKeyArmingBit = 1;
        private const int SystemOptionsWirelessKeypadOnlyBit = 2;

        /// <summary>
        /// Bit positions in ArmOverridingOpt. writeSystemOptions builds that value from zero, so AC
        /// loss plus SIM faults is stored as 2 + 8 = 10.
        /// </summary>
        private const int OpBackupBatteryDisconnectedBit = 0;
        private const int OpAcLossBit = 1;
        private const int OpSupervisionLossBit = 2;
        private const int OpSimFaultsBit = 3;

        /// <summary>
        /// Bit numbers for the external siren Opt value. They are instance fields, not constants,
        /// and only the entry/exit one is assigned in the constructor, so the arm tones bit keeps
        /// the int default of 0.
        /// </summary>
        private int ExtSirenAwayArmTonesEnabledBit;
        private int ExtSirenAwayEntryExitTonesEnabledBit;

        /// <summary>
        /// Bit numbers for ContactsEventReport. The constructor sets positions 1 to 3, and the
        /// alarm events bit is never assigned, so it stays 0.
        /// </summary>
        private int contactFilterAlarmEventsBit;
        private int contactFilterArmDisarmReportsBit;
        private int contactFilterPowerReportsBit;
        private int contactFilterServiceReportsBit;

        /// <summary>
        /// Bit numbers for each contact's Opt value. The constructor assigns positions 1 to 5, and
        /// the SMS remote bit keeps its default of 0.
        /// </summary>
        private int contactOptionsSmsRemoteBit;
        private int contactOptionsRemoteLookInBit;
        private int contactOptionsSmsEventReportBit;
        private int contactOptionsMmsVideoReportBit;
        private int contactOptionsEmailEventReportBit;
        private int contactOptionsEmailVideoReportBit;

        /// <summary>
        /// Bit numbers for each user's Opt value: remote commands stays at the default 0, and the
        /// constructor sets remote look-in to 1.
        /// </summary>
        private int userOptionsRemoteCmdsBit;
        private int userOptionsRemoteLookInBit;

        /// <summary>
        /// Custom Opers Opt bit numbers
        /// </summary>
        private enum CustomOpersOpt
        {
            /// <summary>
            /// Bit numbers inside a custom operator's Opt element, used by writeOprsData and
            /// readCustomOperators; a secured WAP2 operator is stored as 1 + 2 = 3.
            /// </summary>
            Secured = 0,
            Wap2 = 1
        };

        /// <summary>
        /// Constructor to init Static Values
        /// </summary>
        public VersionPlugIn()
        {
            // Each slot receives the enum value equal to its index, so slot 3 holds
            // (TPeriodicTestIntervals)3; the array length of 8 sets how many values exist.
            for (int interval = 0; interval < m_PerTestAvailable.Length; interval++)
            {
                m_PerTestAvailable[interval] = (TPeriodicTestIntervals)interval;
            }

            // Only non-zero bit numbers are assigned here. Every bit field left out keeps the int
            // default of 0, so a new field added without an assignment shares bit 0 with the first
            // bit of its group.
            ExtSirenAwayEntryExitTonesEnabledBit = 1;

            contactFilterArmDisarmReportsBit = 1;
            contactFilterPowerReportsBit = 2;
            contactFilterServiceReportsBit = 3;

            contactOptionsRemoteLookInBit = 1;
            contactOptionsSmsEventReportBit = 2;
            contactOptionsMmsVideoReportBit = 3;
            contactOptionsEmailEventReportBit = 4;
            contactOptionsEmailVideoReportBit = 5;
            userOptionsRemoteLookInBit = 1;
        }
        /// <summary>
        /// Extracts the version of the Config.xml file
        /// </summary>
        /// <returns>The version as integer</returns>
        protected override byte getConfigXmlVersion()
        {
            // Finds the first "version" text after the end of the XML declaration of the embedded
            // Config resource. Starting the search at "?>" skips the version attribute inside the
            // declaration itself.
            int StartValIndex = V10008.Properties.Resources.Config.IndexOf("?>");
            int VersionIndex = V10008.Properties.Resources.Config.IndexOf("version", StartValIndex);

            // The offset of 9 skips the seven letters of "version" plus two characters, the equals
            // sign and the opening quote, and exactly three characters are taken. Text reading
            // version="105" yields "105".
            string Val = V10008.Properties.Resources.Config.Substring(VersionIndex + 9, 3);

            // byte.Parse throws for non-digit text or a value above 255, and callers receive that
            // exception unchanged.
            return byte.Parse(Val);
        }
        /// <summary>
        /// Writes all the zones settings to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeZones(XmlDocument config, DataSet programmingDataSet)
        {
            // ZonesAndPeripherals holds name/value rows: each row carries Type, Index, ParamName
            // and ParamValue, so one zone is spread over many rows and each row updates a single
            // setting. When the table is absent, nothing is written.
            DataTable zonesAndPeripherals = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (zonesAndPeripherals != null)
            {
                // The zone enable bitmap is read once, edited in this local for every
                // DeviceEnabled row and written back after the loop. Bits that no regular zone row
                // touches, such as those of wired and video zones, are carried over unchanged.
                uint regZonesEnBits   = readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");
                // Only RegularZone rows are handled here; the other types go to their own writers.
                DataRow[] regularZones = zonesAndPeripherals.Select("Type='RegularZone'");
                foreach (DataRow onezone in regularZones)
                {
                    try
                    {
                        // Index in the DataSet counts from 0, while zone nodes count from 1. Row
                        // Index "4" edits Configuration/Zones/Zone5 and enable bit 4. A
                        // non-numeric Index makes int.Parse throw, and the catch below rewraps
                        // that exception.
                        int systemIndex = int.Parse((string)onezone["Index"]) + 1;
                        string paramName = (string)onezone["ParamName"];
                        string paramValue = (string)onezone["ParamValue"];

                        // Every row of the same zone shares this path, so settings for one zone
                        // can arrive in any order.
                        string pathInFile = "Configuration/Zones/Zone" + systemIndex.ToString();

                        // Parameter names not listed fall through with no effect, so rows such as
                        // DeviceCategory are accepted but store nothing.
                        switch (paramName)  //DeviceName,DeviceCategory,Protocol,DeviceID,DeviceChannel,SensitivityPir,BitMask,ValueMask,DaysBypass,ReadTime,ResendChime,PIRDual,PIRWalkTest,BellFrontDelay,BellEntryDelay,PicAutoActiveStart,PicAutoActiveStop, DeviceEnabled
                        {
                            case "DeviceEnabled":                                               //DeviceEnabled
                                // Any value other than TRUE, in any letter case, clears the bit.
                                // For Zone5, setting ORs in 1 << 4 = 16, and clearing ANDs with
                                // the complement of 16.
                                if (paramValue.ToUpper() == "TRUE")
                                {
                                    regZonesEnBits |= (((uint)1) << (systemIndex - 1));
                                }
                                else
                                {
                                    regZonesEnBits &= ~(((uint)1) << (systemIndex - 1));
                                }
                                break;
                            case "DeviceID":                                                //DeviceID
                                // The DataSet ID goes through getSystemDeviceId before it is
                                // stored. That is the counterpart of the getProgrammingDeviceId
                                // call in readZones.
                                string deviceId = getSystemDeviceId(paramValue);
                                writeSystemValue(config, pathInFile + "/ID", deviceId);
                                break;
                            case "DeviceName":
                                // Names and zone types are copied as the DataSet text, with no
                                // conversion.
                                writeSystemValue(config, pathInFile + "/Name", paramValue);  //DeviceName
                                break;
                            case "DeviceZoneType":
                                writeSystemValue(config, pathInFile + "/ZoneType", paramValue); //DeviceZoneType
                                break;
                            case "DeviceArmAway":
                                // ArmSet and Opt are bitmaps shared by several rows of the same
                                // zone. Each row changes only its own bit through
                                // changeSystemBitValue instead of rebuilding the value, so the
                                // order of the rows does not matter.
                                changeSystemBitValue(config, pathInFile + "/ArmSet", paramValue, (int)ARMSET.ARMSET_AWAY);  //DeviceArmAway
                                break;
                            case "DeviceArmHome":
                                changeSystemBitValue(config, pathInFile + "/ArmSet", paramValue, (int)ARMSET.ARMSET_HOME);  //DeviceArmHome
                                break;
                            case "DeviceArmPartial":
                                changeSystemBitValue(config, pathInFile + "/ArmSet", paramValue, (int)ARMSET.ARMSET_PARTIAL);  //DeviceArmPartial
                                break;
                            case "DeviceSiren":
                                // Regular zones take their Opt bit numbers from ZoneOptions; video
                                // zones use VideoZoneOptions, so the two layouts must not be
                                // mixed.
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)ZoneOptions.Siren);       //DeviceSiren
                                break;
                            case "DeviceChime":
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)ZoneOptions.Chime);       //DeviceChime
                                break;
                            case "DeviceForceArm":
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)ZoneOptions.ForceArm);    //DeviceForceArm
                                break;
                        }
                     }
                    catch (Exception ex)
                    {
                        // Each failure is rethrown as a new Exception whose message is a newline,
                        // this method's name and " Failed", with the original exception as
                        // InnerException. Rows handled before the failing one have already changed
                        // config.
                        throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                    }
                }

                // Stored as the decimal string of the uint; for example, zones 1 and 5 enabled
                // give 1 + 16 = 17.
                writeSystemValue(config, "Configuration/System/GenSettings/ZoneEnable", regZonesEnBits.ToString());

            }
        }
        /// <summary>
        /// Reads all the zones settings from the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readZones(XmlDocument config, DataSet programmingDataSet)
        {
            // Regular zone rows are addressed by position: row i of the RegularZone group
            // corresponds to Zone(i+1), mirroring the Index + 1 in writeZones.
            string paramDataZone = "RegularZone";

            uint regZonesEnBits = readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");

            // A fixed count of 23 regular zones: Zone1 to Zone23 with enable bits 0 to 22. Zone24
            // and above belong to the wired and video readers.
            for (int IndexRW = 0; IndexRW < 23; IndexRW++)
            {
                try
                {
                    int systemIndex = IndexRW + 1;
                    int rowIndex = IndexRW;

                    string pathInFile = "Configuration/Zones/Zone" + systemIndex.ToString();

                    // Each flag tests one bit of the bitmap and is stored as the string from
                    // bool.ToString, True or False. Bit 4 set means Zone5 is reported as enabled.
                    bool regZoneEnabled = (regZonesEnBits & (((ulong)1) << (systemIndex - 1))) != 0 ? true : false;
                    writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceEnabled", regZoneEnabled.ToString());

                    string deviceId = readSystemValue(config, pathInFile + "/ID");
                    // Converted with getProgrammingDeviceId, so that writeZones can turn it back
                    // with getSystemDeviceId.
                    string deviceIdWithType = getProgrammingDeviceId(deviceId);
                    writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceID", deviceIdWithType);

                    // Name and zone type are copied as text into the same row.
                    string zoneName = readSystemValue(config, pathInFile + "/Name");
                    writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceName", zoneName);

                    string zoneType = readSystemValue(config, pathInFile + "/ZoneType");
                    writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceZoneType", zoneType);

                    // ArmSet is read once and gives three flags, using the ARMSET bit numbers that
                    // writeZones also uses.
                    uint zoneArmSetValue = readSystemBitmap(config, pathInFile + "/ArmSet");
                    bool armAwayValue = (zoneArmSetValue & (((uint)1) << (int)ARMSET.ARMSET_AWAY)) != 0 ? true : false;
                    writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceArmAway", armAwayValue.ToString());

                    bool armHomeValue = (zoneArmSetValue & (((uint)1) << (int)ARMSET.ARMSET_HOME)) != 0 ? true : false;
                    writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceArmHome", armHomeValue.ToString());

                    bool armPartialValue = (zoneArmSetValue & (((uint)1) << (int)ARMSET.ARMSET_PARTIAL)) != 0 ? true : false;
                    writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceArmPartial", armPartialValue.ToString());

                    // Zone Opt is read once and gives three flags, using the ZoneOptions
                    // numbering.
                    uint zoneOption = readSystemBitmap(config, pathInFile + "/Opt");

                    bool siren = (zoneOption & (((uint)1) << (int)ZoneOptions.Siren)) != 0 ? true : false;
                    writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceSiren", siren.ToString());

                    bool chime = (zoneOption & (((uint)1) << (int)ZoneOptions.Chime)) != 0 ? true : false;
                    writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceChime", chime.ToString());

                    bool deviceForceArm = (zoneOption & (((uint)1) << (int)ZoneOptions.ForceArm)) != 0 ? true : false;
                    writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceForceArm", deviceForceArm.ToString());
                }
                catch (Exception ex)
                {
                    // Wrapped the same way as in writeZones; zones read before the failure already
                    // hold their values in the DataSet.
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
        }
        /// <summary>
        /// Writes all the wired zone setting from the programming data set to the XML document, used by CO  version for new bus
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeWiredZones(XmlDocument config, DataSet programmingDataSet)
        {
            // Same row layout as regular zones, but only rows typed WiredZone are taken; when the
            // table is missing, config is left alone.
            DataTable zonesAndPeripherals = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (zonesAndPeripherals != null)
            {
                DataRow[] wiredZones = zonesAndPeripherals.Select("Type='WiredZone'");
                foreach (DataRow onezone in wiredZones)
                {
                    try
                    {
                        // Wired rows start at Zone24: Index "0" maps to Zone24, and its enable bit
                        // is 24 - 1 = 23.
                        int systemIndex = int.Parse((string)onezone["Index"]) + 24;
                        string paramName = (string)onezone["ParamName"];
                        string paramValue = (string)onezone["ParamValue"];

                        string pathInFile = "Configuration/Zones/Zone" + systemIndex.ToString();

                        // No DeviceID case exists for wired zones, so an ID row is ignored.
                        switch (paramName)  //DeviceName,DeviceCategory,Protocol,DeviceID,DeviceChannel,SensitivityPir,BitMask,ValueMask,DaysBypass,ReadTime,ResendChime,PIRDual,PIRWalkTest,BellFrontDelay,BellEntryDelay,PicAutoActiveStart,PicAutoActiveStop, DeviceEnabled
                        {
                            case "DeviceEnabled":                    
                                // Unlike writeZones, the enable bit is changed directly in the
                                // config node for each row, so no bitmap is held across rows.
                                // writeProgrammingData calls writeZones first, so the regular-zone
                                // pass has already stored its copy of ZoneEnable by this point.
                                changeSystemBitValue(config, "Configuration/System/GenSettings/ZoneEnable", paramValue, systemIndex - 1);  //DeviceEnabled
                                break;
                            case "DeviceName":                          
                                writeSystemValue(config, pathInFile + "/Name", paramValue);   //DeviceName                     
                                break;
                            case "DeviceZoneType":                        
                                writeSystemValue(config, pathInFile + "/ZoneType", paramValue);  //DeviceZoneType
                                break;
                            case "DeviceArmAway":                       
                                // ArmSet and Opt bits use the same enums as regular zones, so
                                // wired and regular zones share one layout.
                                changeSystemBitValue(config, pathInFile + "/ArmSet", paramValue, (int)ARMSET.ARMSET_AWAY);    //DeviceArmAway
                                break;
                            case "DeviceArmHome":                       
                                changeSystemBitValue(config, pathInFile + "/ArmSet", paramValue, (int)ARMSET.ARMSET_HOME);    //DeviceArmHome
                                break;
                            case "DeviceArmPartial":    
                                changeSystemBitValue(config, pathInFile + "/ArmSet", paramValue, (int)ARMSET.ARMSET_PARTIAL); //DeviceArmPartial
                                break;
                            case "DeviceSiren":     
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)ZoneOptions.Siren);        //DeviceSiren
                                break;
                            case "DeviceChime":    
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)ZoneOptions.Chime);        //DeviceChime
                                break;
                            case "DeviceForceArm":  
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)ZoneOptions.ForceArm);     //DeviceForceArm
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Wrapped with this method's name like the other section writers.
                        throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Reads all the wired-zone setting from the XML document to the programming data set, used by CO  version for new bus
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readWiredZones(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                string paramDataZone = "WiredZone";
                uint regZonesEnBits = readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");

                // Only one wired zone is read: Zone24 into row 0 of the WiredZone group. With no
                // loop, a single try covers the whole body.
                int systemIndex = 24;
                int rowIndex = 0;

                string pathInFile = "Configuration/Zones/Zone" + systemIndex.ToString();

                // Bit 23 of ZoneEnable, the same bit that writeWiredZones changes for Index "0".
                bool regZoneEnabled = (regZonesEnBits & (((ulong)1) << (systemIndex - 1))) != 0 ? true : false;
                writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceEnabled", regZoneEnabled.ToString());

                // No ID is read for the wired zone, matching the writer, which has no DeviceID
                // case.
                string zoneName = readSystemValue(config, pathInFile + "/Name");
                writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceName", zoneName);

                string zoneType = readSystemValue(config, pathInFile + "/ZoneType");
                writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceZoneType", zoneType);

                // ArmSet and Opt are read and split exactly as for regular zones.
                uint zoneArmSetValue = readSystemBitmap(config, pathInFile + "/ArmSet");
                bool armAwayValue = (zoneArmSetValue & (((uint)1) << (int)ARMSET.ARMSET_AWAY)) != 0 ? true : false;
                writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceArmAway", armAwayValue.ToString());

                bool armHomeValue = (zoneArmSetValue & (((uint)1) << (int)ARMSET.ARMSET_HOME)) != 0 ? true : false;
                writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceArmHome", armHomeValue.ToString());

                bool armPartialValue = (zoneArmSetValue & (((uint)1) << (int)ARMSET.ARMSET_PARTIAL)) != 0 ? true : false;
                writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceArmPartial", armPartialValue.ToString());

                uint zoneOption = readSystemBitmap(config, pathInFile + "/Opt");

                bool siren = (zoneOption & (((uint)1) << (int)ZoneOptions.Siren)) != 0 ? true : false;
                writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceSiren", siren.ToString());

                bool chime = (zoneOption & (((uint)1) << (int)ZoneOptions.Chime)) != 0 ? true : false;
                writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceChime", chime.ToString());

                bool deviceForceArm = (zoneOption & (((uint)1) << (int)ZoneOptions.ForceArm)) != 0 ? true : false;
                writeProgrammingTypedValue(programmingDataSet, paramDataZone, rowIndex, "DeviceForceArm", deviceForceArm.ToString());

            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
            
        }

        /// <summary>
        /// Writes all the video zone setting from the programming data set to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeVideoZones(XmlDocument config, DataSet programmingDataSet)
        {
            // Video zone rows follow the same name/value layout but start at Zone25.
            DataTable zonesAndPeripherals = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (zonesAndPeripherals != null)
            {
                DataRow[] videoZones = zonesAndPeripherals.Select("Type='VideoZone'");
                foreach (DataRow onezone in videoZones)
                {
                    try
                    {
                        // Index "0" becomes Zone25 with enable bit 24. The six rows that
                        // readVideoZones fills cover Zone25 to Zone30, bits 24 to 29.
                        int systemIndex = int.Parse((string)onezone["Index"]) + 25;
                        string paramName = (string)onezone["ParamName"];
                        string paramValue = (string)onezone["ParamValue"];

                        string pathInFile = "Configuration/Zones/Zone" + systemIndex.ToString();

                        // Rows whose names are not in this switch, including DeviceChime, leave
                        // config unchanged.
                        switch (paramName)  //DeviceName, DeviceID, DeviceZoneType, DeviceArmAway, DeviceArmHome, DeviceArmPartial ,DeviceSiren, DeviceChime, DeviceForceArm, DeviceVideoVerification, DeviceRemoteLookIn, DeviceLedIndication, DeviceEnabled
                        {
                            case "DeviceEnabled":                                                                             //DeviceEnabled
                                // The enable bit is changed in place in ZoneEnable, as in
                                // writeWiredZones.
                                changeSystemBitValue(config, "Configuration/System/GenSettings/ZoneEnable", paramValue, systemIndex - 1);
                                break;
                            case "DeviceID":                                                                                  //DeviceID
                                // Video IDs are plain numbers parsed with int.TryParse. Leading
                                // zeros added by readVideoZones are dropped, so "00001234" is
                                // stored as 1234, and unparsable text stores 0.
                                int deviceId = 0;
                                int.TryParse(paramValue, out deviceId);
                                writeSystemValue(config, pathInFile + "/ID", deviceId.ToString());
                                break; 
                            case "DeviceName":
                                writeSystemValue(config, pathInFile + "/Name", paramValue);                                  //DeviceName
                                break;
                            case "DeviceZoneType":
                                writeSystemValue(config, pathInFile + "/ZoneType", paramValue);                                  //DeviceZoneType
                                break;
                            case "DeviceArmAway":
                                changeSystemBitValue(config, pathInFile + "/ArmSet", paramValue, (int)ARMSET.ARMSET_AWAY);  //DeviceArmAway
                                break;
                            case "DeviceArmHome":
                                changeSystemBitValue(config, pathInFile + "/ArmSet", paramValue, (int)ARMSET.ARMSET_HOME);  //DeviceArmHome
                                break;
                            case "DeviceArmPartial":
                                changeSystemBitValue(config, pathInFile + "/ArmSet", paramValue, (int)ARMSET.ARMSET_PARTIAL);  //DeviceArmPartial
                                break;
                            case "DeviceSiren":
                                // Video zone options use the VideoZoneOptions bit numbers,
                                // including three flags that regular zones do not have.
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)VideoZoneOptions.Siren);  //DeviceSiren
                                break;
                            case "DeviceForceArm":
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)VideoZoneOptions.ForceArm);  //DeviceForceArm
                                break;
                            case "DeviceVideoVerification":
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)VideoZoneOptions.VideoVerification);  //DeviceVideoVerification
                                break;
                            case "DeviceRemoteLookIn":
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)VideoZoneOptions.RemoteLookIn);  //DeviceRemoteLookIn
                                break;
                            case "DeviceLedIndication":
                                changeSystemBitValue(config, pathInFile + "/Opt", paramValue, (int)VideoZoneOptions.LedIndication);  //DeviceLedIndication
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Wrapped with this method's name; earlier rows have already been applied.
                        throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Reads all the video zone setting from the XML document to the programming data set
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readVideoZones(XmlDocument config, DataSet programmingDataSet)
        {
            string paramData = "VideoZone";
          
            uint regZonesEnBits = readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");

            // Six video zones: Zone25 to Zone30 into rows 0 to 5.
            for (int IndexRW = 0; IndexRW < 6; IndexRW++)
            {
                try
                {
                    int systemIndex = IndexRW + 25;
                    int rowIndex = IndexRW;

                    string pathInFile = "Configuration/Zones/Zone" + systemIndex.ToString();

                    // Zone25 tests bit 24, so the shift is done on a ulong value.
                    bool regZoneEnabled = (regZonesEnBits & (((ulong)1) << (systemIndex - 1))) != 0 ? true : false;
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceEnabled", regZoneEnabled.ToString());
                      
                    string deviceId = readSystemValue(config, pathInFile + "/ID");                                  //DeviceID
                    // The stored number is padded on the left with zeros to eight characters for
                    // the DataSet, so 1234 becomes 00001234; longer values stay as they are.
                    writeProgrammingTypedValue (programmingDataSet, paramData, rowIndex, "DeviceID", deviceId.PadLeft(8,'0'));

                    string zoneName = readSystemValue(config, pathInFile + "/Name");                                //DeviceName
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceName", zoneName);

                    string zoneType = readSystemValue(config, pathInFile + "/ZoneType");                            //DeviceZoneType
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceZoneType", zoneType);

                    uint zoneArmSetValue = readSystemBitmap(config, pathInFile + "/ArmSet");                        //DeviceArmAway
                    bool armAwayValue = (zoneArmSetValue & (((uint)1) << (int)ARMSET.ARMSET_AWAY)) != 0 ? true : false;
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceArmAway", armAwayValue.ToString());

                    bool armHomeValue = (zoneArmSetValue & (((uint)1) << (int)ARMSET.ARMSET_HOME)) != 0 ? true : false;            //DeviceArmHome
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceArmHome", armHomeValue.ToString());

                    bool armPartialValue = (zoneArmSetValue & (((uint)1) << (int)ARMSET.ARMSET_PARTIAL)) != 0 ? true : false;      //DeviceArmPartial
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceArmPartial", armPartialValue.ToString());

                    // Opt is read once and gives five flags with the VideoZoneOptions numbering,
                    // the same one writeVideoZones uses.
                    uint zoneOption = readSystemBitmap(config, pathInFile + "/Opt");

                    bool siren = (zoneOption & (((uint)1) << (int)VideoZoneOptions.Siren)) != 0 ? true : false;                   //DeviceSiren
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceSiren", siren.ToString());

                    bool deviceForceArm = (zoneOption & (((uint)1) << (int)VideoZoneOptions.ForceArm)) != 0 ? true : false;       //DeviceForceArm
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceForceArm", deviceForceArm.ToString());

                    bool videoVerification = (zoneOption & (((uint)1) << (int)VideoZoneOptions.VideoVerification)) != 0 ? true : false;    //DeviceVideoVerification
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceVideoVerification", videoVerification.ToString());

                    bool deviceRemoteLookIn = (zoneOption & (((uint)1) << (int)VideoZoneOptions.RemoteLookIn)) != 0 ? true : false;       //DeviceRemoteLookIn
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceRemoteLookIn", deviceRemoteLookIn.ToString());

                    bool deviceLedIndication = (zoneOption & (((uint)1) << (int)VideoZoneOptions.LedIndication)) != 0 ? true : false;  //DeviceLedIndication
                    writeProgrammingTypedValue(programmingDataSet, paramData, rowIndex, "DeviceLedIndication", deviceLedIndication.ToString());
                }
                catch (Exception ex)
                {
                    // Wrapped with this method's name, as in the other readers.
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
        }
        /// <summary>
        /// Writes all the keyfob settings from the programming data set to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeKeyfobs(XmlDocument config, DataSet programmingDataSet)
        {
            // Keyfobs live under Configuration/Keyfob/KeyfobN, numbered from 1, with their own
            // KeyfobEnable bitmap.
            DataTable zonesAndPeripherals = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (zonesAndPeripherals != null)
            {
                DataRow[] keyfobs = zonesAndPeripherals.Select("Type='Keyfob'");
                foreach (DataRow onekeyfob in keyfobs)
                {
                    try
                    {
                        // Index "0" maps to Keyfob1 and to bit 0 of KeyfobEnable.
                        int systemIndex = int.Parse((string)onekeyfob["Index"]) + 1;
                        string paramName = (string)onekeyfob["ParamName"];
                        string paramValue = (string)onekeyfob["ParamValue"];

                        string pathInFile = "Configuration/Keyfob/Keyfob" + systemIndex.ToString();

                        switch (paramName)  //DeviceID, DeviceCategory, Protocol, DeviceName,DeviceEnabled
                        {
                            case "DeviceEnabled":
                                // The enable bit is changed directly in the KeyfobEnable node for
                                // each row.
                                changeSystemBitValue(config, "Configuration/System/GenSettings/KeyfobEnable", paramValue, systemIndex - 1);   //DeviceEnabled
                                break;
                            case "DeviceID":
                                // The DataSet ID carries a device type as well as the ID itself.
                                // Only types "1" and "8" have their ID stored; any other type
                                // stores 0 in its place.
                                string deviceCat = getSystemDeviceType(paramValue);
                                string deviceId = getSystemDeviceId(paramValue);
                                if (deviceCat == "1" || deviceCat == "8")
                                {
                                    writeSystemValue(config, pathInFile + "/ID", deviceId);   //DeviceID
                                }
                                else
                                {
                                    writeSystemValue(config, pathInFile + "/ID",  "0");   //0 for manual mode
                                }
                                break;
                            case "DeviceName":
                                writeSystemValue(config, pathInFile + "/Name", paramValue);   //DeviceName
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Wrapped with this method's name; earlier rows have already been applied.
                        throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Reads all the keyfob settings from the XML document to the programming data set
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readKeyfobs(XmlDocument config, DataSet programmingDataSet)
        {
            string paramKeyfobData = "Keyfob";

            uint keyFobEnBits = readSystemBitmap(config, "Configuration/System/GenSettings/KeyfobEnable");

            // Six keyfobs are read: Keyfob1 to Keyfob6 into rows 0 to 5, with enable bits 0 to 5.
            for (int IndexRW = 0; IndexRW < 6; IndexRW++)
            {
                try
                {
                    int systemIndex = IndexRW + 1;
                    int rowIndex = IndexRW;

                    string pathInFile = "Configuration/Keyfob/Keyfob" + systemIndex.ToString();

                    bool keyFobEnabled = (keyFobEnBits & (((ulong)1) << (systemIndex - 1))) != 0 ? true : false;       //DeviceEnabled
                    writeProgrammingTypedValue(programmingDataSet, paramKeyfobData, rowIndex, "DeviceEnabled", keyFobEnabled.ToString());
                      
                    string deviceId = readSystemValue(config, pathInFile + "/ID");                                      //DeviceID
                    // getProgrammingDeviceId rebuilds the combined form that writeKeyfobs splits
                    // with getSystemDeviceType and getSystemDeviceId. A stored 0 goes through the
                    // same conversion.
                    string deviceIdWithType = getProgrammingDeviceId(deviceId);
                    writeProgrammingTypedValue(programmingDataSet, paramKeyfobData, rowIndex, "DeviceID", deviceIdWithType);

                    string deviceName = readSystemValue(config, pathInFile + "/Name");                                  //DeviceName
                    writeProgrammingTypedValue(programmingDataSet, paramKeyfobData, rowIndex, "DeviceName", deviceName);
                }
                catch (Exception ex)
                {
                    // Wrapped with this method's name, as in the other readers.
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
        }
        /// <summary>
        /// Writes all the panic button settings from the programming data set to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writePanicButtons(XmlDocument config, DataSet programmingDataSet)
        {
            // Panic buttons use Configuration/Panic/PanicN and the PanicEnable bitmap, numbered
            // from 1 and from bit 0 like keyfobs.
            DataTable zonesAndPeripherals = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (zonesAndPeripherals != null)
            {
                DataRow[] panics = zonesAndPeripherals.Select("Type='PanicButton'");
                foreach (DataRow onePanic in panics)
                {
                    try
                    {
                        // Index "2" maps to Panic3 and to bit 2 of PanicEnable.
                        int systemIndex = int.Parse((string)onePanic["Index"]) + 1;
                        string paramName = (string)onePanic["ParamName"];
                        string paramValue = (string)onePanic["ParamValue"];

                        string pathInFile = "Configuration/Panic/Panic" + systemIndex.ToString();

                        switch (paramName)  //DeviceID, DeviceCategory, Protocol, DeviceName,DeviceEnabled, PanicButtonType
                        {
                            case "DeviceEnabled":                   
                                changeSystemBitValue(config, "Configuration/System/GenSettings/PanicEnable", paramValue, systemIndex - 1);   //DeviceEnabled
                                break;
                            case "DeviceID":
                                string deviceCat = getSystemDeviceType(paramValue);
                                string deviceId = getSystemDeviceId(paramValue);
                                // Only type "7" keeps its ID; every other type stores 0.
                                if (deviceCat == "7")
                                {
                                    writeSystemValue(config, pathInFile + "/ID", deviceId);   //DeviceID
                                }
                                else
                                {
                                    writeSystemValue(config, pathInFile + "/ID", "0");   //0 for manual mode
                                }
                                break;
                            case "DeviceName":                        
                                writeSystemValue(config, pathInFile + "/Name", paramValue);   //DeviceName
                                break;
                            case "PanicButtonType":                 
                                // The type text is copied as it is, with no range check here.
                                writeSystemValue(config, pathInFile + "/Type", paramValue);   //PanicButtonType
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Wrapped with this method's name; earlier rows have already been applied.
                        throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Reads all the panic button settings from the XML document to the programming data set
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readPanicButtons(XmlDocument config, DataSet programmingDataSet)
        {
            string paramPanicData = "PanicButton";

            uint panicEnBits = readSystemBitmap(config, "Configuration/System/GenSettings/PanicEnable");
            
            // Six panic buttons, Panic1 to Panic6, each with ID, name and type read from its node.
            for (int IndexRW = 0; IndexRW < 6; IndexRW++)
            {
                try
                {
                    int systemIndex = IndexRW + 1;
                    int rowIndex = IndexRW;

                    string pathInFile = "Configuration/Panic/Panic" + systemIndex.ToString();

                    // Bit IndexRW of PanicEnable gives the enabled flag for row IndexRW.
                    bool panicEnabled = (panicEnBits & (((ulong)1) << (systemIndex - 1))) != 0 ? true : false;          //DeviceEnabled
                    writeProgrammingTypedValue(programmingDataSet, paramPanicData, rowIndex, "DeviceEnabled", panicEnabled.ToString());
                   
                    string deviceId = readSystemValue(config, pathInFile + "/ID");
                    string deviceIdWithType = getProgrammingDeviceId(deviceId);
                    writeProgrammingTypedValue(programmingDataSet, paramPanicData, rowIndex, "DeviceID", deviceIdWithType);
                    
                    string deviceName = readSystemValue(config, pathInFile + "/Name");                                  //DeviceName
                    writeProgrammingTypedValue(programmingDataSet, paramPanicData, rowIndex, "DeviceName", deviceName);

                    string panicButtonType = readSystemValue(config, pathInFile + "/Type");                            //PanicButtonType
                    writeProgrammingTypedValue(programmingDataSet, paramPanicData, rowIndex, "PanicButtonType", panicButtonType);
                }
                catch (Exception ex)
                {
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
        }
        /// <summary>
        /// Writes all the siren settings from the programming data set to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeSirens(XmlDocument config, DataSet programmingDataSet)
        {
            // The name-based helpers such as writeIntegerToConfig take no DataSet argument, so the
            // data set is stored on the base class first. Each method that uses those helpers
            // starts with this assignment.
            base.ProgrammingDataSet = programmingDataSet;

            try
            {
                // The last two arguments are limits handed to the helper, and readSirens passes
                // the same pairs. Cut-off times use 5 to 255, and the start delay uses 0 to 255.
                writeIntegerToConfig("InternalSirenCutOff", config, "Configuration/Siren/Int/CutOff", 5, 255);    //"Configurtion/Siren/Int/CutOff" in Config.xml File

                writeBooleanToConfig("InternalSirenEnabled", config, "Configuration/Siren/Int/En");               //"Configuration/Siren/Int/En" in Config.xml File. BelongsTo 255 

                writeIntegerToConfig("ExternalSirenCutOff", config, "Configuration/Siren/Ext/CutOff", 5, 255);    //"Configuration/Siren/Ext/CutOff" in Config.xml File

                writeIntegerToConfig("ExternalSirenStartDelay", config, "Configuration/Siren/Ext/Delay", 0, 255); //"Configuration/Siren/Ext/Delay" in Config.xml File 

                writeBooleanToConfig("ExternalSirenEnabled", config, "Configuration/Siren/Ext/En");              //"Configuration/Siren/Ext/En" in Config.xml File. BelongsTo 0 

                // The ID goes through writeIdToConfig; readSirens uses its counterpart
                // readIdFromConfig.
                writeIdToConfig("ExternalSirenDeviceID", config, "Configuration/Siren/Ext/ID");                  //"Configurtion/Siren/Ext/ID" in Config.xml File
               
                //Res Byt/Bit Bits
                // 0   00 - 00                  AwayArmTonesEnabled //BelongsTo SirOptions                 
                // 0   00 - 01                  AwayEntryExitTonesEnabled  //BelongsTo SirOptions  
                  
                uint Val = 0;
                // Val starts at zero, so the Opt node is rebuilt from just these two flags, and
                // any other bit set in it before is cleared. With the field values, arm tones is
                // bit 0 and entry/exit tones is bit 1, so both enabled gives 3.
                string AwayArmTonesEnabled = readProgrammingGeneralValue(programmingDataSet, "AwayArmTonesEnabled");
                Val = changeBitmap(Val, AwayArmTonesEnabled, ExtSirenAwayArmTonesEnabledBit);
                
                string AwayEntryExitTonesEnabled = readProgrammingGeneralValue(programmingDataSet, "AwayEntryExitTonesEnabled");
                Val = changeBitmap(Val, AwayEntryExitTonesEnabled, ExtSirenAwayEntryExitTonesEnabledBit);
                // Written as the decimal text of the assembled value, for example "3".
                writeSystemValue(config, "Configuration/Siren/Ext/Opt", Val.ToString());   //Configuration/Siren/Ext/Opt
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }
        /// <summary>
        /// Reads all the siren settings from the XML document to the programming data set
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readSirens(XmlDocument config, DataSet programmingDataSet)
        {
            base.ProgrammingDataSet = programmingDataSet;
            try
            {
                // Each call reads the node through the helper into the DataSet entry named first,
                // with the same limits the writer uses.
                readIntegerFromConfig("InternalSirenCutOff", config, "Configuration/Siren/Int/CutOff", 5, 255);    //"Configurtion/Siren/Int/CutOff" in Config.xml File

                readBooleanFromConfig("InternalSirenEnabled", config, "Configuration/Siren/Int/En");               //"Configuration/Siren/Int/En" in Config.xml File. BelongsTo 255 

                readIntegerFromConfig("ExternalSirenCutOff", config, "Configuration/Siren/Ext/CutOff", 5, 255);    //"Configuration/Siren/Ext/CutOff" in Config.xml File

                readIntegerFromConfig("ExternalSirenStartDelay", config, "Configuration/Siren/Ext/Delay", 0, 255); //"Configuration/Siren/Ext/Delay" in Config.xml File 

                readBooleanFromConfig("ExternalSirenEnabled", config, "Configuration/Siren/Ext/En");              //"Configuration/Siren/Ext/En" in Config.xml File. BelongsTo 0 

                readIdFromConfig("ExternalSirenDeviceID", config, "Configuration/Siren/Ext/ID");                  //"Configurtion/Siren/Ext/ID" in Config.xml File

                //Res Byt/Bit Bits
                // 0   00 - 00                  AwayArmTonesEnabled //BelongsTo SirOptions                 
                // 0   00 - 01                  AwayEntryExitTonesEnabled   //BelongsTo SirOptions 
                uint Val = readSystemBitmap(config, "Configuration/Siren/Ext/Opt");     //Configuration/Siren/Ext/Opt

                // Both flags come from the same Opt bitmap and are stored upper-cased, TRUE or
                // FALSE.
                bool enabledValue = (Val & (((ulong)1) << ExtSirenAwayArmTonesEnabledBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "AwayArmTonesEnabled", enabledValue.ToString().ToUpper());

                enabledValue = (Val & (((ulong)1) << ExtSirenAwayEntryExitTonesEnabledBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "AwayEntryExitTonesEnabled", enabledValue.ToString().ToUpper());
            }
            catch (Exception ex)
            {
                // Wrapped with this method's name, as in the writer.
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }
        /// <summary>
        /// Writes all the password and programming mode settings from the programming data set to the XML document of the file
        /// </summary>
        /// <param name="config">The XML document of the config file to modify</param>
        /// <param name="passwords">The XML document of the passwords file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writePasswords(XmlDocument config, XmlDocument passwords, DataSet programmingDataSet)
        {
            // Passwords go to the separate passwords document, while user names stay in config;
            // writeProgrammingData saves both documents.
            base.ProgrammingDataSet = programmingDataSet;

            try
            {
                // Each password entry passes the same 0, 8 and true arguments, and readPasswords
                // matches them one for one, so a change on one side needs the same change on the
                // other.
                writeStringToConfig("User1Password", passwords, "Passwords/User1", 0, 8, true);

                writeStringToConfig("User1Name", config, "Configuration/Users/Usr1/Name");               //"Configuration/Users/Usr1/Name" in Config.xml File 

                writeStringToConfig("User2Password", passwords, "Passwords/User2", 0, 8, true);

                writeStringToConfig("User2Name", config, "Configuration/Users/Usr2/Name");               //"Configuration/Users/Usr2/Name" in Config.xml File

                writeStringToConfig("User3Password", passwords, "Passwords/User3", 0, 8, true);

                writeStringToConfig("User3Name", config, "Configuration/Users/Usr3/Name");               //"Configuration/Users/Usr3/Name" in Config.xml File

                writeStringToConfig("User4Password", passwords, "Passwords/User4", 0, 8, true);
               
                writeStringToConfig("User4Name", config, "Configuration/Users/Usr4/Name");               //"Configuration/Users/Usr4/Name" in Config.xml File

                writeStringToConfig("MasterUserPassword", passwords, "Passwords/MasterUser", 0, 8, true);

                writeStringToConfig("InstallerPassword", passwords, "Passwords/Installer", 0, 8, true);

                // The programming mode switch is an integer held to 0 or 1 by the arguments given.
                writeIntegerToConfig("InstallerEnableProgrammingMode", config, "Configuration/System/GenSettings/EnableProgrammingMode", 0, 1);   //"Configuration/System/GenSettings/EnableProgrammingMode" in Config.xml File

                writeStringToConfig("RemoteAccessCode", passwords, "Passwords/RemoteAccessCode", 0, 8, true);

                // The entry name starts with a digit, 24HLimitedCodePassword, and it must match
                // the DataSet exactly.
                writeStringToConfig("24HLimitedCodePassword", passwords, "Passwords/LimitedCode", 0, 8, true);

                writeStringToConfig("DuressCodePassword", passwords, "Passwords/Duress", 0, 8, true);
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }
        /// <summary>
        /// Reads all the password and programming mode settings from the XML document to the programming data set
        /// </summary>
        /// <param name="config">The XML document of the config file to modify</param>
        /// <param name="passwords">The XML document of the passwords file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readPasswords(XmlDocument config, XmlDocument passwords,DataSet programmingDataSet)
        {
            // Sets the base data set for the name-based helpers, as in the writer.
            base.ProgrammingDataSet = programmingDataSet;

            try
            {
                // Mirrors writePasswords path for path and argument for argument.
                readStringFromConfig("User1Password", passwords, "Passwords/User1", 0, 8, true);

                readStringFromConfig("User1Name", config, "Configuration/Users/Usr1/Name");        //"Configuration/Users/Usr1/Name" in Config.xml File

                readStringFromConfig("User2Password", passwords, "Passwords/User2", 0, 8, true);

                readStringFromConfig("User2Name", config, "Configuration/Users/Usr2/Name");        //"Configuration/Users/Usr2/Name" in Config.xml File

                readStringFromConfig("User3Password", passwords, "Passwords/User3", 0, 8, true);
               
                readStringFromConfig("User3Name", config, "Configuration/Users/Usr3/Name");        //"Configuration/Users/Usr3/Name" in Config.xml File

                readStringFromConfig("User4Password", passwords, "Passwords/User4", 0, 8, true);

                readStringFromConfig("User4Name", config, "Configuration/Users/Usr4/Name");        //"Configuration/Users/Usr4/Name" in Config.xml File

                readStringFromConfig("MasterUserPassword", passwords, "Passwords/MasterUser", 0, 8, true);

                readStringFromConfig("InstallerPassword", passwords, "Passwords/Installer", 0, 8, true);

                readIntegerFromConfig("InstallerEnableProgrammingMode", config, "Configuration/System/GenSettings/EnableProgrammingMode", 0, 1);    //"Configuration/System/GenSettings/EnableProgrammingMode" in Config.xml File

                readStringFromConfig("RemoteAccessCode", passwords, "Passwords/RemoteAccessCode", 0, 8, true);
              
                readStringFromConfig("24HLimitedCodePassword", passwords, "Passwords/LimitedCode", 0, 8, true);

                readStringFromConfig("DuressCodePassword", passwords, "Passwords/Duress", 0, 8, true);
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }
        /// <summary>
        /// Writes all the user contact settings and contacts filter from the programming data set to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeUserContacts(XmlDocument config, DataSet programmingDataSet)
        {
            // Steps before the contact loop are outside any try, so their exceptions reach the
            // caller without the method-name wrapper.
            base.ProgrammingDataSet = programmingDataSet;

            string systemName= readProgrammingGeneralValue(programmingDataSet, "SystemName");
            // The system name is copied unchanged from the general value SystemName.
            writeSystemValue(config, "Configuration/System/GenSettings/Name", systemName);
            
            //Res Byt/Bit Bits
            // 0   20 - 00              AlarmEventsEnabled
            // 0   20 - 01              ArmDisarmReportsEnabled 
            // 0   20 - 02              PowerReportsEnabled
            // 0   20 - 03              ServiceReportsEnabled
            uint SystEvReport = 0;
            // The filter value is built from zero. With the constructor's bit numbers, alarm
            // events is bit 0, arm/disarm 1, power 2 and service 3, so arm/disarm plus service
            // gives 2 + 8 = 10.
            string AlarmEventsEnabled    = readProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstAlarmEventsEnabled");
            SystEvReport = changeBitmap(SystEvReport, AlarmEventsEnabled, contactFilterAlarmEventsBit);

            string ArmDisarmReportsEnabled = readProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstArmDisarmReportsEnabled");
            SystEvReport = changeBitmap(SystEvReport, ArmDisarmReportsEnabled, contactFilterArmDisarmReportsBit);

            string PowerReportsEnabled = readProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstPowerReportsEnabled");
            SystEvReport = changeBitmap(SystEvReport, PowerReportsEnabled, contactFilterPowerReportsBit);

            string ServiceReportsEnabled = readProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstServiceReportsEnabled");
            SystEvReport = changeBitmap(SystEvReport, ServiceReportsEnabled, contactFilterServiceReportsBit);
            
            // All four filter flags end up in one ContactsEventReport number.
            writeSystemValue(config, "Configuration/System/GenSettings/ContactsEventReport", SystEvReport.ToString());   //Configuration/System/GenSettings/ContactsEventReport

            //Res Byt/Bit Bits
            // 0   21 - 00              SmsRemoteCmdsEnabled        //BelongsTo Usr1
            // 0   21 - 01              RemoteLookInEnabled
            // 0   21 - 02              EmailEventReportEnabled
            // 0   21 - 03              SmsEventReportEnabled
            // 0   21 - 04              MmsVideoEventsEnabled
            // 0   21 - 05              EmailVideoEventsEnabled
            //------------------------------------------------------
            // 0   22 - 00              SmsRemoteCmdsEnabled        //BelongsTo Usr2
            // 0   22 - 01              RemoteLookInEnabled
            // 0   22 - 02              EmailEventReportEnabled
            // 0   22 - 03              SmsEventReportEnabled
            // 0   22 - 04              MmsVideoEventsEnabled
            // 0   22 - 05              EmailVideoEventsEnabled
            //------------------------------------------------------
            // 0   23 - 00              SmsRemoteCmdsEnabled        //BelongsTo Usr3
            // 0   23 - 01              RemoteLookInEnabled
            // 0   23 - 02              EmailEventReportEnabled
            // 0   23 - 03              SmsEventReportEnabled
            // 0   23 - 04              MmsVideoEventsEnabled
            // 0   23 - 05              EmailVideoEventsEnabled
            //------------------------------------------------------
            // 0   24 - 00              SmsRemoteCmdsEnabled        //BelongsTo Usr4
            // 0   24 - 01              RemoteLookInEnabled
            // 0   24 - 02              EmailEventReportEnabled
            // 0   24 - 03              SmsEventReportEnabled
            // 0   24 - 04              MmsVideoEventsEnabled
            // 0   24 - 05              EmailVideoEventsEnabled

            for (int UsrNum = 1; UsrNum <= 4; UsrNum++)
            {
                try
                {

                    // Each contact N has its own node Configuration/Contacts/ContactN and its own
                    // general-value names prefixed ContactN, with N running from 1 to 4.
                    string usrPath = "Configuration/Contacts/Contact" + UsrNum.ToString();
                    
                    // Name, mobile number and email are copied as strings with no limits passed.
                    writeStringToConfig("Contact" + UsrNum.ToString() + "Name", config, usrPath + "/Name");

                    writeStringToConfig("Contact" + UsrNum.ToString() + "Mobile", config, usrPath + "/Mobile");

                    writeStringToConfig("Contact" + UsrNum.ToString() + "Email", config, usrPath + "/Email");

                    // Reset for each contact, so one contact's flags never carry into the next.
                    SystEvReport = 0;
                    string SmsRemoteCmdsEnabled = readProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "SmsRemoteCmdsEnabled");
                    SystEvReport = changeBitmap(SystEvReport, SmsRemoteCmdsEnabled, contactOptionsSmsRemoteBit);

                    // The key says MmsRemoteLookIn, but the value goes to the remote look-in bit
                    // 1. readUserContacts uses the same key, so keep both in step.
                    string RemoteLookInEnabled = readProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "MmsRemoteLookInEnabled");
                    SystEvReport = changeBitmap(SystEvReport, RemoteLookInEnabled, contactOptionsRemoteLookInBit);

                    string EmailEventReportEnabled = readProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "EmailEventReportEnabled");
                    // With the constructor's numbers the bits are: SMS remote 0, remote look-in 1,
                    // SMS events 2, MMS video 3, email events 4 and email video 5. SMS remote plus
                    // email events gives 1 + 16 = 17.
                    SystEvReport = changeBitmap(SystEvReport, EmailEventReportEnabled, contactOptionsEmailEventReportBit);


                    string SmsEventReportEnabled = readProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "SmsEventReportEnabled");
                    SystEvReport = changeBitmap(SystEvReport, SmsEventReportEnabled, contactOptionsSmsEventReportBit);

                    string MmsVideoEventsEnabled = readProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "MmsVideoEventsEnabled");
                    SystEvReport = changeBitmap(SystEvReport, MmsVideoEventsEnabled, contactOptionsMmsVideoReportBit);

                    string EmailVideoEventsEnabled = readProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "EmailVideoEventsEnabled");
                    SystEvReport = changeBitmap(SystEvReport, EmailVideoEventsEnabled, contactOptionsEmailVideoReportBit);

                    // Written as the decimal string of the contact's assembled bitmap.
                    writeSystemValue(config, usrPath + "/Opt", SystEvReport.ToString());

                }
                catch (Exception ex)
                {
                    // Wrapped with this method's name; contacts before the failing one are already
                    // written.
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
          

        }
        /// <summary>
        /// Reads all the user contact settings and contacts filter from the XML document to the programming data set
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readUserContacts(XmlDocument config, DataSet programmingDataSet)
        {
            base.ProgrammingDataSet = programmingDataSet;

            string systemName = readSystemValue(config, "Configuration/System/GenSettings/Name");
            // Copied unchanged into the general value SystemName.
            writeProgrammingGeneralValue(programmingDataSet, "SystemName", systemName);

            //Res Byt/Bit Bits
            // 0   20 - 00              AlarmEventsEnabled
            // 0   20 - 01              ArmDisarmReportsEnabled 
            // 0   20 - 02              PowerReportsEnabled
            // 0   20 - 03              ServiceReportsEnabled
            uint SystEvReport = readSystemBitmap(config, "Configuration/System/GenSettings/ContactsEventReport");

            // Each filter flag is tested and stored upper-cased; a zero bitmap yields FALSE for
            // all four.
            bool AlarmEventsEnabled = (SystEvReport & (((ulong)1) << contactFilterAlarmEventsBit)) != 0 ? true : false;
            writeProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstAlarmEventsEnabled", AlarmEventsEnabled.ToString().ToUpper());

            bool ArmDisarmReportsEnabled = (SystEvReport & (((ulong)1) << contactFilterArmDisarmReportsBit)) != 0 ? true : false;
            writeProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstArmDisarmReportsEnabled", ArmDisarmReportsEnabled.ToString().ToUpper());

            bool PowerReportsEnabled = (SystEvReport & (((ulong)1) << contactFilterPowerReportsBit)) != 0 ? true : false;
            writeProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstPowerReportsEnabled", PowerReportsEnabled.ToString().ToUpper());

            bool ServiceReportsEnabled = (SystEvReport & (((ulong)1) << contactFilterServiceReportsBit)) != 0 ? true : false;
            writeProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstServiceReportsEnabled", ServiceReportsEnabled.ToString().ToUpper());

            //Res Byt/Bit Bits
            // 0   21 - 00              SmsRemoteCmdsEnabled        //BelongsTo Usr1
            // 0   21 - 01              RemoteLookInEnabled
            // 0   21 - 02              EmailEventReportEnabled
            // 0   21 - 03              SmsEventReportEnabled
            // 0   21 - 04              MmsVideoEventsEnabled
            // 0   21 - 05              EmailVideoEventsEnabled
            //------------------------------------------------------
            // 0   22 - 00              SmsRemoteCmdsEnabled        //BelongsTo Usr2
            // 0   22 - 01              RemoteLookInEnabled
            // 0   22 - 02              EmailEventReportEnabled
            // 0   22 - 03              SmsEventReportEnabled
            // 0   22 - 04              MmsVideoEventsEnabled
            // 0   22 - 05              EmailVideoEventsEnabled
            //------------------------------------------------------
            // 0   23 - 00              SmsRemoteCmdsEnabled        //BelongsTo Usr3
            // 0   23 - 01              RemoteLookInEnabled
            // 0   23 - 02              EmailEventReportEnabled
            // 0   23 - 03              SmsEventReportEnabled
            // 0   23 - 04              MmsVideoEventsEnabled
            // 0   23 - 05              EmailVideoEventsEnabled
            //------------------------------------------------------
            // 0   24 - 00              SmsRemoteCmdsEnabled        //BelongsTo Usr4
            // 0   24 - 01              RemoteLookInEnabled
            // 0   24 - 02              EmailEventReportEnabled
            // 0   24 - 03              SmsEventReportEnabled
            // 0   24 - 04              MmsVideoEventsEnabled
            // 0   24 - 05              EmailVideoEventsEnabled

            bool enabledValue;

            for (int UsrNum = 1; UsrNum <= 4; UsrNum++)
            {
                try
                {
                    string usrPath = "Configuration/Contacts/Contact" + UsrNum.ToString();

                    // Name, mobile number and email for contact N are read back through the
                    // name-based helpers.
                    readStringFromConfig("Contact" + UsrNum.ToString() + "Name", config, usrPath + "/Name");

                    readStringFromConfig("Contact" + UsrNum.ToString() + "Mobile", config, usrPath + "/Mobile");

                    readStringFromConfig("Contact" + UsrNum.ToString() + "Email", config, usrPath + "/Email");

                    // The contact's Opt bitmap replaces the filter value in the same variable. The
                    // six flags use the bit numbers set in the constructor, the same ones the
                    // writer uses.
                    SystEvReport = readSystemBitmap(config, usrPath + "/Opt");
                    
                    enabledValue = (SystEvReport & (((ulong)1) << contactOptionsSmsRemoteBit)) != 0 ? true : false;
                    // Stored upper-cased, TRUE or FALSE, like the filter flags.
                    writeProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "SmsRemoteCmdsEnabled", enabledValue.ToString().ToUpper());

                    enabledValue = (SystEvReport & (((ulong)1) << contactOptionsRemoteLookInBit)) != 0 ? true : false;
                    writeProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "MmsRemoteLookInEnabled", enabledValue.ToString().ToUpper());


                    enabledValue = (SystEvReport & (((ulong)1) << contactOptionsEmailEventReportBit)) != 0 ? true : false;
                    writeProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "EmailEventReportEnabled", enabledValue.ToString().ToUpper());


                    enabledValue = (SystEvReport & (((ulong)1) << contactOptionsSmsEventReportBit)) != 0 ? true : false;
                    writeProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "SmsEventReportEnabled", enabledValue.ToString().ToUpper());

                    enabledValue = (SystEvReport & (((ulong)1) << contactOptionsMmsVideoReportBit)) != 0 ? true : false;
                    writeProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "MmsVideoEventsEnabled", enabledValue.ToString().ToUpper());

                    enabledValue = (SystEvReport & (((ulong)1) << contactOptionsEmailVideoReportBit)) != 0 ? true : false;
                    writeProgrammingGeneralValue(programmingDataSet, "Contact" + UsrNum.ToString() + "EmailVideoEventsEnabled", enabledValue.ToString().ToUpper());

                }
                catch (Exception ex)
                {
                    // Wrapped with this method's name; earlier contacts are already filled.
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
        }
        /// <summary>
        /// Writes all the user options from the programming data set to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeUserOptions(XmlDocument config, DataSet programmingDataSet)
        {
            // Each user N from 1 to 4 gets Configuration/Users/UsrN/Opt, built from the general
            // values UserNRemoteCmdsEnabled and UserNRemoteLookInEnabled.
            base.ProgrammingDataSet = programmingDataSet;

            //Res Byt/Bit Bits
            // 0   21 - 00              RemoteCmdsEnabled  //BelongsTo Usr1
            // 0   21 - 01              RemoteLookInEnabled
            //--------------------------------------------
            // 0   22 - 00              RemoteCmdsEnabled //BelongsTo Usr2
            // 0   22 - 01              RemoteLookInEnabled
            //--------------------------------------------
            // 0   23 - 00              RemoteCmdsEnabled //BelongsTo Usr3
            // 0   23 - 01              RemoteLookInEnabled
            //--------------------------------------------
            // 0   24 - 00              RemoteCmdsEnabled //BelongsTo Usr4
            // 0   24 - 01              RemoteLookInEnabled
            uint UserOpt = 0;
            for (int UsrNum = 1; UsrNum <= 4; UsrNum++)
            {
                try
                {
                    string UsrPath = "Configuration/Users/Usr" + UsrNum.ToString();
                    // Remote commands goes to bit 0 and remote look-in to bit 1, so both set gives
                    // 3.
                    string RemoteCmdsEnabled = readProgrammingGeneralValue(programmingDataSet, "User" + UsrNum.ToString() + "RemoteCmdsEnabled");
                    UserOpt = changeBitmap(UserOpt, RemoteCmdsEnabled, userOptionsRemoteCmdsBit);

                    string RemoteLookInEnabled = readProgrammingGeneralValue(programmingDataSet, "User" + UsrNum.ToString() + "RemoteLookInEnabled");
                    UserOpt = changeBitmap(UserOpt, RemoteLookInEnabled, userOptionsRemoteLookInBit);

                    writeSystemValue(config, UsrPath + "/Opt", UserOpt.ToString());
                }
                catch (Exception ex)
                {
                    // Wrapped with this method's name; users before the failing one are already
                    // written.
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }

        }
        /// <summary>
        /// Reads all the user options from the XML document to the programming data set
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readUserOptions(XmlDocument config, DataSet programmingDataSet)
        {
            base.ProgrammingDataSet = programmingDataSet;

            //Res Byt/Bit Bits
            // 0   21 - 00              RemoteCmdsEnabled  //BelongsTo Usr1
            // 0   21 - 01              RemoteLookInEnabled
            //--------------------------------------------
            // 0   22 - 00              RemoteCmdsEnabled //BelongsTo Usr2
            // 0   22 - 01              RemoteLookInEnabled
            //--------------------------------------------
            // 0   23 - 00              RemoteCmdsEnabled //BelongsTo Usr3
            // 0   23 - 01              RemoteLookInEnabled
            //--------------------------------------------
            // 0   24 - 00              RemoteCmdsEnabled //BelongsTo Usr4
            // 0   24 - 01              RemoteLookInEnabled
            uint UsrOptions = 0;
            bool RemoteCmdsEnabled;
            bool RemoteLookInEnabled;
            for (int UsrNum = 1; UsrNum <= 4; UsrNum++)
            {
                try
                {
                    string UsrPath = "Configuration/Users/Usr" + UsrNum.ToString();
                    // Each user's Opt is read into the shared variable, and both flags are taken
                    // from it.
                    UsrOptions = readSystemBitmap(config, UsrPath + "/Opt");
                    RemoteCmdsEnabled = (UsrOptions & (((ulong)1) << userOptionsRemoteCmdsBit)) != 0 ? true : false;
                    // Flags are written with bool.ToString, True or False, without the
                    // upper-casing used by readUserContacts.
                    writeProgrammingGeneralValue(programmingDataSet, "User" + UsrNum.ToString() + "RemoteCmdsEnabled", RemoteCmdsEnabled.ToString());
                    RemoteLookInEnabled = (UsrOptions & (((ulong)1) << userOptionsRemoteLookInBit)) != 0 ? true : false;
                    writeProgrammingGeneralValue(programmingDataSet, "User" + UsrNum.ToString() + "RemoteLookInEnabled", RemoteLookInEnabled.ToString());
                }
                catch (Exception ex)
                {
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
        }
        /// <summary>
        /// Writes all the CMS settings and contacts events from the programming data set to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeCmsContacts(XmlDocument config, DataSet programmingDataSet)
        {
            base.ProgrammingDataSet = programmingDataSet;

            try
            {
                // The account ID is a string with limits 0 and 4 and false as the last argument;
                // readCmsContacts passes the same values.
                writeStringToConfig("AccountID", config, "Configuration/CMS/CmsGenSettings/AcountID", 0, 4, false);                  //"Configuration/CMS/CmsGenSettings/AcountID" in Config.xml File

                //Res Byt/Bit Bits
                //  0   60 - 00     CmsBurglaryAlarmReportBit             
                //  0   60 - 01     CmsBurglaryAlarmRestoreBit
                //  0   60 - 02     CmsFireAlarmReportBit            
                //  0   60 - 03     CmsFireAlarmRestoreBit       
                //  0   60 - 04     CmsArmDisarmReportBit     
                //  0   60 - 05     CmsServiceReportBit          
                //  0   60 - 06     CmsServiceRestoreBit  
                //  0   60 - 07     CmsPowerReportBit        
                //  0   61 - 00     CmsPowerRestoreBit  
                //  0   61 - 01     CmdMedicalReportBit 
                //  0   61 - 02     CmsMedicalRestoreBit
                //  0   61 - 03     CmsVideoEventsBit   
                uint CmsBits = 0;
                // The EventReport value is built from zero, so every bit not set here is cleared.
                // Burglary alarm report, fire alarm report and power restore together give 1 + 4 +
                // 256 = 261.
                string CmsBurglaryAlarmReportEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmReportEnabled");
                CmsBits = changeBitmap(CmsBits, CmsBurglaryAlarmReportEnabled, CmsBurglaryAlarmReportBit);
               
                string CmsBurglaryAlarmRestoreEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmRestoreEnabled");
                CmsBits = changeBitmap(CmsBits, CmsBurglaryAlarmRestoreEnabled, CmsBurglaryAlarmRestoreBit);
                
                string CmsArmDisarmReportEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsArmDisarmReportEnabled");
                CmsBits = changeBitmap(CmsBits, CmsArmDisarmReportEnabled, CmsArmDisarmReportBit);
                
                string CmdMedicalReportEnabled = readProgrammingGeneralValue(programmingDataSet, "CmdMedicalReportEnabled");
                CmsBits = changeBitmap(CmsBits, CmdMedicalReportEnabled, CmdMedicalReportBit);

                string CmsMedicalRestoreEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsMedicalRestoreEnabled");
                CmsBits = changeBitmap(CmsBits, CmsMedicalRestoreEnabled, CmsMedicalRestoreBit);
                
                string CmsServiceReportEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsServiceReportEnabled");
                CmsBits = changeBitmap(CmsBits, CmsServiceReportEnabled, CmsServiceReportBit);

                string CmsServiceRestoreEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsServiceRestoreEnabled");
                CmsBits = changeBitmap(CmsBits, CmsServiceRestoreEnabled, CmsServiceRestoreBit);

                string CmsFireAlarmReportEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmReportEnabled");
                CmsBits = changeBitmap(CmsBits, CmsFireAlarmReportEnabled, CmsFireAlarmReportBit);

                string CmsFireAlarmRestoreEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmRestoreEnabled");
                CmsBits = changeBitmap(CmsBits, CmsFireAlarmRestoreEnabled, CmsFireAlarmRestoreBit);

                string CmsVideoEventsEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsVideoEventsEnabled");
                CmsBits = changeBitmap(CmsBits, CmsVideoEventsEnabled, CmsVideoEventsBit);

                string CmsPowerReportEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsPowerReportEnabled");
                CmsBits = changeBitmap(CmsBits, CmsPowerReportEnabled, CmsPowerReportBit);

                string CmsPowerRestoreEnabled = readProgrammingGeneralValue(programmingDataSet, "CmsPowerRestoreEnabled");
                CmsBits = changeBitmap(CmsBits, CmsPowerRestoreEnabled, CmsPowerRestoreBit);

                // All twelve CMS flags end up in one EventReport number.
                writeSystemValue(config, "Configuration/CMS/CmsGenSettings/EventReport", CmsBits.ToString());   //Configuration/CMS/CmsGenSettings/EventReport


                // Two CMS entries, CMS1 and CMS2, each fed from general values prefixed Cms1 or
                // Cms2.
                for (int CmsNum = 1; CmsNum <= 2; CmsNum++)
                {
                    string path = "Configuration/CMS/CMS" + CmsNum.ToString();

                    // Mobile number, email and IP are copied as strings.
                    writeStringToConfig("Cms" + CmsNum.ToString() + "Mobile", config, path + "/Mobile");

                    writeStringToConfig("Cms" + CmsNum.ToString() + "Email", config, path + "/Email");

                    writeStringToConfig("Cms" + CmsNum.ToString() + "GprsIP", config, path + "/Ip");

                    // Port, protocol, backup mode and session open pass through the integer helper
                    // with no limits given here.
                    writeIntegerToConfig("Cms" + CmsNum.ToString() + "GprsPort", config, path + "/GprsPort");

                    writeIntegerToConfig("Cms" + CmsNum.ToString() + "Protocol", config, path + "/Protocol");

                    // The periodic test value is mapped through ConvertPerTestValueForWriting with
                    // the array from getPerTestAvailable; readCmsContacts uses
                    // ConvertPerTestValueForReading with the same array.
                    string PerTestValue = readProgrammingGeneralValue(programmingDataSet, "Cms" + CmsNum.ToString() + "PeriodicTest");
                    writeSystemValue(config, path + "/PeriodicTest", ConvertPerTestValueForWriting(PerTestValue, getPerTestAvailable()).ToString());

                    writeIntegerToConfig("Cms" + CmsNum.ToString() + "BackupMode", config,path + "/Backup");

                    writeIntegerToConfig("Cms" + CmsNum.ToString() + "SessionOpen", config, path + "/SessionOpen");
                }

                // The retries count is held to 3 to 255 and the retries delay to 5 to 255 when
                // written.
                writeIntegerToConfig("CmsRetriesCount", config, "Configuration/CMS/CmsGenSettings/RetriesIntervalTimeout", 3, 255);   //"Configuration/CMS/CmsGenSettings/RetriesIntervalTimeout" in Config.xml File 
                writeIntegerToConfig("CmsRetriesDelay", config, "Configuration/CMS/CmsGenSettings/RetriesDelayTimeout", 5, 255);      //"Configuration/CMS/CmsGenSettings/RetriesDelayTimeout" in Config.xml File

            }
            catch (Exception ex)
            {
                // Wrapped with this method's name; fields before the failure are already in
                // config.
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }
        /// <summary>
        /// Reads all the CMS settings from the XML document to the programming data set
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readCmsContacts(XmlDocument config, DataSet programmingDataSet)
        {
            base.ProgrammingDataSet = programmingDataSet;

            try
            {
                // Reads the account ID with the same limits the writer uses.
                readStringFromConfig("AccountID", config, "Configuration/CMS/CmsGenSettings/AcountID", 0, 4, false);     //"Configurtion/Cms/CmsGenSettings/AcountID" in Config.xml File

                // EventReport is read once, and all twelve flags are taken from it.
                uint CmsBits = readSystemBitmap(config, "Configuration/CMS/CmsGenSettings/EventReport");   //Configuration/CMS/CmsGenSettings/EventReport
                //Res Byt/Bit Bits
                //  0   60 - 00     CmsBurglaryAlarmReportBit             
                //  0   60 - 01     CmsBurglaryAlarmRestoreBit
                //  0   60 - 02     CmsFireAlarmReportBit            
                //  0   60 - 03     CmsFireAlarmRestoreBit       
                //  0   60 - 04     CmsArmDisarmReportBit     
                //  0   60 - 05     CmsServiceReportBit          
                //  0   60 - 06     CmsServiceRestoreBit  
                //  0   60 - 07     CmsPowerReportBit        
                //  0   61 - 00     CmsPowerRestoreBit  
                //  0   61 - 01     CmdMedicalReportBit 
                //  0   61 - 02     CmsMedicalRestoreBit
                //  0   61 - 03     CmsVideoEventsBit   

                bool CmsBurglaryAlarmReportEnabled = (CmsBits & (((ulong)1) << CmsBurglaryAlarmReportBit)) != 0 ? true : false;
                // CMS flags are stored as True or False from bool.ToString, without upper-casing.
                writeProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmReportEnabled", CmsBurglaryAlarmReportEnabled.ToString());
                
                bool CmsBurglaryAlarmRestoreEnabled = (CmsBits & (((ulong)1) << CmsBurglaryAlarmRestoreBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmRestoreEnabled", CmsBurglaryAlarmRestoreEnabled.ToString());
                
                bool CmsArmDisarmReportEnabled = (CmsBits & (((ulong)1) << CmsArmDisarmReportBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmsArmDisarmReportEnabled", CmsArmDisarmReportEnabled.ToString());
                
                bool CmdMedicalReportEnabled = (CmsBits & (((ulong)1) << CmdMedicalReportBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmdMedicalReportEnabled", CmdMedicalReportEnabled.ToString());

                bool CmsMedicalRestoreEnabled = (CmsBits & (((ulong)1) << CmsMedicalRestoreBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmsMedicalRestoreEnabled", CmsMedicalRestoreEnabled.ToString());
                
                bool CmsServiceReportEnabled = (CmsBits & (((ulong)1) << CmsServiceReportBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmsServiceReportEnabled", CmsServiceReportEnabled.ToString());

                bool CmsServiceRestoreEnabled = (CmsBits & (((ulong)1) << CmsServiceRestoreBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmsServiceRestoreEnabled", CmsServiceRestoreEnabled.ToString());

                bool CmsFireAlarmReportEnabled = (CmsBits & (((ulong)1) << CmsFireAlarmReportBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmReportEnabled", CmsFireAlarmReportEnabled.ToString());

                bool CmsFireAlarmRestoreEnabled = (CmsBits & (((ulong)1) << CmsFireAlarmRestoreBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmRestoreEnabled", CmsFireAlarmRestoreEnabled.ToString());
                
                bool CmsVideoEventsEnabled = (CmsBits & (((ulong)1) << CmsVideoEventsBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmsVideoEventsEnabled", CmsVideoEventsEnabled.ToString());
                
                bool CmsPowerReportEnabled = (CmsBits & (((ulong)1) << CmsPowerReportBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmsPowerReportEnabled", CmsPowerReportEnabled.ToString());

                bool CmsPowerRestoreEnabled = (CmsBits & (((ulong)1) << CmsPowerRestoreBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "CmsPowerRestoreEnabled", CmsPowerRestoreEnabled.ToString());

                // Reads CMS1 and CMS2 into the Cms1 and Cms2 general values, field for field
                // against the writer.
                for (int CmsNum = 1; CmsNum <= 2; CmsNum++)
                {
                    string path = "Configuration/CMS/CMS" + CmsNum.ToString();

                    readStringFromConfig("Cms" + CmsNum.ToString() + "Mobile", config, path + "/Mobile");        //"Configurtion/Cms/CMS1/Mobile" in Config.xml File

                    readStringFromConfig("Cms" + CmsNum.ToString() + "Email", config, path + "/Email");          //"Configurtion/Cms/CMS1/Email" in Config.xml File

                    readStringFromConfig("Cms" + CmsNum.ToString() + "GprsIP", config, path + "/Ip");            //"Configurtion/Cms/CMS1/Ip" in Config.xml File

                    readIntegerFromConfig("Cms" + CmsNum.ToString() + "GprsPort", config, path + "/GprsPort");    //"Configurtion/Cms/CMS1/GprsPort" in Config.xml File

                    readIntegerFromConfig("Cms" + CmsNum.ToString() + "Protocol", config, path + "/Protocol");    //"Configurtion/Cms/CMS1/Protocol" in Config.xml File

                    string PerValue = readSystemValue(config, path + "/PeriodicTest");
                    // ConvertPerTestValueForReading turns the stored number back into the DataSet
                    // form, using the same interval array as the writer.
                    writeProgrammingGeneralValue(programmingDataSet, "Cms" + CmsNum.ToString() + "PeriodicTest", ConvertPerTestValueForReading(PerValue, getPerTestAvailable()).ToString());

                    readIntegerFromConfig("Cms" + CmsNum.ToString() + "BackupMode", config, path + "/Backup");    //"Configurtion/Cms/CMS1/Backup" in Config.xml File

                    readIntegerFromConfig("Cms" + CmsNum.ToString() + "SessionOpen", config, path + "/SessionOpen");   //"Configuration/Cms/CMS1/SessionOpen"
                }

                // These two are read without the limits the writer applies.
                readIntegerFromConfig("CmsRetriesCount", config, "Configuration/CMS/CmsGenSettings/RetriesIntervalTimeout");   //"Configuration/CMS/CmsGenSettings/RetriesIntervalTimeout" in Config.xml File 
                
                readIntegerFromConfig("CmsRetriesDelay", config, "Configuration/CMS/CmsGenSettings/RetriesDelayTimeout");      //"Configuration/CMS/CmsGenSettings/RetriesDelayTimeout" in Config.xml File

            }
            catch (Exception ex)
            {
                // Wrapped with this method's name, as in the writer.
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }
        /// <summary>
        /// Writes all the communication settings from the programming data set to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeCommunication(XmlDocument config, DataSet programmingDataSet)
        {
            // Each communication field is copied as a string with no range arguments. SIM 1 and
            // SIM 2 settings use parallel paths under Algorithm/Sim1 and Algorithm/Sim2.
            base.ProgrammingDataSet = programmingDataSet;

            try
            {

                // writeProgrammingData calls this method only when ControlCommands is enabled, so
                // none of these nodes change otherwise.
                writeStringToConfig("GsmSimMode", config, "Configuration/System/GenSettings/Communication/ConfigurationType");

                writeStringToConfig("GsmOperatorCountry", config, "Configuration/System/GenSettings/Communication/Operator1/GsmOpCountry");

                writeStringToConfig("GsmOperatorName", config, "Configuration/System/GenSettings/Communication/Operator1/GsmOpName");

                writeStringToConfig("GsmBackupOperatorCountry", config, "Configuration/System/GenSettings/Communication/Operator2/GsmOpCountry");

                writeStringToConfig("GsmBackupOperatorName", config, "Configuration/System/GenSettings/Communication/Operator2/GsmOpName");

                // Operator 2's restore period and keep-alive are not written here.
                // writeSim2Configuration writes them, and writeProgrammingData calls it whatever
                // the enabled options.
                writeStringToConfig("Sim1MainSimRestore", config, "Configuration/System/GenSettings/Communication/Operator1/RestorePeriod");

                writeStringToConfig("Sim1KeepAlive", config, "Configuration/System/GenSettings/Communication/Operator1/KeepAliveInterval");

                writeStringToConfig("Sim1CsqLevel", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/CsqLevel");

                writeStringToConfig("Sim1CsqCounter", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/CsqCounter");

                writeStringToConfig("Sim1CregCgregTimeout", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/CregCgregTimeout");

                writeStringToConfig("Sim1JammingThreshold", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/JammingThreshold");

                writeStringToConfig("Sim1JammingCounter", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/JammingCounter");

                writeStringToConfig("Sim1TxFailureCms1", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/TxFailureCms1");

                writeStringToConfig("Sim1TxFailureCms2", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/TxFailureCms2");

                writeStringToConfig("Sim1SessionOpenNumOfRetries", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/SessionOpenNumOfRetries");

                writeStringToConfig("Sim1SessionOpenRetryTimeout", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/SessionOpenRetryTimeout");

                writeStringToConfig("Sim1SessionOpenRepeats", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/SessionOpenRepeats");

                writeStringToConfig("Sim1SessionOpenInterval", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/SessionOpenInterval");

                writeStringToConfig("Sim1SessionOpenPermission", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/SessionOpenPermission");

                writeStringToConfig("Sim2CsqLevel", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/CsqLevel");

                writeStringToConfig("Sim2CsqCounter", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/CsqCounter");

                writeStringToConfig("Sim2CregCgregTimeout", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/CregCgregTimeout");

                writeStringToConfig("Sim2JammingThreshold", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/JammingThreshold");

                writeStringToConfig("Sim2JammingCounter", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/JammingCounter");

                writeStringToConfig("Sim2TxFailureCms1", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/TxFailureCms1");

                writeStringToConfig("Sim2TxFailureCms2", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/TxFailureCms2");

                writeStringToConfig("Sim2SessionOpenNumOfRetries", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/SessionOpenNumOfRetries");

                writeStringToConfig("Sim2SessionOpenRetryTimeout", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/SessionOpenRetryTimeout");

                writeStringToConfig("Sim2SessionOpenRepeats", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/SessionOpenRepeats");

                writeStringToConfig("Sim2SessionOpenInterval", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/SessionOpenInterval");

                writeStringToConfig("Sim2SessionOpenPermission", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/SessionOpenPermission");

            }
            catch (Exception ex)
            {
                // Wrapped with this method's name; fields before the failure are already in
                // config.
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }
        /// <summary>
        /// Writes the sim 2 configuration from the programming data set to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        private void writeSim2Configuration(XmlDocument config, DataSet programmingDataSet)
        {

            // Depends on base.ProgrammingDataSet having been set by an earlier writer in
            // writeProgrammingData, because these helpers take no data set.
            writeStringToConfig("Sim2MainSimRestore", config, "Configuration/System/GenSettings/Communication/Operator2/RestorePeriod");

            writeStringToConfig("Sim2KeepAlive", config, "Configuration/System/GenSettings/Communication/Operator2/KeepAliveInterval");
        }
        /// <summary>
        /// Reads all the communication settings from the XML document to the programming data set
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readCommunication(XmlDocument config, DataSet programmingDataSet)
        {
            base.ProgrammingDataSet = programmingDataSet;

            try
            {

                // A single reader covers every communication value.
                readStringFromConfig("GsmSimMode", config, "Configuration/System/GenSettings/Communication/ConfigurationType");

                readStringFromConfig("GsmOperatorCountry", config, "Configuration/System/GenSettings/Communication/Operator1/GsmOpCountry");

                readStringFromConfig("GsmOperatorName", config, "Configuration/System/GenSettings/Communication/Operator1/GsmOpName");

                readStringFromConfig("GsmBackupOperatorCountry", config, "Configuration/System/GenSettings/Communication/Operator2/GsmOpCountry");

                readStringFromConfig("GsmBackupOperatorName", config, "Configuration/System/GenSettings/Communication/Operator2/GsmOpName");

                // Unlike the writer, the reader also covers Operator 2's restore period and
                // keep-alive, so one call to readCommunication fills every communication value;
                // readOperator relies on this.
                readStringFromConfig("Sim2MainSimRestore", config, "Configuration/System/GenSettings/Communication/Operator2/RestorePeriod");

                readStringFromConfig("Sim2KeepAlive", config, "Configuration/System/GenSettings/Communication/Operator2/KeepAliveInterval");

                readStringFromConfig("Sim1MainSimRestore", config, "Configuration/System/GenSettings/Communication/Operator1/RestorePeriod");

                readStringFromConfig("Sim1KeepAlive", config, "Configuration/System/GenSettings/Communication/Operator1/KeepAliveInterval");

                readStringFromConfig("Sim1CsqLevel", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/CsqLevel");

                readStringFromConfig("Sim1CsqCounter", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/CsqCounter");

                readStringFromConfig("Sim1CregCgregTimeout", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/CregCgregTimeout");

                readStringFromConfig("Sim1JammingThreshold", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/JammingThreshold");

                readStringFromConfig("Sim1JammingCounter", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/JammingCounter");

                readStringFromConfig("Sim1TxFailureCms1", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/TxFailureCms1");

                readStringFromConfig("Sim1TxFailureCms2", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/TxFailureCms2");

                readStringFromConfig("Sim1SessionOpenNumOfRetries", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/SessionOpenNumOfRetries");

                readStringFromConfig("Sim1SessionOpenRetryTimeout", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/SessionOpenRetryTimeout");

                readStringFromConfig("Sim1SessionOpenRepeats", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/SessionOpenRepeats");

                readStringFromConfig("Sim1SessionOpenInterval", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/SessionOpenInterval");

                readStringFromConfig("Sim1SessionOpenPermission", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim1/SessionOpenPermission");

                readStringFromConfig("Sim2CsqLevel", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/CsqLevel");

                readStringFromConfig("Sim2CsqCounter", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/CsqCounter");

                readStringFromConfig("Sim2CregCgregTimeout", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/CregCgregTimeout");

                readStringFromConfig("Sim2JammingThreshold", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/JammingThreshold");

                readStringFromConfig("Sim2JammingCounter", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/JammingCounter");

                readStringFromConfig("Sim2TxFailureCms1", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/TxFailureCms1");

                readStringFromConfig("Sim2TxFailureCms2", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/TxFailureCms2");

                readStringFromConfig("Sim2SessionOpenNumOfRetries", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/SessionOpenNumOfRetries");

                readStringFromConfig("Sim2SessionOpenRetryTimeout", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/SessionOpenRetryTimeout");

                readStringFromConfig("Sim2SessionOpenRepeats", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/SessionOpenRepeats");

                readStringFromConfig("Sim2SessionOpenInterval", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/SessionOpenInterval");

                readStringFromConfig("Sim2SessionOpenPermission", config, "Configuration/System/GenSettings/Communication/Algorithm/Sim2/SessionOpenPermission");

            }
            catch (Exception ex)
            {
                // Wrapped with this method's name, as in the other readers.
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }
        /// <summary>
        /// Writes all the custom operator settings from the programming data set to the XML document
        /// </summary>
        /// <param name="Oprs">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeCustomOperators(XmlDocument Oprs, DataSet programmingDataSet)
        {
            try
            {
                // Nothing is written unless OprsVersion is at least c_VersionOprsCO.
                if (!isCustomOperatorsEnabled(programmingDataSet))
                { return; }

                // Set only once the version check has passed, for the name-based helpers in
                // writeOprsData.
                base.ProgrammingDataSet = programmingDataSet;

                if (Oprs != null)
                {
                    // Exceptions raised while rebuilding are caught by the empty catch below and
                    // are not reported to the caller.
                    writeOprsData(Oprs);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Adds the custom operators if they do not exist
        /// </summary>
        /// <param name="Oprs">The Oprs.</param>
        private void addCustomOperatorsIfNotExist(XmlDocument Oprs)
        {
            // The Customization element, named CUSTOM, is created only when it is missing and only
            // if an Operators root exists. Without the root, the method returns before adding any
            // operator.
            if (Oprs.SelectSingleNode("Operators/Customization") == null)
            {
                if (Oprs.SelectSingleNode("Operators") == null)
                { return; }
                
                XmlElement Custom = Oprs.CreateElement("Customization");
                XmlAttribute nameAttribute = Oprs.CreateAttribute("name");
                nameAttribute.Value = "CUSTOM";
                Custom.Attributes.Append(nameAttribute);
                Oprs.SelectSingleNode("Operators").AppendChild(Custom);
            }

            // Then an OpN element is added for each number from 1 to base.customOperatorsCount
            // that is missing; existing operator nodes are left as they are.
            for(int OpIndex=1;OpIndex<=base.customOperatorsCount;OpIndex++)
            {
                if(Oprs.SelectSingleNode("Operators/Customization/Op" + OpIndex.ToString())==null)
                {
                    addCustomOperator(Oprs, OpIndex);
                }
            }
        }
        /// <summary>
        /// Adds a custom operator to the XML document
        /// </summary>
        /// <param name="Oprs">The Oprs XML document to modify.</param>
        /// <param name="CustomNumber">The custom operator number.</param>
        private void addCustomOperator(XmlDocument Oprs, int CustomNumber)
        {
            // Builds an OpN element with the placeholder name OPERATOR N, port 8080 and empty
            // children for every other field, and appends it at the end of Customization. A second
            // call with the same number appends another OpN.
            string customNumberStr = CustomNumber.ToString();

            // Makes sure the Customization parent exists before the new element is appended to it.
            addElemCustomization(Oprs);

            XmlNode node;

            XmlElement Op = Oprs.CreateElement("Op" + customNumberStr);
            node = Oprs.CreateElement("Name");
            node.InnerText = "OPERATOR " + customNumberStr;

            Op.AppendChild(node);
            Op.AppendChild(Oprs.CreateElement("Apn"));
            Op.AppendChild(Oprs.CreateElement("User"));
            Op.AppendChild(Oprs.CreateElement("Password"));
            Op.AppendChild(Oprs.CreateElement("Ip"));
            // 8080 is the default port; readCustomOperators also puts this value back for
            // operators without WAP2.
            node = Oprs.CreateElement("Port");
            node.InnerText = "8080";
            Op.AppendChild(node);
            Op.AppendChild(Oprs.CreateElement("Url"));
            Op.AppendChild(Oprs.CreateElement("GprsApn"));
            Op.AppendChild(Oprs.CreateElement("GprsUser"));
            Op.AppendChild(Oprs.CreateElement("GprsPassword"));
            Op.AppendChild(Oprs.CreateElement("GprsIp"));
            Op.AppendChild(Oprs.CreateElement("GprsDns1"));
            Op.AppendChild(Oprs.CreateElement("GprsDns2"));
            Op.AppendChild(Oprs.CreateElement("SmsAddr"));
            Op.AppendChild(Oprs.CreateElement("Opt"));

            // SelectSingleNode on this path assumes an Operators root, which addElemCustomization
            // also uses.
            Oprs.SelectSingleNode("Operators/Customization").AppendChild(Op);
        }

        /// <summary>
        /// Creates the CUSTOM Customization element under Operators when it is absent. It repeats
        /// the creation step of addCustomOperatorsIfNotExist but without the root check.
        /// </summary>
        private void addElemCustomization(XmlDocument Oprs)
        {
            if (Oprs.SelectSingleNode("Operators/Customization") == null)
            {
                XmlElement Custom = Oprs.CreateElement("Customization");
                XmlAttribute nameAttribute = Oprs.CreateAttribute("name");
                nameAttribute.Value = "CUSTOM";
                Custom.Attributes.Append(nameAttribute);
                Oprs.SelectSingleNode("Operators").AppendChild(Custom);
            }
        }
        /// <summary>
        /// Writes the custom operators data.
        /// </summary>
        /// <param name="Oprs">The Oprs XML document to modify.</param>
        private void writeOprsData(XmlDocument Oprs)
        {
            // The whole Customization element is removed first, so the operators document is
            // rebuilt from the DataSet, and any operator not written below disappears.
            removeCustomization(Oprs);

            string PrefixCustomOprs;
            string OprPrefix;
            uint OprOptVal;
            string ValMmsApn=string.Empty;
            string ValMmsGateway=string.Empty;
            string ValMmsServer=string.Empty;
            string ValSmsScAddr = string.Empty;

            // Operators 1 to base.customOperatorsCount; general values are named with the suffix
            // _N, such as OprsMmsApn_2.
            for (int OpCustomNum = 1; OpCustomNum <= base.customOperatorsCount; OpCustomNum++)
            {
                OprPrefix = OpCustomNum.ToString();
                PrefixCustomOprs = "Operators/Customization/Op" + OprPrefix + "/";
                // These three writes are made for the strings they return. At this point no OpN
                // node exists yet, because Customization was just removed.
                ValMmsApn = writeStringToConfig("OprsMmsApn_" + OprPrefix, Oprs, PrefixCustomOprs + "Apn", 0, 100, false);
                ValMmsGateway = writeStringToConfig("OprsMmsGateway_" + OprPrefix, Oprs, PrefixCustomOprs + "Ip", 0, 100, false);
                ValMmsServer = writeStringToConfig("OprsMmsServer_" + OprPrefix, Oprs, PrefixCustomOprs + "Url", 0, 100, false);

                // An operator is kept only when the MMS APN, gateway and server are all non-empty.
                // Otherwise no OpN element is created, and the other operators keep their numbers,
                // so Op1 and Op3 can exist without Op2.
                if (!ValMmsApn.Equals(string.Empty) && !ValMmsGateway.Equals(string.Empty) && !ValMmsServer.Equals(string.Empty))
                { 
                    // The node is created first, and then every field is written into it,
                    // including the three already checked.
                    addCustomOperator(Oprs, OpCustomNum); 

                    // All operator fields pass 0 and 100 with false as the last argument, and
                    // readCustomOperators uses the same values.
                    writeStringToConfig("OprsName_" + OprPrefix, Oprs, PrefixCustomOprs + "Name", 0, 100, false);
                    writeStringToConfig("OprsMmsApn_" + OprPrefix, Oprs, PrefixCustomOprs + "Apn", 0, 100, false);
                    writeStringToConfig("OprsMmsGateway_" + OprPrefix, Oprs, PrefixCustomOprs + "Ip", 0, 100, false);
                    writeStringToConfig("OprsMmsServer_" + OprPrefix, Oprs, PrefixCustomOprs + "Url", 0, 100, false);
                    writeStringToConfig("OprsMmsUserName_" + OprPrefix, Oprs, PrefixCustomOprs + "User", 0, 100, false);
                    writeStringToConfig("OprsMmsPassword_" + OprPrefix, Oprs, PrefixCustomOprs + "Password", 0, 100, false);
                    writeStringToConfig("OprsMmsPort_" + OprPrefix, Oprs, PrefixCustomOprs + "Port", 0, 100, false);

                    writeStringToConfig("OprsGprsApn_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsApn", 0, 100, false);
                    writeStringToConfig("OprsGprsUserName_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsUser", 0, 100, false);
                    writeStringToConfig("OprsGprsPassword_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsPassword", 0, 100, false);
                    writeStringToConfig("OprsGprsGateway_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsIp", 0, 100, false);
                    writeStringToConfig("OprsGprsDns1_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsDns1", 0, 100, false);
                    writeStringToConfig("OprsGprsDns2_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsDns2", 0, 100, false);

                    // An empty SMS centre address is stored as 0, and readCustomOperators turns 0
                    // back into empty text.
                    ValSmsScAddr= readProgrammingGeneralValue(ProgrammingDataSet, "OprsSmsScAddr_" + OprPrefix);
                    if (ValSmsScAddr.Equals(string.Empty)) ValSmsScAddr = "0";

                    writeSystemValue(Oprs, PrefixCustomOprs + "SmsAddr",ValSmsScAddr);

                    // Opt starts at 0, and each flag that parses as true sets its bit; text that
                    // Boolean.Parse rejects leaves the bit clear. WAP2 alone gives 2, secured
                    // alone gives 1, and both give 3.
                    OprOptVal = 0;
                    try
                    {
                        if (Boolean.Parse(readProgrammingGeneralValue(ProgrammingDataSet, "OprsWap2_" + OprPrefix)))
                            OprOptVal |= ((uint)1 << (int)CustomOpersOpt.Wap2);
                    }
                    catch
                    { }

                    try
                    {
                        if (Boolean.Parse(readProgrammingGeneralValue(ProgrammingDataSet, "OprsSecuredNetwork_" + OprPrefix)))
                            OprOptVal |= ((uint)1 << (int)CustomOpersOpt.Secured);
                    }
                    catch
                    { }

                    // Written as the decimal text of the option bits.
                    writeSystemValue(Oprs, PrefixCustomOprs + "Opt", OprOptVal.ToString());

                }
            }
        }
        /// <summary>
        /// Removes the customization settings from the operators file.
        /// </summary>
        /// <param name="Oprs">The Oprs.</param>
        private void removeCustomization(XmlDocument Oprs)
        {
            try
            {
                // Errors while removing, such as a missing Operators root, are caught and ignored.
                XmlNode customOprsNode = Oprs.SelectSingleNode("Operators/Customization");
                if (customOprsNode != null)
                    Oprs.SelectSingleNode("Operators").RemoveChild(customOprsNode);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Determines whether custom operators are enabled or not.
        /// </summary>
        /// <returns>True if enabled.</returns>
        public override bool isCustomOperatorsEnabled(DataSet programmingDataSet)
        {
            try
            {
                // A missing or non-numeric OprsVersion makes int.Parse throw, and the catch
                // answers false. "3" gives false, while "4" or higher gives true.
                return int.Parse(readProgrammingGeneralValue(programmingDataSet, "OprsVersion")) >= c_VersionOprsCO;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Determines whether to disconnect after disarm.
        /// </summary>
        /// <returns>True when its required.</returns>
        public override bool isDisconnectAfterDisarm()
        {
            // Always true for this version.
            return true;
        }
        /// <summary>
        /// Reads all the custom operator settings from the XML document to the programming data set
        /// </summary>
        /// <param name="Oprs">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readCustomOperators(XmlDocument Oprs,DataSet programmingDataSet)
        {
            // Returns at once for a null document, which readConfigValues passes when
            // ControlCommands is off.
            if (Oprs == null)
                return;

            base.ProgrammingDataSet = programmingDataSet;

            string PrefixCustomOprs;
            string OprPrefix;
            uint OprOptVal;
            string ValSmsScAddr = string.Empty;

            try
            {
                // Reads operators 1 to customOperatorsCount from OpN paths, using the _N suffixes
                // that writeOprsData uses.
                for (int OpCustomNum = 1; OpCustomNum <= base.customOperatorsCount; OpCustomNum++)
                {
                    OprPrefix = OpCustomNum.ToString();
                    PrefixCustomOprs = "Operators/Customization/Op" + OprPrefix + "/";

                    // Each field uses the same limits as the writer.
                    readStringFromConfig("OprsName_" + OprPrefix, Oprs, PrefixCustomOprs + "Name", 0, 100, false);

                    readStringFromConfig("OprsMmsApn_" + OprPrefix, Oprs, PrefixCustomOprs + "Apn", 0, 100, false);
                    readStringFromConfig("OprsMmsUserName_" + OprPrefix, Oprs, PrefixCustomOprs + "User", 0, 100, false);
                    readStringFromConfig("OprsMmsPassword_" + OprPrefix, Oprs, PrefixCustomOprs + "Password", 0, 100, false);
                    readStringFromConfig("OprsMmsGateway_" + OprPrefix, Oprs, PrefixCustomOprs + "Ip", 0, 100, false);
                    readStringFromConfig("OprsMmsPort_" + OprPrefix, Oprs, PrefixCustomOprs + "Port", 0, 100, false);
                    readStringFromConfig("OprsMmsServer_" + OprPrefix, Oprs, PrefixCustomOprs + "Url", 0, 100, false);

                    readStringFromConfig("OprsGprsApn_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsApn", 0, 100, false);
                    readStringFromConfig("OprsGprsUserName_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsUser", 0, 100, false);
                    readStringFromConfig("OprsGprsPassword_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsPassword", 0, 100, false);
                    readStringFromConfig("OprsGprsGateway_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsIp", 0, 100, false);
                    readStringFromConfig("OprsGprsDns1_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsDns1", 0, 100, false);
                    readStringFromConfig("OprsGprsDns2_" + OprPrefix, Oprs, PrefixCustomOprs + "GprsDns2", 0, 100, false);

                    ValSmsScAddr = readSystemValue(Oprs, PrefixCustomOprs + "SmsAddr");
                    // The reverse of the writer's empty-to-0 rule, so an address of 0 appears
                    // empty in the DataSet.
                    if (ValSmsScAddr.Equals("0")) ValSmsScAddr = string.Empty;

                    writeProgrammingGeneralValue(ProgrammingDataSet, "OprsSmsScAddr_" + OprPrefix, ValSmsScAddr);

                    // Opt text that does not parse as a uint counts as 0, so both flags become
                    // False.
                    if (!uint.TryParse(readSystemValue(Oprs, PrefixCustomOprs + "Opt"), out OprOptVal)) OprOptVal = 0;
                    writeProgrammingGeneralValue(ProgrammingDataSet, "OprsWap2_" + OprPrefix, ((OprOptVal & ((uint)1 << (int)CustomOpersOpt.Wap2)) != 0).ToString());
                    // After the flags are stored, the WAP2 flag is read back. When it is False,
                    // the port just read is overwritten with 8080, so an operator without WAP2
                    // always shows port 8080 in the DataSet.
                    writeProgrammingGeneralValue(ProgrammingDataSet, "OprsSecuredNetwork_" + OprPrefix, ((OprOptVal & ((uint)1 << (int)CustomOpersOpt.Secured)) != 0).ToString());

                    //set default port of custom operators if not Wap2
                    if (readProgrammingGeneralValue(ProgrammingDataSet, "OprsWap2_" + OprPrefix).ToLower().Equals("false"))
                        writeProgrammingGeneralValue(ProgrammingDataSet, "OprsMmsPort_" + OprPrefix, "8080");
                }
            }
            catch (Exception ex)
            {
                // Wrapped with this method's name; operators before the failure are already
                // filled.
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }

        }
        /// <summary>
        /// Reads the countries and operators from the operators XML document
        /// </summary>
        /// <param name="a_Countries">The countries.</param>
        /// <param name="a_Operators">The operators.</param>
        /// <param name="a_OprsVersion">The Oprs version</param>
        /// <returns>The Oprs from all devices as a XML document</returns>
        public override XmlDocument readCountriesAndOperators(ref List<string> a_Countries, ref Dictionary<string, List<string>> a_Operators, ref string a_OprsVersion)
        {
            // The base reader fills the country and operator lists and the version text; a null
            // document means nothing more is added.
            XmlDocument CustomOprsXml = base.readCountriesAndOperators(ref a_Countries, ref a_Operators, ref a_OprsVersion);

            XmlNode CustomOprs = null;

            if (CustomOprsXml != null)
            {
                // int.Parse throws when the version text is not numeric, and there is no catch
                // here. From version 4 on, the CUSTOM group is ensured and added as a country with
                // an empty operator list.
                if (int.Parse(a_OprsVersion) >= c_VersionOprsCO)
                {
                    addCustomOperatorsIfNotExist(CustomOprsXml);

                    // The name attribute of the last child of Operators becomes the new country
                    // entry, and the operator list under that name is set to a new empty list.
                    CustomOprs = CustomOprsXml.SelectSingleNode("Operators").LastChild;
                    a_Countries.Add(CustomOprs.Attributes["name"].Value);
                    a_Operators[CustomOprs.Attributes["name"].Value] = new List<string>();
                }
            }
            
            // The returned document may now contain the added Customization nodes.
            return CustomOprsXml;
        }
        /// <summary>
        /// Loads the custom operators from the Operators file.
        /// </summary>
        /// <param name="FileName">The Operators file name.</param>
        /// <param name="programmingDataSet">The programming data.</param>
        public override void loadCustomOperators(string FileName, DataSet programmingDataSet)
        {
            // The file is parsed, given the CUSTOM group and operator nodes if they are missing,
            // and then read into the DataSet; the reader is closed only after reading has
            // finished.
            XmlReader reader = XmlReader.Create(FileName);
            XmlDocument Oprs = new XmlDocument();
            Oprs.Load(reader);
            addCustomOperatorsIfNotExist(Oprs);
            readCustomOperators(Oprs, programmingDataSet);
            reader.Close();
        }
        /// <summary>
        /// Saves the custom operators to file.
        /// </summary>
        /// <param name="FileName">The Operators file name.</param>
        /// <param name="programmingDataSet">The programming data.</param>
        public override void saveCustomOperators(string FileName, DataSet programmingDataSet)
        {
            // A fresh document with only an Operators root is built, so the saved file holds only
            // custom operators. When custom operators are not enabled, writeCustomOperators
            // returns early and the file holds an empty Operators element.
            XmlDocument Oprs=new XmlDocument();

            XmlNode node=Oprs.CreateElement("Operators");
            Oprs.AppendChild(node);

            writeCustomOperators(Oprs, programmingDataSet);

            // Written indented and otherwise with default writer settings, unlike the upload in
            // writeProgrammingData, which leaves out the declaration.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(FileName, settings);

            //write the xml file on the disk
            Oprs.WriteTo(writer);
            writer.Flush();
            writer.Close();
        }
        /// <summary>
        /// Writes all the system options from the programming data set to the XML document
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void writeSystemOptions(XmlDocument config, DataSet programmingDataSet)
        {
            base.ProgrammingDataSet = programmingDataSet;

            try
            {
                // Three trigger types, Trigger1 to Trigger3, each from the general value
                // TriggerNType.
                for (int TriggerIndexProgramming = 1; TriggerIndexProgramming <= 3; TriggerIndexProgramming++)      //"Configuration/Triggers/Trigger1/Type" in Config.xml File
                {
                    writeIntegerToConfig("Trigger" + TriggerIndexProgramming.ToString() + "Type", config, "Configuration/Triggers/Trigger"+ TriggerIndexProgramming.ToString() + "/Type");
                }

                // SystemType is written here from the DataSet, and again below after the DataSet
                // value has been replaced by SystemType.getActive(), so the second write decides
                // the stored type.
                writeIntegerToConfig("SystemType", config, "Configuration/System/GenSettings/Type");                                            //"Configurtion/System/GenSettings/Type" in Config.xml File 

                writeIntegerToConfig("SystemLanguage", config, "Configuration/System/GenSettings/ActiveLanguage");                             //"Configuration/System/GenSettings/ActiveLanguage" in Config.xml File

                // This also changes the DataSet itself, so the caller's SystemType value becomes
                // the active type.
                writeProgrammingGeneralValue(ProgrammingDataSet, "SystemType", "" + (int)SystemType.getActive());
                writeIntegerToConfig("SystemType", config, "Configuration/System/GenSettings/Type");                                            //"Configurtion/System/GenSettings/Type" in Config.xml File 

                //PGM/Siren out configuration
                writeIntegerToConfig("Pgm1TriggerUpon", config, "Configuration/PgmOutputs/Pgm1/TriggerUpon");                             //"Configuration/PgmOutputs/Pgm1/TriggerUpon"  in Config.xml File 
                // PGM 1 trigger, output type and pulse width are plain integers with no limits
                // given.
                writeIntegerToConfig("Pgm1OutputType", config, "Configuration/PgmOutputs/Pgm1/Type");                                     //"Configuration/PgmOutputs/Pgm1/Type" in Config.xml File
                writeIntegerToConfig("Pgm1PulseWidth", config, "Configuration/PgmOutputs/Pgm1/Pulse");                                    //"Configuration/PgmOutputs/Pgm1/Pulse" in Config.xml File
                
                // Entry delay, exit delay and entry/exit tones are copied as integers.
                writeIntegerToConfig("SysOptionsEntryDelay", config, "Configuration/System/GenSettings/EntryDelay");                      //"Configuration/System/GenSettings/EntryDelay" in Config.xml File
                writeIntegerToConfig("SysOptionsExitDelay", config, "Configuration/System/GenSettings/ExitDelay");                        //"Configuration/System/GenSettings/ExitDelay" in Config.xml File
                writeIntegerToConfig("SysOptionsEntryExitTones", config, "Configuration/System/GenSettings/EntryExitTones");              //"Configuration/System/GenSettings/EntryExitTones" in Config.xml File

                //Res Byt/Bit Bits
                // 0   29 - 00                  SysOptionsForceArmEnabled
                // 0   29 - 01                  OneKeyArmingEnableds 
                // 0   29 - 02                  WirelessKeypadOnly                   
                uint systemSettingsOptionValue = 0;

                // ArmDisarmOpt is rebuilt from zero out of three flags. The general value name is
                // SysOptionsForcedArmEnabled, with a d.
                string forcedArmEnabled = readProgrammingGeneralValue(programmingDataSet, "SysOptionsForcedArmEnabled");
                systemSettingsOptionValue = changeBitmap(systemSettingsOptionValue, forcedArmEnabled, SystemOptionsForceArmBit);

                string oneKeyArmingEnabled = readProgrammingGeneralValue(programmingDataSet, "SysOptionsOneKeyArmingEnabled");
                systemSettingsOptionValue = changeBitmap(systemSettingsOptionValue, oneKeyArmingEnabled, SystemOptionsOneKeyArmingBit);
                
                string WirelessKeypadOnly = readProgrammingGeneralValue(programmingDataSet, "SysOptionsWirelessKeypadOnly");
                systemSettingsOptionValue = changeBitmap(systemSettingsOptionValue, WirelessKeypadOnly, SystemOptionsWirelessKeypadOnlyBit);
                
                writeSystemValue(config, "Configuration/System/GenSettings/ArmDisarmOpt", systemSettingsOptionValue.ToString());   //"Configuration/System/GenSettings/ArmDisarmOpt"

                // Remote access mode and the two timeouts are plain integers.
                writeIntegerToConfig("RemoteAccessMode", config, "Configuration/System/GenSettings/RemoteAccessMode");                                      //"Configuration/System/GenSettings/RemoteAccessMode" in Config.xml File 
                writeIntegerToConfig("SysOptionsConnectionTimeout", config, "Configuration/System/GenSettings/ConnectionTimeout");                          //"Configuration/System/GenSettings/ConnectionTimeout" in Config.xml File 
                writeIntegerToConfig("SysOptionsPasswordRestoreTimeout", config, "Configuration/System/GenSettings/PasswordRestoreTimeout");                 //"Configuration/System/GenSettings/PasswordRestoreTimeout" in Config.xml File

                //Res Byt/Bit Bits
                // 0   31 - 00                  BackupBatteryDisconnected
                // 0   31 - 01                  AcLoss 
                // 0   31 - 02                  SupervisionLoss  
                // 0   31 - 03                  SimFaults                
                uint ArmOverridingOpt = 0;

                // ArmOverridingOpt is likewise rebuilt from zero out of four flags.
                string BackupBatteryDisconnectedEnabled = readProgrammingGeneralValue(programmingDataSet, "BackupBatteryDisconnected");
                ArmOverridingOpt = changeBitmap(ArmOverridingOpt, BackupBatteryDisconnectedEnabled, OpBackupBatteryDisconnectedBit);
                
                string AcLossEnabled = readProgrammingGeneralValue(programmingDataSet, "AcLoss");
                ArmOverridingOpt = changeBitmap(ArmOverridingOpt, AcLossEnabled, OpAcLossBit);

                string SupervisionLossEnabled = readProgrammingGeneralValue(programmingDataSet, "SupervisionLoss");
                ArmOverridingOpt = changeBitmap(ArmOverridingOpt, SupervisionLossEnabled, OpSupervisionLossBit);

                string SimFaultsEnabled = readProgrammingGeneralValue(programmingDataSet, "SimFaults");
                ArmOverridingOpt = changeBitmap(ArmOverridingOpt, SimFaultsEnabled, OpSimFaultsBit);
                
                // Written as one decimal number holding the four override bits.
                writeSystemValue(config, "Configuration/System/GenSettings/ArmOverridingOpt", ArmOverridingOpt.ToString());   //"Configuration/System/GenSettings/ArmOverridingOpt"
                
                // PermissionOptions is passed as a single integer and is not split into bits here.
                writeIntegerToConfig("PermissionOptions", config, "Configuration/System/GenSettings/PermissionOptions");     //"Configuration/System/GenSettings/PermissionOptions" in Config.xml File

            }
            catch (Exception ex)
            {
                // Wrapped with this method's name; settings before the failure are already in
                // config.
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }
        /// <summary>
        /// Reads all the system options from the XML document to the programming data set
        /// </summary>
        /// <param name="config">The XML document of the file to modify</param>
        /// <param name="programmingDataSet">The programming data</param>
        protected override void readSystemOptions(XmlDocument config, DataSet programmingDataSet)
        {
            base.ProgrammingDataSet = programmingDataSet;

            try
            {
                // The reader mirrors the writer, except that SystemType is read once and not
                // replaced by the active type.
                for (int TriggerIndexProgramming = 1; TriggerIndexProgramming <= 3; TriggerIndexProgramming++)      //"Configuration/Triggers/Trigger1/Type" in Config.xml File
                    readIntegerFromConfig("Trigger"+TriggerIndexProgramming.ToString() + "Type", config, "Configuration/Triggers/Trigger" + TriggerIndexProgramming.ToString() + "/Type");

                readIntegerFromConfig("SystemType", config, "Configuration/System/GenSettings/Type");                                               //"Configurtion/System/GenSettings/Type" in Config.xml File 

                readIntegerFromConfig("SystemLanguage", config, "Configuration/System/GenSettings/ActiveLanguage");                                  //"Configuration/System/GenSettings/ActiveLanguage" in Config.xml File

                //PGM/Siren out configuration
                readIntegerFromConfig("Pgm1TriggerUpon", config, "Configuration/PgmOutputs/Pgm1/TriggerUpon");                                       //"Configuration/PgmOutputs/Pgm1/TriggerUpon"  in Config.xml File 
                readIntegerFromConfig("Pgm1OutputType", config, "Configuration/PgmOutputs/Pgm1/Type");                                               //"Configuration/PgmOutputs/Pgm1/Type" in Config.xml File
                readIntegerFromConfig("Pgm1PulseWidth", config, "Configuration/PgmOutputs/Pgm1/Pulse");                                              //"Configuration/PgmOutputs/Pgm1/Pulse" in Config.xml File
                
                readIntegerFromConfig("SysOptionsEntryDelay", config, "Configuration/System/GenSettings/EntryDelay");                       //"Configuration/System/GenSettings/EntryDelay" in Config.xml File
                readIntegerFromConfig("SysOptionsExitDelay", config, "Configuration/System/GenSettings/ExitDelay");                         //"Configuration/System/GenSettings/ExitDelay" in Config.xml File
                readIntegerFromConfig("SysOptionsEntryExitTones", config, "Configuration/System/GenSettings/EntryExitTones");               //"Configuration/System/GenSettings/EntryExitTones" in Config.xml File
                
                //Res Byt/Bit Bits
                // 0   29 - 00                  SysOptionsForceArmEnabled
                // 0   29 - 01                  OneKeyArmingEnableds
                // 0   29 - 02                  WirelessKeypadOnly
                uint systemSettingsOptionValue = readSystemBitmap(config, "Configuration/System/GenSettings/ArmDisarmOpt");  //"Configuration/System/GenSettings/ArmDisarmOpt"
                
                // ArmDisarmOpt flags are written with bool.ToString, True or False.
                bool SysOptionsForceArmEnabled = (systemSettingsOptionValue & (((ulong)1) << SystemOptionsForceArmBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "SysOptionsForcedArmEnabled", SysOptionsForceArmEnabled.ToString());

                bool SysOptionsOneKeyArmingEnabled = (systemSettingsOptionValue & (((ulong)1) << SystemOptionsOneKeyArmingBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "SysOptionsOneKeyArmingEnabled", SysOptionsOneKeyArmingEnabled.ToString());
                
                bool SysOptionsWirelessKeypadOnly = (systemSettingsOptionValue & (((ulong)1) << SystemOptionsWirelessKeypadOnlyBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "SysOptionsWirelessKeypadOnly", SysOptionsWirelessKeypadOnly.ToString());

                readIntegerFromConfig("RemoteAccessMode", config, "Configuration/System/GenSettings/RemoteAccessMode");                                //"Configuration/System/GenSettings/RemoteAccessMode" in Config.xml File 
                readIntegerFromConfig("SysOptionsConnectionTimeout", config, "Configuration/System/GenSettings/ConnectionTimeout");                    //"Configuration/System/GenSettings/ConnectionTimeout" in Config.xml File 
                readIntegerFromConfig("SysOptionsPasswordRestoreTimeout", config, "Configuration/System/GenSettings/PasswordRestoreTimeout");          //"Configuration/System/GenSettings/PasswordRestoreTimeout" in Config.xml File

                //Res Byt/Bit Bits
                // 0   31 - 00                  BackupBatteryDisconnected
                // 0   31 - 01                  AcLoss 
                // 0   31 - 02                  SupervisionLoss                  
                // 0   31 - 03                  SimFaults 
                
                uint ArmOverridingOpt = readSystemBitmap(config, "Configuration/System/GenSettings/ArmOverridingOpt");      //"Configuration/System/GenSettings/ArmOverridingOpt"

                // Override flags use the same bit numbers as the writer and are stored as True or
                // False.
                bool BackupBatteryDisconnectedEnabled = (ArmOverridingOpt & (((ulong)1) << OpBackupBatteryDisconnectedBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "BackupBatteryDisconnected", BackupBatteryDisconnectedEnabled.ToString());

                bool AcLossEnabled = (ArmOverridingOpt & (((ulong)1) << OpAcLossBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "AcLoss", AcLossEnabled.ToString());
               
                bool SupervisionLossEnabled = (ArmOverridingOpt & (((ulong)1) << OpSupervisionLossBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "SupervisionLoss", SupervisionLossEnabled.ToString());

                bool SimFaultsEnabled = (ArmOverridingOpt & (((ulong)1) << OpSimFaultsBit)) != 0 ? true : false;
                writeProgrammingGeneralValue(programmingDataSet, "SimFaults", SimFaultsEnabled.ToString());
                
                // Read back as one integer, as the writer stores it.
                readIntegerFromConfig("PermissionOptions", config, "Configuration/System/GenSettings/PermissionOptions");           //"Configuration/System/GenSettings/PermissionOptions" in Config.xml File

            }
            catch (Exception ex)
            {
                // Wrapped with this method's name, as in the writer.
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }
        /// <summary>
        /// Writes the programming data to the panel.
        /// </summary>
        /// <param name="programmingDataSet">The programming data.</param>
        /// <param name="reconnectionEnabled">If reconnection is enabled or not.</param>
        public override bool writeProgrammingData(DataSet programmingDataSet,bool reconnectionEnabled)
        {
            // Returns false when there is no connection manager, when a source document cannot be
            // obtained, or when any upload step fails.
            bool ret = false;
            
            if (m_ConnectionManager != null)
            {
                try
                {
                    Console.WriteLine("{0:T}: " + "Plugin read files before writing", DateTime.Now);

                    // Config and passwords are fetched first. A null from either returns false
                    // before programming mode is entered, so there is nothing to abort.
                    XmlDocument config = getConfigXml();
                    if (config == null)
                    {
                        return false;
                    }

                    XmlDocument passwords = getPasswordsXml();
                    if (passwords == null) 
                    {
                        return false;
                    }

                    // The enabled options decide whether the operators file and the communication
                    // settings take part in this write.
                    BitArray enabledOptions = m_ConnectionManager.getEnabledOptions();
                    
                    // Writers run in this order against the in-memory documents only; nothing
                    // reaches the panel until the uploads below. writeZones runs before the wired
                    // and video writers, which change their own ZoneEnable bits directly.
                    writeZones(config, programmingDataSet);
                    writeWiredZones(config, programmingDataSet);
                    writeVideoZones(config, programmingDataSet);
                    writeKeyfobs(config, programmingDataSet);
                    writePanicButtons(config, programmingDataSet);
                    writeSirens(config, programmingDataSet);
                    writePasswords(config, passwords,programmingDataSet);
                    writeUserContacts(config, programmingDataSet);
                    writeUserOptions(config, programmingDataSet);
                    writeCmsContacts(config, programmingDataSet);

                    XmlDocument Oprs = null;
                    // Only with ControlCommands enabled is the operators document fetched,
                    // communication written and the custom operators rebuilt. A null operators
                    // document returns false before programming mode.
                    if (enabledOptions[(int)ConnectionEnabledOptions.ControlCommands])
                    { 
                        Oprs = getOprsXml();
                        if (Oprs == null)
                        {
                            return false;
                        }

                        writeCommunication(config, programmingDataSet);
                        writeCustomOperators(Oprs, programmingDataSet);
                    }
                    // Operator 2's restore period and keep-alive are written in every case.
                    writeSim2Configuration(config, programmingDataSet);
                    writeSystemOptions(config, programmingDataSet);

                    Console.WriteLine("{0:T}: plugin. Write system files", DateTime.Now);

                    // From here on, any failure must end in AbortProgramming. The uploads go
                    // config.xml, then pswds.xml, then Oprs.xml when allowed, and each one runs
                    // only if the previous one succeeded.
                    m_ConnectionManager.EnterProgramming();

                    bool success;
                    string systemPath;
                    try
                    {
                        systemPath = m_ConnectionManager.getSystemPath();

                        // The encoding named in the declaration is replaced with
                        // getSystemEncoding() before saving; the same is done for the passwords
                        // document.
                        checkXmlDeclaration(config);
                        success = base.saveXmlFile(config, systemPath + "config.xml", true);

                        if (success)
                        {
                            checkXmlDeclaration(passwords);

                            MemoryStream memStreamPswds = new MemoryStream();

                            // The passwords document is saved to memory and rewound to position 0,
                            // because after Save the stream position is at its end.
                            passwords.Save(memStreamPswds);
                            memStreamPswds.Seek(0, SeekOrigin.Begin);
                            success = m_ConnectionManager.WriteFile(systemPath + "pswds.xml", memStreamPswds);
                        }


                        // Oprs.xml is uploaded only when ControlCommands is on and OprsVersion
                        // allows custom operators. Oprs is non-null here because the same option
                        // check decided whether it was fetched.
                        if (success && enabledOptions[(int)ConnectionEnabledOptions.ControlCommands] && isCustomOperatorsEnabled(programmingDataSet))
                        {
                            MemoryStream memStreamOprs = new MemoryStream();
                            // Written without an XML declaration and with empty indent characters,
                            // so each element starts on its own line with no leading spaces.
                            XmlWriterSettings settings = new XmlWriterSettings();
                            settings.Indent = true;
                            settings.IndentChars = string.Empty;
                            settings.OmitXmlDeclaration = true;  

                            XmlWriter writer = XmlWriter.Create(memStreamOprs, settings);
                            Oprs.WriteTo(writer);
                            writer.Flush();
                            writer.Close();

                            memStreamOprs.Seek(0, SeekOrigin.Begin);
                            success = m_ConnectionManager.WriteFile(systemPath + "Oprs.xml", memStreamOprs);
                        }


                        if (success)
                        {
                            Console.WriteLine("{0:T}: plugin. Commiting files", DateTime.Now);

                            // CommitProgramming receives the caller's reconnection flag, and its
                            // result becomes the final outcome.
                            success = m_ConnectionManager.CommitProgramming(reconnectionEnabled);
                        }
                    }
                    catch
                    {
                        // Any exception during the uploads counts as a failure and leads to the
                        // abort below.
                        success = false;
                    }

                    ret = success;

                    // A failed upload or commit calls AbortProgramming, and the method returns
                    // false.
                    if (!success)				//Failed
                    {
                        Console.WriteLine("{0:T}: plugin. Aborting write", DateTime.Now);

                        m_ConnectionManager.AbortProgramming();

                        ret = false;
                    }
                }
                catch
                {
                    // Exceptions from the writers, or from AbortProgramming itself, end here with
                    // false. A writer exception happens before programming mode is entered, so
                    // nothing is aborted in that case.
                    ret = false;
                }
            }//if connectionManager

            return ret;
        }
        /// <summary>
        /// Reads the programming data from the panel.
        /// </summary>
        /// <param name="programmingDataSet">The programming data.</param>
        public override bool readProgrammingData(DataSet programmingDataSet)
        {
            // Returns true only when every needed document was fetched and readConfigValues
            // finished. Exceptions are swallowed and give false, but values already filled stay in
            // the DataSet.
            bool ret = false;
            if (m_ConnectionManager != null)
            {
                try
                {
                    Console.WriteLine("{0:T}: Plugin read files", DateTime.Now);

                    XmlDocument config = getConfigXml();
                    if (config == null)
                    {
                        return false;
                    }

                    XmlDocument passwords = getPasswordsXml();
                    if (passwords == null)
                    {
                        return false;
                    }

                    // Oprs stays null when ControlCommands is off; readCustomOperators then
                    // returns at once.
                    XmlDocument Oprs=null;
                    BitArray enabledOptions = m_ConnectionManager.getEnabledOptions();
                    if (enabledOptions[(int)ConnectionEnabledOptions.ControlCommands])
                    {
                        Oprs = getOprsXml();
                        if (Oprs == null)
                        {
                            return false;
                        }
                    }

                    // Fills the DataSet in the readers' fixed order from the fetched documents.
                    readConfigValues(config, passwords,Oprs, programmingDataSet);

                    ret = true;
                }
                catch
                {

                }
            }//if connectionManager

            return ret;
        }
        /// <summary>
        /// Reads the default programming data.
        /// </summary>
        /// <param name="programmingDataSet">The programming data.</param>
        /// <param name="Language">The language of the default values.</param>
        public override bool readDefaultProgrammingData(DataSet programmingDataSet, string Language)
        {
            // Needs no connection: all three documents come from the embedded resources, and a
            // missing document or any exception gives false.
            bool ret = false;
            try
            {
                Console.WriteLine("{0:T}: Plugin read files", DateTime.Now);

                // The default config depends on Language and on the active system type.
                XmlDocument config = getDefaultXmlDocument(Language);
                if (config == null)
                {
                    return false;
                }

                XmlDocument passwords = getDefaultXmlPswds();
                if (passwords == null)
                {
                    return false;
                }

                // Unlike the panel read, the operators document is always required here.
                XmlDocument Oprs = getDefaultXmlOprs();
                if (Oprs == null)
                {
                    return false;
                }

                readConfigValues(config, passwords,Oprs, programmingDataSet);

                ret = true;
            }
            catch
            {
            }

            return ret;
        }
        /// <summary>
        /// Fills the programming data with the values from the config file
        /// </summary>
        /// <param name="config">The XML document from the Config.xml file</param>
        /// <param name="passwords">The XML document from the Pswds.xml file</param>
        /// <param name="Oprs">The XML document from the Oprs.xml file</param>
        /// <param name="programmingDataSet">The programming data</param>
        private void readConfigValues(XmlDocument config, XmlDocument passwords,XmlDocument Oprs, DataSet programmingDataSet)
        {
            // Runs every reader on the given documents in a fixed order, each filling its part of
            // the DataSet, and an exception in one stops the rest. Unlike writing, the
            // communication and custom operator readers always run.
            readZones(config, programmingDataSet);
            readWiredZones(config, programmingDataSet);
            readVideoZones(config, programmingDataSet);
            readKeyfobs(config, programmingDataSet);
            readPanicButtons(config, programmingDataSet);
            readSirens(config, programmingDataSet);
            readPasswords(config,passwords, programmingDataSet);
            readUserContacts(config, programmingDataSet);
            readUserOptions(config, programmingDataSet);
            readCmsContacts(config, programmingDataSet);
            readCommunication(config, programmingDataSet);
            readCustomOperators(Oprs, programmingDataSet);
            readSystemOptions(config, programmingDataSet);
        }
        /// <summary>
        /// Gets the default XML document when offline.
        /// </summary>
        /// <param name="Language">The language of the default values.</param>
        /// <returns>The default data from the resources file</returns>
        private XmlDocument getDefaultXmlDocument(string Language)
        {
            XmlDocument config = new XmlDocument();

            Stream f;
            StreamReader sr;
            string defConfigStr=string.Empty;

            try
            {
                // Russian uses the _RU resources and other languages use the plain ones. Within
                // each, Guardian and AVR system types get their own resource, and every other type
                // falls back to the general config.
                if (Language.Equals(Languages.LongNames[(int)Languages.LanguagesNumbers.Russian]))
                {
                    SystemTypes SysType = SystemType.getActive();
                    switch(SysType)
                    {
                        case SystemTypes.Guardian:
                            defConfigStr = V10008.Properties.Resources.Config_Guardian_RU;
                            break;
                        case SystemTypes.AVR:
                            defConfigStr = V10008.Properties.Resources.Config_VVB_RU;
                            break;
                        default:
                            defConfigStr = V10008.Properties.Resources.Config_RU;
                            break;
                    }                    
                    // The Russian resource string is turned into bytes with code page
                    // windows-1255, and those bytes are read through a StreamReader using
                    // Languages.IsoRussian, instead of passing the string to LoadXml as the other
                    // branch does.
                    f = new MemoryStream(Encoding.GetEncoding("windows-1255").GetBytes(defConfigStr));
                    sr = new StreamReader(f, Encoding.GetEncoding(Languages.IsoRussian));
                    config.Load(sr);
                    sr.Close();
                    f.Close();
                }
                else
                {
                    SystemTypes SysType = SystemType.getActive();
                    switch (SysType)
                    {
                        case SystemTypes.Guardian:
                            defConfigStr = V10008.Properties.Resources.Config_Guardian;
                            break;
                        case SystemTypes.AVR:
                            defConfigStr = V10008.Properties.Resources.Config_VVB;
                            break;
                        default:
                            defConfigStr = V10008.Properties.Resources.Config;
                            break;
                    }
                    // Other languages load the resource string directly.
                    config.LoadXml(defConfigStr);                    
                }
            }
            catch
            {
                // Any failure, including an unknown encoding or malformed XML, yields null, which
                // readDefaultProgrammingData treats as failure.
                config = null;
            }

            return config;
        }
        /// <summary>
        /// Gets the default XML pswds document when offline.
        /// </summary>
        /// <returns>The default data from the resources file</returns>
        private XmlDocument getDefaultXmlPswds()
        {
            XmlDocument passwords = null;
            try
            {
                passwords = new XmlDocument();
                // Returns null if the embedded passwords text does not load.
                passwords.LoadXml(V10008.Properties.Resources.Pswds);
            }
            catch
            {
                passwords = null;
            }

            return passwords;
        }
        /// <summary>
        /// Gets the default XML Oprs document when offline.
        /// </summary>
        /// <returns>The default data from the resources file</returns>
        private XmlDocument getDefaultXmlOprs()
        {
            XmlDocument Oprs = null;
            try
            {
                Oprs = new XmlDocument();
                // Returns null if the embedded operators text does not load.
                Oprs.LoadXml(V10008.Properties.Resources.Oprs);
            }
            catch
            {
                Oprs = null;
            }

            return Oprs;

        }
        /// <summary>
        /// Reads the global system options from the panel.
        /// </summary>
        /// <returns>The system options as a bit array.</returns>
        public override BitArray readGlobalOptions()
        {
            // Returns 32 false bits when there is no connection manager or when any error occurs.
            BitArray OptionsData = new BitArray(32, false);

            if (m_ConnectionManager != null)
            {
                try
                {
                    // m_LastConfig is a cached config document shared by the global option,
                    // contact enable, bypass and operator calls. loadSystemValues loads it only
                    // the first time it is needed.
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }

                    uint Val = readSystemBitmap(m_LastConfig, "Configuration/System/GenSettings/Opt");

                    // Each set bit of the Opt bitmap becomes true at the same index; a value of 5
                    // sets indexes 0 and 2.
                    for (int bit = 0; bit < 32; bit++)
                    {
                        if ((Val & (((ulong)1) << bit)) != 0)
                            OptionsData.Set(bit, true);
                    }
                }
                catch
                {

                }
            }

            return OptionsData;
        }
        /// <summary>
        /// Writes the global system options to the panel.
        /// </summary>
        /// <param name="systemOptions">The system options as a bit array.</param>
        public override bool writeGlobalOptions(BitArray systemOptions)
        {
            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }

                    // The bit array is folded into a number: indexes 1 and 3 true give 2 + 8 = 10.
                    // systemOptions needs at least 32 entries, otherwise the indexer throws and
                    // the method returns false.
                    uint Val = 0;

                    for (int bit = 0; bit < 32; bit++)
                    {
                        if (systemOptions[bit])
                            Val |= (((uint)1) << bit);
                    }

                    // The cached document is changed before the upload, so it keeps the new value
                    // even if saving or committing fails.
                    writeSystemValue(m_LastConfig, "Configuration/System/GenSettings/Opt", Val.ToString());
                    
                    try
                    {
                        // Programming mode is entered, the whole cached config is saved as
                        // config.xml, and it is committed with reconnection enabled; a failed save
                        // is aborted and returns false.
                        m_ConnectionManager.EnterProgramming();

                        string systemPath = m_ConnectionManager.getSystemPath();

                        checkXmlDeclaration(m_LastConfig);
                        if (!saveXmlFile(m_LastConfig, systemPath + "config.xml", true))
                        {
                            m_ConnectionManager.AbortProgramming();
                            return false;
                        }

                        // The commit result is the method's result.
                        return m_ConnectionManager.CommitProgramming(true);
                    }
                    catch
                    {
                        // Abort also runs when one of the programming steps throws.
                        m_ConnectionManager.AbortProgramming();
                    }
                }
                catch
                {

                }
            }

            return false;
        }
        /// <summary>
        /// Reads UsrAccEn from the cached config and copies only its lowest four bits, one per
        /// contact, into a 32-entry array. Higher bits are ignored, and every entry is false on any
        /// error or without a connection manager.
        /// </summary>
        public override BitArray readUserContactsEnable()
        {
            BitArray OptionsData = new BitArray(32, false);

            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }

                    uint Val = readSystemBitmap(m_LastConfig, "Configuration/System/GenSettings/UsrAccEn");

                    for (int bit = 0; bit < 4; bit++)
                    {
                        if ((Val & (((ulong)1) << bit)) != 0)
                            OptionsData.Set(bit, true);
                    }
                }
                catch
                {

                }
            }

            return OptionsData;
        }

        /// <summary>
        /// Packs the first four entries into UsrAccEn, so contacts 1 and 4 enabled give 1 + 8 = 9,
        /// then uploads the cached config the same way writeGlobalOptions does. The array needs at
        /// least four entries.
        /// </summary>
        public override bool writeUserContactsEnable(BitArray UserContactsEnable)
        {
            if (m_ConnectionManager != null)
            {
                try
                {

                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }

                    uint Val = 0;

                    for (int bit = 0; bit < 4; bit++)
                    {
                        if (UserContactsEnable[bit])
                            Val |= (((uint)1) << bit);
                    }

                    // The cached document keeps this value even if the upload below fails.
                    writeSystemValue(m_LastConfig, "Configuration/System/GenSettings/UsrAccEn", Val.ToString());
                    
                    try
                    {
                        m_ConnectionManager.EnterProgramming();

                        string systemPath = m_ConnectionManager.getSystemPath();

                        checkXmlDeclaration(m_LastConfig);
                        if (!saveXmlFile(m_LastConfig, systemPath + "config.xml", true))
                        {
                            m_ConnectionManager.AbortProgramming();
                            return false;
                        }

                        return m_ConnectionManager.CommitProgramming(true);
                    }
                    catch
                    {
                        // A thrown upload step aborts programming and falls through to return
                        // false.
                        m_ConnectionManager.AbortProgramming();
                    }
                }
                catch
                {

                }
            }

            return false;
        }

        /// <summary>
        /// Copies all 32 bits of ZoneBypass from the cached config into a new array. The array is
        /// all false without a connection manager or on any error.
        /// </summary>
        public override BitArray readZoneBypass()
        {
            BitArray OptionsData = new BitArray(32, false);

            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }

                    uint Val = readSystemBitmap(m_LastConfig, "Configuration/System/GenSettings/ZoneBypass");

                    for (int bit = 0; bit < 32; bit++)
                    {
                        if ((Val & (((ulong)1) << bit)) != 0)
                            OptionsData.Set(bit, true);
                    }
                }
                catch
                {

                }
            }

            return OptionsData;

        }

        /// <summary>
        /// Fills only the communication values from the cached config, returning false without a
        /// connection manager or on any exception.
        /// </summary>
        public override bool readOperator(DataSet programmingDataSet)
        {
            bool ret = false;
            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }

                    readCommunication(m_LastConfig, programmingDataSet);

                    ret = true;
                }
                catch
                {

                }
            }

            return ret;
        }

        /// <summary>
        /// Rewrites the encoding name in the document's first node, which must be the XML
        /// declaration; its InnerText holds the declaration's attributes.
        /// </summary>
        private void checkXmlDeclaration(XmlDocument config)
        {
            string declaration = config.FirstChild.InnerText;

            int i = declaration.IndexOf(@"encoding=");
            if (i > -1)
            {
                // Adding 10 skips encoding= and the opening quote, and j finds the closing quote.
                // For version="1.0" encoding="utf-8", the text utf-8 between them is removed and
                // getSystemEncoding() is inserted in its place. Without an encoding attribute,
                // nothing changes.
                i += 10;
                int j = declaration.IndexOf("\"", i);

                declaration = declaration.Remove(i, j - i);
                declaration = declaration.Insert(i, getSystemEncoding());
                // Assigning InnerText writes the edited attributes back into the declaration node.
                config.FirstChild.InnerText = declaration;
            }
        }

        /// <summary>
        /// Gets the timeout for the remote disconnection of the panel.
        /// </summary>
        /// <returns>The timeout in seconds.</returns>
        public override int getPanelDisconnectTimeout()
        {
            return c_RemoteDisconnectionTimeout;
        }
        /// <summary>
        /// Gets the periodic tests intervals supported by this version.
        /// </summary>
        /// <returns>The periodic tests intervals.</returns>
        public override TPeriodicTestIntervals[] getPerTestAvailable()
        {
            // The same array instance is returned on every call, so a caller that changes it
            // changes this plug-in's list.
            return m_PerTestAvailable;
        }
        /// <summary>
        /// Parses the extended status data
        /// </summary>
        /// <param name="a_Data">The raw data.</param>
        /// <returns>The status Data</returns>
        public override SystemStatusExtData ParseStatusExtended(byte[] a_Data)
        {
            // The base class parses the common part, and this version adds four SIM fields.
            SystemStatusExtData statusData = base.ParseStatusExtended(a_Data);

            ASCIIEncoding enc = new ASCIIEncoding();

            // The four fields need bytes 202 to 209, so they are parsed only when the data is
            // longer than 209 bytes; shorter data keeps what the base parse set.
            if (a_Data.Length > 209)
            {
                // Each field is two ASCII hex digits: the characters 0 and 2 at offset 202 give 2
                // for the active SIM. The pairs at 204, 206 and 208 give the SIM mode and the two
                // SIM statuses, and non-hex characters make byte.Parse throw.
                int val = byte.Parse(enc.GetString(a_Data, 202, 2), System.Globalization.NumberStyles.HexNumber);
                statusData.m_ActiveSim = (TActiveSim)val;

                val = byte.Parse(enc.GetString(a_Data, 204, 2), System.Globalization.NumberStyles.HexNumber);
                statusData.m_SimMode = (TSimMode)val;

                val = byte.Parse(enc.GetString(a_Data, 206, 2), System.Globalization.NumberStyles.HexNumber);
                statusData.m_Sim1Status = (TSimStatus)val;

                val = byte.Parse(enc.GetString(a_Data, 208, 2), System.Globalization.NumberStyles.HexNumber);
                statusData.m_Sim2Status = (TSimStatus)val;
            }

            return statusData;
        }
        /// <summary>
        /// Gets the system visibility version.
        /// </summary>
        /// <returns>The system visibility version.</returns>
        public override SysVerForControlsVisibility getSystemVisibilityVersion()
        {
            // A fixed visibility version for this plug-in.
            return SysVerForControlsVisibility.v020907;
        }
    }
}
