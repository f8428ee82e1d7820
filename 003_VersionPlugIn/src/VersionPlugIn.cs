/*
 * Translates panel settings in both directions between a flat programming DataSet and two XML
 * documents, config.xml and pswds.xml. writeProgrammingData loads both documents and runs the
 * section write methods in a fixed order, copying rows and general values into XPath nodes. It
 * then saves and commits the documents through m_ConnectionManager inside a programming session,
 * and aborts on any failure. readProgrammingData runs the matching read methods, which unpack
 * bitmaps and node values back into typed rows and general values. The global option, user contact
 * enable, zone bypass and operator methods work on the cached m_LastConfig and load it first when
 * it is null.
 */
using System;
using System.Collections;
using System.Xml;
using System.Data;
using System.IO;

namespace VersionPlugIn
{

    // *** Start programmer edit section *** (Using statements)

    // *** End programmer edit section *** (Using statements)


    // *** Start programmer edit section *** (Class attributes)

    [VersionPlugInAttribute()]

    // *** End programmer edit section *** (Class attributes)
    public class VersionPlugIn : BaseVersionPlugIn
    {

        // *** Start programmer edit section *** (VersionPlugIn CodeBehindExtension methods)

        private int contactFilterAlarmEventsBit = 0;
        /// <summary>
        /// Bit positions inside GenSettings/ContactsEventReport, the system-wide contact event
        /// filter that writeUserContacts builds and readUserContacts unpacks. With the alarm events
        /// bit above at 0, the four filters occupy bits 0 to 3, so a stored value of 5 means alarm
        /// events and power reports are on.
        /// </summary>
        private int contactFilterArmDisarmReportsBit = 1;
        private int contactFilterPowerReportsBit = 2;
        private int contactFilterServiceReportsBit = 3;

        /// <summary>
        /// Bit positions inside each Contacts/ContactN/Opt node. writeUserContacts and
        /// readUserContacts both use these fields, so changing a value here moves the flag in both
        /// directions at once. A stored Opt of 20, bits 2 and 4, reads as SMS and email event
        /// reports enabled and the rest off.
        /// </summary>
        private int contactOptionsSmsRemoteBit = 0;
        private int contactOptionsRemoteLookInBit = 1;
        private int contactOptionsSmsEventReportBit = 2;
        private int contactOptionsMmsVideoReportBit = 3;
        private int contactOptionsEmailEventReportBit = 4;
        private int contactOptionsEmailVideoReportBit = 5;

        // CMS General settings Bitmap positions
        private const int CmsBurglaryAlarmReportBit = 0;
        /// <summary>
        /// Bits 0 to 11 of CMS/CmsGenSettings/EventReport, in bit order. writeCmsContacts applies
        /// them in a different sequence. That makes no difference, because each flag goes to its
        /// named position rather than to the next free bit.
        /// </summary>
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
        /// Bits of GenSettings/ArmDisarmOpt used by writeSystemOptions and readSystemOptions. Only
        /// bits 0 to 2 are written, and the bitmap is rebuilt from zero on each write, so any other
        /// bit present in that node is cleared on the next write.
        /// </summary>
        private int SystemOptionsForceArmBit = 0;
        private int SystemOptionsOneKeyArmingBit = 1;
        private int SystemOptionsWirelessKeypadOnlyBit = 2;


        /// <summary>
        /// Takes the config format version from the Config text in the generated
        /// Properties.Resources class, not from a config.xml downloaded from the panel.
        /// </summary>
        protected override byte getConfigXmlVersion()
        {
            int p_VersionTagPosition = V10003.Properties.Resources.Config.IndexOf("version");
            // The offset 9 is the seven letters of version plus two more characters before the
            // number. For text such as version="012", IndexOf points at the v, Substring starts at
            // the 0 and reads "012", and byte.Parse turns that into 12. Non-digit characters or a
            // value over 255 make byte.Parse throw.
            String l_Version = V10003.Properties.Resources.Config.Substring(p_VersionTagPosition + 9, 3);
            return byte.Parse(l_Version);
        }

        /// <summary>
        /// Copies regular-zone rows into Zones/ZoneN nodes. Each row carries one parameter, so a
        /// single zone is spread over many rows that share an Index. Rows with an unrecognised
        /// ParamName fall through the switch untouched. If the ZonesAndPeripherals table is
        /// missing, everything is skipped, including the ZoneEnable write at the end.
        /// </summary>
        protected override void writeZones(XmlDocument config, DataSet programmingDataSet)
        {
            DataTable zonesAndPeripherals = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (zonesAndPeripherals != null)
            {
                // ZoneEnable is read once, edited in this local copy for every DeviceEnabled row,
                // and written back whole after the loop. writeProgrammingData calls this method
                // before writeWiredZones and writeVideoZones, which change bits 23 to 29 of the
                // same node. Running this method after them would overwrite their bits with the
                // value read here.
                uint zonesEnableBitmap = this.readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");
                DataRow[] currentZones = zonesAndPeripherals.Select("Type='RegularZone'");
                foreach (DataRow zone in currentZones)
                {
                    try
                    {
                        // Row Index is zero-based while zone nodes are numbered from 1, so Index
                        // "0" maps to Zone1 and to ZoneEnable bit 0. int.Parse throws on a
                        // non-numeric index, and the string cast throws if the column holds
                        // another type. Both are rethrown below with the method name.
                        int l_index = int.Parse((string)zone["Index"]) + 1;
                        string l_paramName = (string)zone["ParamName"];
                        string l_paramValue = (string)zone["ParamValue"];
                        string l_xPath = "Configuration/Zones/Zone" + l_index.ToString();
                        switch (l_paramName)
                        {
                            case "DeviceEnabled":
                                // Only a case-insensitive "true" sets the bit. Any other text,
                                // including an empty string, clears it.
                                if (l_paramValue.ToUpper() == "TRUE")
                                {
                                    // Subtraction binds tighter than the shift, so this is 0x1U <<
                                    // (l_index - 1). Index "2" gives zone 3 and ORs in 4.
                                    zonesEnableBitmap |= 0x1U << l_index - 1;
                                }
                                else
                                {
                                    // Clearing uses the complement of the same mask, so only this
                                    // zone's bit changes. For Index "2" the bitmap is ANDed with
                                    // ~4.
                                    zonesEnableBitmap &= ~(0x1U << l_index - 1);
                                }
                                break;
                            case "DeviceID":
                                {
                                    // The programming-side ID is converted with getSystemDeviceId
                                    // before storage. readZones applies getProgrammingDeviceId to
                                    // convert it back, so the two conversions must stay in step.
                                    string l_sysDeviceId = this.getSystemDeviceId(l_paramValue);
                                    this.writeSystemValue(config, l_xPath + "/ID", l_sysDeviceId);
                                }
                                break;
                            case "DeviceName":
                                this.writeSystemValue(config, l_xPath + "/Name", l_paramValue);
                                break;
                            case "DeviceZoneType":
                                this.writeSystemValue(config, l_xPath + "/ZoneType", l_paramValue);
                                break;
                            case "DeviceArmAway":
                                // ArmSet layout shared with readZones: bit 0 is home, bit 1 is
                                // away and bit 2 is partial. The 0x1U, 0x2U and 0x4U masks in the
                                // reader must keep matching the positions passed here.
                                this.changeSystemBitValue(config, l_xPath + "/ArmSet", l_paramValue, 1);
                                break;
                            case "DeviceArmHome":
                                this.changeSystemBitValue(config, l_xPath + "/ArmSet", l_paramValue, 0);
                                break;
                            case "DeviceArmPartial":
                                this.changeSystemBitValue(config, l_xPath + "/ArmSet", l_paramValue, 2);
                                break;
                            case "DeviceSiren":
                                // Regular and wired zones use the Opt layout siren at bit 0, chime
                                // at bit 1 and force arm at bit 2. Video zones use a different
                                // layout, so these positions cannot be copied between the methods.
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 0);
                                break;
                            case "DeviceChime":
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 1);
                                break;
                            case "DeviceForceArm":
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 2);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Wraps any failure with the method name on a new line and keeps the
                        // original as InnerException. The first failing row ends the loop, so
                        // later rows and the final ZoneEnable write are skipped, while config may
                        // already hold changes from earlier rows.
                        throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                    }
                }
                // Written once after all rows have been applied. If several DeviceEnabled rows for
                // the same zone disagree, the last one in Select order decides the bit.
                this.writeSystemValue(config, "Configuration/System/GenSettings/ZoneEnable", zonesEnableBitmap.ToString());
            }
        }

        /// <summary>
        /// Fills 23 RegularZone entries, indices 0 to 22, from Zone1 to Zone23, with one typed
        /// value per parameter, reversing writeZones. ZoneEnable is read once before the loop. Zone
        /// N is enabled when bit N-1 is set, so a ZoneEnable of 5 marks zones 1 and 3 as enabled.
        /// </summary>
        protected override void readZones(XmlDocument config, DataSet programmingDataSet)
        {
            string l_sectionName = "RegularZone";
            uint zonesEnableBitmap = this.readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");
            for (int i = 0; i < 23; i++)
            {
                try
                {
                    int l_zoneNum = i + 1;
                    int l_index = i;

                    string l_xPath = "Configuration/Zones/Zone" + l_zoneNum.ToString();

                    // Zone N uses bit N-1, so zone 23 is bit 22, the highest bit this reader uses.
                    bool l_enabled = ((zonesEnableBitmap & (0x1U << (l_zoneNum - 1))) != 0);
                    // bool.ToString yields "True" or "False". writeZones compares the text
                    // upper-cased, so this form is accepted when it is written back.
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceEnabled", l_enabled.ToString());

                    string l_sysValue = this.readSystemValue(config, l_xPath + "/ID");
                    // getProgrammingDeviceId reverses the conversion that writeZones applies with
                    // getSystemDeviceId.
                    string l_devId = this.getProgrammingDeviceId(l_sysValue);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceID", l_devId);

                    string name = this.readSystemValue(config, l_xPath + "/Name");
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceName", name);

                    string type = this.readSystemValue(config, l_xPath + "/ZoneType");
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceZoneType", type);

                    // An ArmSet of 3, for example, has bits 0 and 1 set, so it reads as away and
                    // home set and partial clear.
                    uint armSetBitmap = this.readSystemBitmap(config, l_xPath + "/ArmSet");


                    bool armAway = ((armSetBitmap & 0x2U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceArmAway", armAway.ToString());
                    bool armHome = ((armSetBitmap & 0x1U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceArmHome", armHome.ToString());
                    bool armPartial = ((armSetBitmap & 0x4U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceArmPartial", armPartial.ToString());

                    // Opt bits are decoded with the same positions writeZones uses. The local
                    // named tone holds the siren flag.
                    uint optionsBitmap = this.readSystemBitmap(config, l_xPath + "/Opt");
                    bool tone = ((optionsBitmap & 0x1U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceSiren", tone.ToString());
                    bool chime = ((optionsBitmap & 0x2U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceChime", chime.ToString());
                    bool forceArm = ((optionsBitmap & 0x4U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceForceArm", forceArm.ToString());
                }
                catch (Exception ex)
                {
                    // An exception on any zone ends the loop. Zones before it have already been
                    // written into the data set.
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
        }

        /// <summary>
        /// Uses the same row-per-parameter scheme as writeZones for the single wired zone. Unlike
        /// writeZones, it has no DeviceID case, and it changes the ZoneEnable bit directly through
        /// changeSystemBitValue instead of keeping a local bitmap.
        /// </summary>
        protected override void writeWiredZones(XmlDocument config, DataSet programmingDataSet)
        {
            DataTable zonesAndPeripherals = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (zonesAndPeripherals != null)
            {
                DataRow[] currentZones = zonesAndPeripherals.Select("Type='WiredZone'");
                foreach (DataRow zone in currentZones)
                {
                    try
                    {
                        // The wired zone is offset by 24, so Index 0 lands on Zone24, right after
                        // the 23 regular zones handled by readZones.
                        int l_index = int.Parse((string)zone["Index"]) + 24;
                        string l_paramName = (string)zone["ParamName"];
                        string l_paramValue = (string)zone["ParamValue"];
                        string l_xPath = "Configuration/Zones/Zone" + l_index.ToString();
                        switch (l_paramName)
                        {
                            case "DeviceEnabled":
                                // Bit position l_index - 1 is 23 for Zone24. The bit is changed in
                                // the XML node itself, which is why writeZones must already have
                                // written its own copy of ZoneEnable.
                                this.changeSystemBitValue(config, "Configuration/System/GenSettings/ZoneEnable", l_paramValue, l_index - 1);
                                break;
                            case "DeviceName":
                                this.writeSystemValue(config, l_xPath + "/Name", l_paramValue);
                                break;
                            case "DeviceZoneType":
                                this.writeSystemValue(config, l_xPath + "/ZoneType", l_paramValue);
                                break;
                            case "DeviceArmAway":
                                this.changeSystemBitValue(config, l_xPath + "/ArmSet", l_paramValue, 1);
                                break;
                            case "DeviceArmHome":
                                this.changeSystemBitValue(config, l_xPath + "/ArmSet", l_paramValue, 0);
                                break;
                            case "DeviceArmPartial":
                                this.changeSystemBitValue(config, l_xPath + "/ArmSet", l_paramValue, 2);
                                break;
                            case "DeviceSiren":
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 0);
                                break;
                            case "DeviceChime":
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 1);
                                break;
                            case "DeviceForceArm":
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 2);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Reads only Zone24 into WiredZone entry 0, the one wired zone that writeWiredZones maps.
        /// No ID is read, matching the writer. A single try covers the whole method, so any failure
        /// ends it with the method name attached.
        /// </summary>
        protected override void readWiredZones(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                string l_sectionName = "WiredZone";

                int l_zoneNum = 24;
                uint zonesEnableBitmap = this.readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");

                int l_index = 0;
                string l_xPath = "Configuration/Zones/Zone" + l_zoneNum.ToString();

                bool l_enabled = ((zonesEnableBitmap & (0x1U << (l_zoneNum - 1))) != 0);
                this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceEnabled", l_enabled.ToString());

                string name = this.readSystemValue(config, l_xPath + "/Name");
                this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceName", name);

                string type = this.readSystemValue(config, l_xPath + "/ZoneType");
                this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceZoneType", type);

                uint armSetBitmap = this.readSystemBitmap(config, l_xPath + "/ArmSet");
                bool armAway = ((armSetBitmap & 0x2U) != 0);
                this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceArmAway", armAway.ToString());
                bool armHome = ((armSetBitmap & 0x1U) != 0);
                this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceArmHome", armHome.ToString());
                bool armPartial = ((armSetBitmap & 0x4U) != 0);
                this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceArmPartial", armPartial.ToString());

                uint optionsBitmap = this.readSystemBitmap(config, l_xPath + "/Opt");
                bool tone = ((optionsBitmap & 0x1U) != 0);
                this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceSiren", tone.ToString());
                bool chime = ((optionsBitmap & 0x2U) != 0);
                this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceChime", chime.ToString());
                bool forceArm = ((optionsBitmap & 0x4U) != 0);
                this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceForceArm", forceArm.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        /// <summary>
        /// Video rows use their own Opt layout: bit 0 siren, bit 1 force arm, bit 2 video
        /// verification, bit 3 remote look-in and bit 4 LED indication. There is no chime bit. The
        /// enable bit is changed in the ZoneEnable node directly, as in writeWiredZones.
        /// </summary>
        protected override void writeVideoZones(XmlDocument config, DataSet programmingDataSet)
        {
            DataTable zonesAndPeripherals = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (zonesAndPeripherals != null)
            {
                DataRow[] currentZones = zonesAndPeripherals.Select("Type='VideoZone'");
                foreach (DataRow zone in currentZones)
                {
                    try
                    {
                        // Offset 25 puts video Index 0 at Zone25 and Index 5 at Zone30, the six
                        // zones readVideoZones reads. The enable bit l_index - 1 is therefore 24
                        // for the first video zone.
                        int l_index = int.Parse((string)zone["Index"]) + 25;
                        string l_paramName = (string)zone["ParamName"];
                        string l_paramValue = (string)zone["ParamValue"];
                        string l_xPath = "Configuration/Zones/Zone" + l_index.ToString();
                        switch (l_paramName)
                        {
                            case "DeviceEnabled":
                                this.changeSystemBitValue(config, "Configuration/System/GenSettings/ZoneEnable", l_paramValue, l_index - 1);
                                break;
                            case "DeviceID":
                                {
                                    // Video IDs are stored as plain integers rather than through
                                    // getSystemDeviceId. If TryParse fails, deviceId is set to 0
                                    // and "0" is written. An eight-digit value such as "00001234"
                                    // is written as "1234" because parsing drops the leading
                                    // zeros.
                                    int deviceId = 0;
                                    int.TryParse(l_paramValue, out deviceId);
                                    this.writeSystemValue(config, l_xPath + "/ID", deviceId.ToString());
                                }
                                break;
                            case "DeviceName":
                                this.writeSystemValue(config, l_xPath + "/Name", l_paramValue);
                                break;
                            case "DeviceZoneType":
                                this.writeSystemValue(config, l_xPath + "/ZoneType", l_paramValue);
                                break;
                            case "DeviceArmAway":
                                this.changeSystemBitValue(config, l_xPath + "/ArmSet", l_paramValue, 1);
                                break;
                            case "DeviceArmHome":
                                this.changeSystemBitValue(config, l_xPath + "/ArmSet", l_paramValue, 0);
                                break;
                            case "DeviceArmPartial":
                                this.changeSystemBitValue(config, l_xPath + "/ArmSet", l_paramValue, 2);
                                break;
                            case "DeviceSiren":
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 0);
                                break;
                            case "DeviceForceArm":
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 1);
                                break;
                            case "DeviceVideoVerification":
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 2);
                                break;
                            case "DeviceRemoteLookIn":
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 3);
                                break;
                            case "DeviceLedIndication":
                                this.changeSystemBitValue(config, l_xPath + "/Opt", l_paramValue, 4);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Reads six video zones, Zone25 to Zone30, into VideoZone entries 0 to 5. Their enabled
        /// flags come from ZoneEnable bits 24 to 29.
        /// </summary>
        protected override void readVideoZones(XmlDocument config, DataSet programmingDataSet)
        {
            string l_sectionName = "VideoZone";
            uint zonesEnableBitmap = this.readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");
            for (int i = 0; i < 6; i++)
            {
                try
                {
                    // The loop index is both the entry index and the offset from Zone25, so i of 2
                    // reads Zone27 and ZoneEnable bit 26.
                    int l_zoneNum = i + 25;
                    int l_index = i;

                    string l_xPath = "Configuration/Zones/Zone" + l_zoneNum.ToString();

                    bool l_enabled = ((zonesEnableBitmap & (0x1U << (l_zoneNum - 1))) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceEnabled", l_enabled.ToString());

                    string l_devId = this.readSystemValue(config, l_xPath + "/ID");
                    // PadLeft restores the eight-digit form that writeVideoZones strips, so a
                    // stored "1234" becomes "00001234". Values already eight or more characters
                    // long are left unchanged, and an empty string becomes "00000000".
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceID", l_devId.PadLeft(8,'0'));

                    string name = this.readSystemValue(config, l_xPath + "/Name");
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceName", name);

                    string type = this.readSystemValue(config, l_xPath + "/ZoneType");
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceZoneType", type);

                    uint armSetBitmap = this.readSystemBitmap(config, l_xPath + "/ArmSet");

                    bool armAway = ((armSetBitmap & 0x2U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceArmAway", armAway.ToString());
                    bool armHome = ((armSetBitmap & 0x1U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceArmHome", armHome.ToString());
                    bool armPartial = ((armSetBitmap & 0x4U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceArmPartial", armPartial.ToString());

                    // Decoded with the video layout written by writeVideoZones, where 0x2U is
                    // force arm rather than chime.
                    uint optionsBitmap = this.readSystemBitmap(config, l_xPath + "/Opt");
                    bool tone = ((optionsBitmap & 0x1U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceSiren", tone.ToString());
                    bool forceArm = ((optionsBitmap & 0x2U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceForceArm", forceArm.ToString());
                    bool videoVerification = ((optionsBitmap & 0x4U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceVideoVerification", videoVerification.ToString());
                    bool remoteLookIn = ((optionsBitmap & 0x8U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceRemoteLookIn", remoteLookIn.ToString());
                    bool ledIndication = ((optionsBitmap & 0x10U) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceLedIndication", ledIndication.ToString());
                }
                catch (Exception ex)
                {
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
        }

        /// <summary>
        /// Keyfob rows are handled under Configuration/Keyfob, and their enable bits live in
        /// GenSettings/KeyfobEnable, which is changed in place for each row. Only DeviceEnabled,
        /// DeviceID and DeviceName rows are handled.
        /// </summary>
        protected override void writeKeyfobs(XmlDocument config, DataSet programmingDataSet)
        {
            DataTable zonesAndPeripherals = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (zonesAndPeripherals != null)
            {
                DataRow[] currentFobs = zonesAndPeripherals.Select("Type='Keyfob'");
                foreach (DataRow fob in currentFobs)
                {
                    try
                    {
                        int l_index = int.Parse((string)fob["Index"]) + 1;
                        string l_paramName = (string)fob["ParamName"];
                        string l_paramValue = (string)fob["ParamValue"];
                        // Index "0" addresses Keyfob1, since keyfob nodes are numbered from 1.
                        string l_xPath = "Configuration/Keyfob/Keyfob" + l_index.ToString();
                        switch (l_paramName)
                        {
                            case "DeviceEnabled":
                                // Bit l_index - 1 of KeyfobEnable, so Index "0" changes bit 0.
                                this.changeSystemBitValue(config, "Configuration/System/GenSettings/KeyfobEnable", l_paramValue, l_index - 1);
                                break;
                            case "DeviceID":
                                {
                                    // The ID is stored only when getSystemDeviceType returns "1"
                                    // or "8". An ID whose type string is anything else is stored
                                    // as "0" instead.
                                    string deviceType = this.getSystemDeviceType(l_paramValue);
                                    string sysDeviceId = this.getSystemDeviceId(l_paramValue);
                                    if ((deviceType == "1") || (deviceType == "8"))
                                    {
                                        this.writeSystemValue(config, l_xPath + "/ID", sysDeviceId);
                                    }
                                    else
                                    {
                                        this.writeSystemValue(config, l_xPath + "/ID", "0");
                                    }
                                }
                                break;
                            case "DeviceName":
                                this.writeSystemValue(config, l_xPath + "/Name", l_paramValue);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Reads Keyfob1 to Keyfob6 into Keyfob entries 0 to 5. The local named zonesEnableBitmap
        /// actually holds KeyfobEnable, so keyfob N is enabled when bit N-1 is set. An ID stored as
        /// "0" by writeKeyfobs comes back through getProgrammingDeviceId like any other ID.
        /// </summary>
        protected override void readKeyfobs(XmlDocument config, DataSet programmingDataSet)
        {
            string l_sectionName = "Keyfob";
            uint zonesEnableBitmap = this.readSystemBitmap(config, "Configuration/System/GenSettings/KeyfobEnable");
            for (int i = 0; i < 6; i++)
            {
                try
                {
                    int l_fobNum = i + 1;
                    int l_index = i;

                    string l_xPath = "Configuration/Keyfob/Keyfob" + l_fobNum.ToString();

                    bool l_enabled = ((zonesEnableBitmap & (0x1U << (l_fobNum - 1))) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceEnabled", l_enabled.ToString());

                    string l_sysValue = this.readSystemValue(config, l_xPath + "/ID");
                    string l_devId = this.getProgrammingDeviceId(l_sysValue);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceID", l_devId);

                    string name = this.readSystemValue(config, l_xPath + "/Name");
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceName", name);
                }
                catch (Exception ex)
                {
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as writeKeyfobs for Panic/PanicN nodes and
        /// GenSettings/PanicEnable, plus a PanicButtonType row.
        /// </summary>
        protected override void writePanicButtons(XmlDocument config, DataSet programmingDataSet)
        {
            DataTable zonesAndPeripherals = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (zonesAndPeripherals != null)
            {
                DataRow[] currentPanicButtons = zonesAndPeripherals.Select("Type='PanicButton'");
                foreach (DataRow panicButton in currentPanicButtons)
                {
                    try
                    {
                        // Index "0" addresses Panic1 and bit 0 of PanicEnable.
                        int l_index = int.Parse((string)panicButton["Index"]) + 1;
                        string l_paramName = (string)panicButton["ParamName"];
                        string l_paramValue = (string)panicButton["ParamValue"];
                        string l_xPath = "Configuration/Panic/Panic" + l_index.ToString();
                        switch (l_paramName)
                        {
                            case "DeviceEnabled":
                                this.changeSystemBitValue(config, "Configuration/System/GenSettings/PanicEnable", l_paramValue, l_index - 1);
                                break;
                            case "DeviceID":
                                {
                                    string deviceType = this.getSystemDeviceType(l_paramValue);
                                    string sysDeviceId = this.getSystemDeviceId(l_paramValue);
                                    // Only an ID whose getSystemDeviceType result is "7" is
                                    // stored. Any other ID becomes "0".
                                    if (deviceType == "7")
                                    {
                                        this.writeSystemValue(config, l_xPath + "/ID", sysDeviceId);
                                    }
                                    else
                                    {
                                        this.writeSystemValue(config, l_xPath + "/ID", "0");
                                    }
                                }
                                break;
                            case "DeviceName":
                                this.writeSystemValue(config, l_xPath + "/Name", l_paramValue);
                                break;
                            case "PanicButtonType":
                                // The panic type is copied as given, with no conversion.
                                // readPanicButtons reads the same Type node back.
                                this.writeSystemValue(config, l_xPath + "/Type", l_paramValue);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Reads Panic1 to Panic6 into PanicButton entries 0 to 5. Despite the local's name, the
        /// enable flags come from PanicEnable, bit N-1 for button N.
        /// </summary>
        protected override void readPanicButtons(XmlDocument config, DataSet programmingDataSet)
        {
            string l_sectionName = "PanicButton";
            uint zonesEnableBitmap = this.readSystemBitmap(config, "Configuration/System/GenSettings/PanicEnable");
            for (int i = 0; i < 6; i++)
            {
                try
                {
                    int l_panicNum = i + 1;
                    int l_index = i;

                    string l_xPath = "Configuration/Panic/Panic" + l_panicNum.ToString();

                    bool l_enabled = ((zonesEnableBitmap & (0x1U << (l_panicNum - 1))) != 0);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceEnabled", l_enabled.ToString());

                    string l_sysValue = this.readSystemValue(config, l_xPath + "/ID");
                    string l_devId = this.getProgrammingDeviceId(l_sysValue);
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceID", l_devId);

                    string name = this.readSystemValue(config, l_xPath + "/Name");
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "DeviceName", name);

                    string type = this.readSystemValue(config, l_xPath + "/Type");
                    this.writeProgrammingTypedValue(programmingDataSet, l_sectionName, l_index, "PanicButtonType", type);
                }
                catch (Exception ex)
                {
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }
            }
        }

        /// <summary>
        /// Unlike the zone writers, the helpers used here look values up by name and take no data
        /// set argument. The data set is therefore stored in ProgrammingDataSet first for them to
        /// use. Every other section method that calls these named helpers sets the property the
        /// same way.
        /// </summary>
        protected override void writeSirens(XmlDocument config, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            try
            {
                // Internal Siren
                this.writeIntegerToConfig("InternalSirenCutOff", config, "Configuration/Siren/Int/CutOff", 5, 255);
                this.writeBooleanToConfig("InternalSirenEnabled", config, "Configuration/Siren/Int/En");

                // External Siren
                this.writeIntegerToConfig("ExternalSirenCutOff", config, "Configuration/Siren/Ext/CutOff", 5, 255);
                // The cut-off values are passed with the bounds 5 and 255 and the start delay with
                // 0 and 255. The bounds travel with each call, so a range change has to be made
                // both here and in readSirens.
                this.writeIntegerToConfig("ExternalSirenStartDelay", config, "Configuration/Siren/Ext/Delay", 0, 255);
                this.writeBooleanToConfig("ExternalSirenEnabled", config, "Configuration/Siren/Ext/En");
                // The external siren's device ID goes through writeIdToConfig rather than the
                // integer or boolean helpers.
                this.writeIdToConfig("ExternalSirenDeviceID", config, "Configuration/Siren/Ext/ID");
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        /// <summary>
        /// Mirrors writeSirens with the same names, paths and bounds, reading from config into the
        /// general values. Keep the two lists in step when adding or changing a siren setting.
        /// </summary>
        protected override void readSirens(XmlDocument config, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            try
            {
                // Internal Siren
                this.readIntegerFromConfig("InternalSirenCutOff", config, "Configuration/Siren/Int/CutOff", 5, 255);
                this.readBooleanFromConfig("InternalSirenEnabled", config, "Configuration/Siren/Int/En");

                // External Siren
                this.readIntegerFromConfig("ExternalSirenCutOff", config, "Configuration/Siren/Ext/CutOff", 5, 255);
                this.readIntegerFromConfig("ExternalSirenStartDelay", config, "Configuration/Siren/Ext/Delay", 0, 255);
                this.readBooleanFromConfig("ExternalSirenEnabled", config, "Configuration/Siren/Ext/En");
                this.readIdFromConfig("ExternalSirenDeviceID", config, "Configuration/Siren/Ext/ID");
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        /// <summary>
        /// Secrets go to the separate passwords document under Passwords/, while user names go to
        /// config under Users/UsrN. Each password call passes 0, 8 and true to writeStringToConfig,
        /// and the name calls pass no extra arguments.
        /// </summary>
        protected override void writePasswords(XmlDocument config, XmlDocument passwords, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            try
            {
                // Write passwords
                this.writeStringToConfig("User1Password", passwords, "Passwords/User1", 0, 8, true);
                // Each name goes into config right after its password goes into the passwords
                // document. writeProgrammingData saves the two documents separately.
                this.writeStringToConfig("User1Name", config, "Configuration/Users/Usr1/Name");
                this.writeStringToConfig("User2Password", passwords, "Passwords/User2", 0, 8, true);
                this.writeStringToConfig("User2Name", config, "Configuration/Users/Usr2/Name");
                this.writeStringToConfig("User3Password", passwords, "Passwords/User3", 0, 8, true);
                this.writeStringToConfig("User3Name", config, "Configuration/Users/Usr3/Name");
                this.writeStringToConfig("User4Password", passwords, "Passwords/User4", 0, 8, true);
                this.writeStringToConfig("User4Name", config, "Configuration/Users/Usr4/Name");
                this.writeStringToConfig("MasterUserPassword", passwords, "Passwords/MasterUser", 0, 8, true);
                this.writeStringToConfig("InstallerPassword", passwords, "Passwords/Installer", 0, 8, true);
                // The programming-mode flag is an integer passed the bounds 0 and 1. It lives in
                // config, not in the passwords document.
                this.writeIntegerToConfig("InstallerEnableProgrammingMode", config, "Configuration/System/GenSettings/EnableProgrammingMode", 0, 1);
                this.writeStringToConfig("RemoteAccessCode", passwords, "Passwords/RemoteAccessCode", 0, 8, true);
                this.writeStringToConfig("24HLimitedCodePassword", passwords, "Passwords/LimitedCode", 0, 8, true);
                // DuressCodeEnabled has no node of its own. When it is false, the Duress password
                // is written as an empty string, and readPasswords treats an empty Duress value as
                // disabled. bool.Parse accepts true or false in any letter case but throws on
                // anything else, including null or empty, and that exception is rethrown below.
                bool duressEnabled = bool.Parse(this.readProgrammingGeneralValue(programmingDataSet, "DuressCodeEnabled"));
                if (duressEnabled)
                {
                    this.writeStringToConfig("DuressCodePassword", passwords, "Passwords/Duress", 0, 8, true);
                }
                else
                {
                    // Blanking the Duress node, rather than leaving the old code in place, is what
                    // makes readPasswords report the duress code as disabled on the next read.
                    this.writeSystemValue(passwords, "Passwords/Duress", string.Empty);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        /// <summary>
        /// Reverses writePasswords, reading each secret from the passwords document and each name
        /// from config, with the same arguments.
        /// </summary>
        protected override void readPasswords(XmlDocument config, XmlDocument passwords, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            try
            {
                // Read passwords
                this.readStringFromConfig("User1Password", passwords, "Passwords/User1", 0, 8, true);
                this.readStringFromConfig("User1Name", config, "Configuration/Users/Usr1/Name");
                this.readStringFromConfig("User2Password", passwords, "Passwords/User2", 0, 8, true);
                this.readStringFromConfig("User2Name", config, "Configuration/Users/Usr2/Name");
                this.readStringFromConfig("User3Password", passwords, "Passwords/User3", 0, 8, true);
                this.readStringFromConfig("User3Name", config, "Configuration/Users/Usr3/Name");
                this.readStringFromConfig("User4Password", passwords, "Passwords/User4", 0, 8, true);
                this.readStringFromConfig("User4Name", config, "Configuration/Users/Usr4/Name");
                this.readStringFromConfig("MasterUserPassword", passwords, "Passwords/MasterUser", 0, 8, true);
                this.readStringFromConfig("InstallerPassword", passwords, "Passwords/Installer", 0, 8, true);
                this.readIntegerFromConfig("InstallerEnableProgrammingMode", config, "Configuration/System/GenSettings/EnableProgrammingMode", 0, 1);
                this.readStringFromConfig("RemoteAccessCode", passwords, "Passwords/RemoteAccessCode", 0, 8, true);
                this.readStringFromConfig("24HLimitedCodePassword", passwords, "Passwords/LimitedCode", 0, 8, true);
                // Unlike the other calls, this one uses the string that readStringFromConfig
                // returns, because the enabled flag below is derived from it.
                string duressPassword = this.readStringFromConfig("DuressCodePassword", passwords, "Passwords/Duress", 0, 8, true);
                // The enabled flag is derived rather than stored: any non-empty Duress password
                // means enabled. It is written upper-cased as "TRUE" or "FALSE", which bool.Parse
                // in writePasswords still accepts.
                bool duressEnabled = duressPassword == string.Empty ? false : true;
                this.writeProgrammingGeneralValue(programmingDataSet, "DuressCodeEnabled", duressEnabled.ToString().ToUpper());
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        /// <summary>
        /// Writes the system name, the system-wide contact event filter and four contacts. Both
        /// bitmaps are rebuilt from zero rather than edited, so bits outside the listed positions
        /// are cleared on every write. The system name and filter are outside the try, so a failure
        /// there propagates without the method-name wrapper.
        /// </summary>
        protected override void writeUserContacts(XmlDocument config, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            string systemName = this.readProgrammingGeneralValue(programmingDataSet, "SystemName");
            // The system name is read from the general values and written into GenSettings/Name
            // with no length or content handling in this method.
            this.writeSystemValue(config, "Configuration/System/GenSettings/Name", systemName);

            // Contact Options
            uint l_bitmap = 0;
            string l_filterAlarmEventsEnabled = this.readProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstAlarmEventsEnabled");
            // changeBitmap returns a new value built from the old bitmap, the flag string and the
            // bit position. The result has to be assigned back because a uint argument is passed
            // as a copy.
            l_bitmap = this.changeBitmap(l_bitmap, l_filterAlarmEventsEnabled, contactFilterAlarmEventsBit);
            string l_filterArmDisarmReportsEnabled = this.readProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstArmDisarmReportsEnabled");
            l_bitmap = this.changeBitmap(l_bitmap, l_filterArmDisarmReportsEnabled, contactFilterArmDisarmReportsBit);
            string l_filterPowerReportsEnabled = this.readProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstPowerReportsEnabled");
            l_bitmap = this.changeBitmap(l_bitmap, l_filterPowerReportsEnabled, contactFilterPowerReportsBit);
            string l_filterServiceReportsEnabled = this.readProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstServiceReportsEnabled");
            l_bitmap = this.changeBitmap(l_bitmap, l_filterServiceReportsEnabled, contactFilterServiceReportsBit);
            // Written as the decimal string of the bitmap, like every bitmap in this class. The
            // read side gets it back through readSystemBitmap.
            this.writeSystemValue(config, "Configuration/System/GenSettings/ContactsEventReport", l_bitmap.ToString());

            // Contacts are numbered 1 to 4 both in node paths and in general value names, as in
            // Contact2Mobile and Configuration/Contacts/Contact2/Mobile.
            for (int i=1;i<=4;i++)
            {
                try
                {
                    string l_path = "Configuration/Contacts/Contact" + i.ToString();
                    this.writeStringToConfig("Contact" + i.ToString() + "Name", config, l_path + "/Name");
                    this.writeStringToConfig("Contact" + i.ToString() + "Mobile", config, l_path + "/Mobile");
                    this.writeStringToConfig("Contact" + i.ToString() + "Email", config, l_path + "/Email");

                    // Contact Option
                    l_bitmap = 0;
                    string smsRemote = this.readProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "SmsRemoteCmdsEnabled");
                    l_bitmap = this.changeBitmap(l_bitmap, smsRemote, contactOptionsSmsRemoteBit);
                    string remoteLookIn = this.readProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "MmsRemoteLookInEnabled");
                    l_bitmap = this.changeBitmap(l_bitmap, remoteLookIn, contactOptionsRemoteLookInBit);
                    string emailEventReport = this.readProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "EmailEventReportEnabled");
                    l_bitmap = this.changeBitmap(l_bitmap, emailEventReport, contactOptionsEmailEventReportBit);
                    string smsEventReport = this.readProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "SmsEventReportEnabled");
                    l_bitmap = this.changeBitmap(l_bitmap, smsEventReport, contactOptionsSmsEventReportBit);
                    string mmsVideoEvents = this.readProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "MmsVideoEventsEnabled");
                    l_bitmap = this.changeBitmap(l_bitmap, mmsVideoEvents, contactOptionsMmsVideoReportBit);
                    string emailVideoEvents = this.readProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "EmailVideoEventsEnabled");
                    l_bitmap = this.changeBitmap(l_bitmap, emailVideoEvents, contactOptionsEmailVideoReportBit);
                    // Written for each contact inside the try, so a failure on contact 3 leaves
                    // contacts 1 and 2 already updated in config.
                    this.writeSystemValue(config, l_path + "/Opt", l_bitmap.ToString());
                }
                catch (Exception ex)
                {
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }

            }
        }

        /// <summary>
        /// Reverses writeUserContacts, unpacking ContactsEventReport and each contact's Opt with
        /// the same bit fields.
        /// </summary>
        protected override void readUserContacts(XmlDocument config, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            // The system name read is outside the try, so a failure here propagates without the
            // method name added.
            string systemName = this.readSystemValue(config, "Configuration/System/GenSettings/Name");
            this.writeProgrammingGeneralValue(programmingDataSet, "SystemName", systemName);

            // Contact Options
            uint l_bitmap = this.readSystemBitmap(config, "Configuration/System/GenSettings/ContactsEventReport");
            // A ContactsEventReport of 9 has bits 0 and 3 set, which gives alarm events and
            // service reports true and the other two filters false.
            bool l_filterAlarmEventsEnabled = ((l_bitmap & (0x1U << contactFilterAlarmEventsBit)) != 0);
            this.writeProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstAlarmEventsEnabled", l_filterAlarmEventsEnabled.ToString());
            bool l_filterArmDisarmReportsEnabled = ((l_bitmap & (0x1U << contactFilterArmDisarmReportsBit)) != 0);
            this.writeProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstArmDisarmReportsEnabled", l_filterArmDisarmReportsEnabled.ToString());
            bool l_filterPowerReportsEnabled = ((l_bitmap & (0x1U << contactFilterPowerReportsBit)) != 0);
            this.writeProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstPowerReportsEnabled", l_filterPowerReportsEnabled.ToString());
            bool l_filterServiceReportsEnabled = ((l_bitmap & (0x1U << contactFilterServiceReportsBit)) != 0);
            this.writeProgrammingGeneralValue(programmingDataSet, "SysOptionsContactstServiceReportsEnabled", l_filterServiceReportsEnabled.ToString());

            for (int i=1;i<=4;i++)
            {
                try
                {
                    string l_path = "Configuration/Contacts/Contact" + i.ToString();
                    this.readStringFromConfig("Contact" + i.ToString() + "Name", config, l_path + "/Name");
                    this.readStringFromConfig("Contact" + i.ToString() + "Mobile", config, l_path + "/Mobile");
                    this.readStringFromConfig("Contact" + i.ToString() + "Email", config, l_path + "/Email");

                    // Contact Options
                    l_bitmap = this.readSystemBitmap(config, l_path + "/Opt");
                    bool smsRemote = ((l_bitmap & (0x1U << contactOptionsSmsRemoteBit)) != 0);
                    this.writeProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "SmsRemoteCmdsEnabled", smsRemote.ToString());
                    bool remoteLookIn = ((l_bitmap & (0x1U << contactOptionsRemoteLookInBit)) != 0);
                    this.writeProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "MmsRemoteLookInEnabled", remoteLookIn.ToString());
                    bool emailEventReport = ((l_bitmap & (0x1U << contactOptionsEmailEventReportBit)) != 0);
                    this.writeProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "EmailEventReportEnabled", emailEventReport.ToString());
                    bool smsEventReport = ((l_bitmap & (0x1U << contactOptionsSmsEventReportBit)) != 0);
                    this.writeProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "SmsEventReportEnabled", smsEventReport.ToString());
                    bool mmsVideoEvents = ((l_bitmap & (0x1U << contactOptionsMmsVideoReportBit)) != 0);
                    this.writeProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "MmsVideoEventsEnabled", mmsVideoEvents.ToString());
                    bool emailVideoEvents = ((l_bitmap & (0x1U << contactOptionsEmailVideoReportBit)) != 0);
                    this.writeProgrammingGeneralValue(programmingDataSet, "Contact" + i.ToString() + "EmailVideoEventsEnabled", emailVideoEvents.ToString());
                }
                catch (Exception ex)
                {
                    throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
                }

            }
        }

        /// <summary>
        /// Writes the CMS account ID, the shared event report bitmap and two CMS destinations. The
        /// account ID path is used exactly as spelled, AcountID, and readCmsContacts uses the same
        /// spelling. Its call passes 0, 4 and false. A failure anywhere is wrapped once with the
        /// method name, because there is no per-CMS try.
        /// </summary>
        protected override void writeCmsContacts(XmlDocument config, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            try
            {
                // CMS Settings
                this.writeStringToConfig("AccountID", config, "Configuration/CMS/CmsGenSettings/AcountID", 0, 4, false);

                // CMS General Settings
                uint l_bitmap = 0;
                // Twelve flags are folded into EventReport starting from zero. On the read side,
                // an EventReport of 0x805, bits 0, 2 and 11, comes back as burglary report, fire
                // report and video events enabled and everything else off.
                string l_burglaryAlarm = this.readProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmReportEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_burglaryAlarm, CmsBurglaryAlarmReportBit);
                string l_burglaryAlarmRestore = this.readProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmRestoreEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_burglaryAlarmRestore, CmsBurglaryAlarmRestoreBit);
                string l_armDisarm = this.readProgrammingGeneralValue(programmingDataSet, "CmsArmDisarmReportEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_armDisarm, CmsArmDisarmReportBit);
                string l_medical = this.readProgrammingGeneralValue(programmingDataSet, "CmdMedicalReportEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_medical, CmdMedicalReportBit);
                string l_medicalRestore = this.readProgrammingGeneralValue(programmingDataSet, "CmsMedicalRestoreEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_medicalRestore, CmsMedicalRestoreBit);
                string l_serviceReport = this.readProgrammingGeneralValue(programmingDataSet, "CmsServiceReportEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_serviceReport, CmsServiceReportBit);
                string l_serviceRestore = this.readProgrammingGeneralValue(programmingDataSet, "CmsServiceRestoreEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_serviceRestore, CmsServiceRestoreBit);
                string l_fireReport = this.readProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmReportEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_fireReport, CmsFireAlarmReportBit);
                string l_fireRestore = this.readProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmRestoreEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_fireRestore, CmsFireAlarmRestoreBit);
                string l_videoEvents = this.readProgrammingGeneralValue(programmingDataSet, "CmsVideoEventsEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_videoEvents, CmsVideoEventsBit);
                string l_powerReport = this.readProgrammingGeneralValue(programmingDataSet, "CmsPowerReportEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_powerReport, CmsPowerReportBit);
                string l_powerRestore = this.readProgrammingGeneralValue(programmingDataSet, "CmsPowerRestoreEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_powerRestore, CmsPowerRestoreBit);
                // Written once, as a decimal string, after all twelve flags have been applied.
                this.writeSystemValue(config, "Configuration/CMS/CmsGenSettings/EventReport", l_bitmap.ToString());

                for (int i = 1; i <= 2; i++)
                {
                    // CMS nodes are CMS1 and CMS2 in upper case, while the general values use the
                    // Cms prefix, as in Cms1Mobile.
                    string l_path = "Configuration/CMS/CMS" + i.ToString();

                    // CMS Settings
                    this.writeStringToConfig("Cms" + i.ToString() + "Mobile", config, l_path + "/Mobile");
                    this.writeStringToConfig("Cms" + i.ToString() + "Email", config, l_path + "/Email");
                    this.writeStringToConfig("Cms" + i.ToString() + "GprsIP", config, l_path + "/Ip");
                    // Port, protocol and backup mode go through writeIntegerToConfig with no
                    // bounds passed, unlike the siren settings.
                    this.writeIntegerToConfig("Cms" + i.ToString() + "GprsPort", config, l_path + "/GprsPort");
                    this.writeIntegerToConfig("Cms" + i.ToString() + "Protocol", config, l_path + "/Protocol");

                    string l_periodicTest = this.readProgrammingGeneralValue(programmingDataSet, "Cms" + i.ToString() + "PeriodicTest");
                    // PeriodicTest is not copied verbatim. ConvertPerTestValueForWriting maps the
                    // programming value using the set that getPerTestAvailable returns, and
                    // readCmsContacts applies ConvertPerTestValueForReading with the same set, so
                    // the two conversions must change together.
                    this.writeSystemValue(config, l_path + "/PeriodicTest", this.ConvertPerTestValueForWriting(l_periodicTest, getPerTestAvailable()).ToString());
                    this.writeIntegerToConfig("Cms" + i.ToString() + "BackupMode", config, l_path + "/Backup");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        /// <summary>
        /// Reverses writeCmsContacts with the same paths and bit fields, including the AcountID
        /// spelling.
        /// </summary>
        protected override void readCmsContacts(XmlDocument config, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            try
            {
                // CMS Settings
                this.readStringFromConfig("AccountID", config, "Configuration/CMS/CmsGenSettings/AcountID", 0, 4, false);

                // CMS General Settings
                uint l_bitmap = this.readSystemBitmap(config, "Configuration/CMS/CmsGenSettings/EventReport");
                bool l_burglaryAlarm = ((l_bitmap & (0x1U << CmsBurglaryAlarmReportBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmReportEnabled", l_burglaryAlarm.ToString());
                bool l_burglaryAlarmRestore = ((l_bitmap & (0x1U << CmsBurglaryAlarmRestoreBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmRestoreEnabled", l_burglaryAlarmRestore.ToString());
                bool l_armDisarm = ((l_bitmap & (0x1U << CmsArmDisarmReportBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsArmDisarmReportEnabled", l_armDisarm.ToString());
                bool l_medical= ((l_bitmap & (0x1U << CmdMedicalReportBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmdMedicalReportEnabled", l_medical.ToString());
                bool l_medicalRestore = ((l_bitmap & (0x1U << CmsMedicalRestoreBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsMedicalRestoreEnabled", l_medicalRestore.ToString());
                bool l_serviceReport = ((l_bitmap & (0x1U << CmsServiceReportBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsServiceReportEnabled", l_serviceReport.ToString());
                bool l_serviceRestore = ((l_bitmap & (0x1U << CmsServiceRestoreBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsServiceRestoreEnabled", l_serviceRestore.ToString());
                bool l_fireReport = ((l_bitmap & (0x1U << CmsFireAlarmReportBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmReportEnabled", l_fireReport.ToString());
                bool l_fireRestore = ((l_bitmap & (0x1U << CmsFireAlarmRestoreBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmRestoreEnabled", l_fireRestore.ToString());
                bool l_videoEvents = ((l_bitmap & (0x1U << CmsVideoEventsBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsVideoEventsEnabled", l_videoEvents.ToString());
                bool l_powerReport = ((l_bitmap & (0x1U << CmsPowerReportBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsPowerReportEnabled", l_powerReport.ToString());
                bool l_powerRestore = ((l_bitmap & (0x1U << CmsPowerRestoreBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "CmsPowerRestoreEnabled", l_powerRestore.ToString());

                for (int i = 1; i <= 2; i++)
                {
                    string l_path = "Configuration/CMS/CMS" + i.ToString();

                    // CMS Settings
                    this.readStringFromConfig("Cms" + i.ToString() + "Mobile", config, l_path + "/Mobile");
                    this.readStringFromConfig("Cms" + i.ToString() + "Email", config, l_path + "/Email");
                    this.readStringFromConfig("Cms" + i.ToString() + "GprsIP", config, l_path + "/Ip");
                    this.readIntegerFromConfig("Cms" + i.ToString() + "GprsPort", config, l_path + "/GprsPort");
                    this.readIntegerFromConfig("Cms" + i.ToString() + "Protocol", config, l_path + "/Protocol");

                    // The raw node text is converted back with ConvertPerTestValueForReading
                    // before it is stored in the general values.
                    string l_periodicTest = this.readSystemValue(config, l_path + "/PeriodicTest");
                    this.writeProgrammingGeneralValue(programmingDataSet, "Cms" + i.ToString() + "PeriodicTest", this.ConvertPerTestValueForReading(l_periodicTest, getPerTestAvailable()).ToString());
                    this.readIntegerFromConfig("Cms" + i.ToString() + "BackupMode", config, l_path + "/Backup");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        /// <summary>
        /// Copies the GSM operator country and name into GenSettings. writeProgrammingData runs
        /// this only when the connection manager's WriteCommunicationOperator option bit is set,
        /// while readProgrammingData and readOperator always read these values.
        /// </summary>
        protected override void writeCommunication(XmlDocument config, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            try
            {
                this.writeStringToConfig("GsmOperatorCountry", config, "Configuration/System/GenSettings/GsmOpCountry");
                this.writeStringToConfig("GsmOperatorName", config, "Configuration/System/GenSettings/GsmOpName");
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        protected override void readCommunication(XmlDocument config, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            try
            {
                this.readStringFromConfig("GsmOperatorCountry", config, "Configuration/System/GenSettings/GsmOpCountry");
                this.readStringFromConfig("GsmOperatorName", config, "Configuration/System/GenSettings/GsmOpName");
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        /// <summary>
        /// Writes trigger types 1 to 3, PGM output 1 timing, entry and exit settings, the
        /// arm/disarm option bitmap and the remote access settings, all through the named helpers
        /// and ProgrammingDataSet.
        /// </summary>
        protected override void writeSystemOptions(XmlDocument config, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            try
            {
                // Triggers
                for (int i = 1; i <= 3; i++)
                {
                    // Trigger1 to Trigger3 each have only a Type integer in this method.
                    this.writeIntegerToConfig("Trigger" + i.ToString() + "Type", config, "Configuration/Triggers/Trigger" + i.ToString() + "/Type");
                }

                // Timing
                this.writeIntegerToConfig("Pgm1TriggerUpon", config, "Configuration/PgmOutputs/Pgm1/TriggerUpon");
                this.writeIntegerToConfig("Pgm1OutputType", config, "Configuration/PgmOutputs/Pgm1/Type");
                this.writeIntegerToConfig("Pgm1PulseWidth", config, "Configuration/PgmOutputs/Pgm1/Pulse");
                this.writeIntegerToConfig("SysOptionsEntryDelay", config, "Configuration/System/GenSettings/EntryDelay");
                this.writeIntegerToConfig("SysOptionsExitDelay", config, "Configuration/System/GenSettings/ExitDelay");
                this.writeIntegerToConfig("SysOptionsEntryExitTones", config, "Configuration/System/GenSettings/EntryExitTones");

                // Options
                uint l_bitmap = 0;
                // ArmDisarmOpt is rebuilt from zero with three flags, so any higher bit present in
                // the node is cleared when it is written.
                string l_forceArmEnabled = this.readProgrammingGeneralValue(programmingDataSet, "SysOptionsForcedArmEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_forceArmEnabled, SystemOptionsForceArmBit);
                string l_oneKeyArmEnabled = this.readProgrammingGeneralValue(programmingDataSet, "SysOptionsOneKeyArmingEnabled");
                l_bitmap = this.changeBitmap(l_bitmap, l_oneKeyArmEnabled, SystemOptionsOneKeyArmingBit);
                string l_wirelessKeypadOnly = this.readProgrammingGeneralValue(programmingDataSet, "SysOptionsWirelessKeypadOnly");
                l_bitmap = this.changeBitmap(l_bitmap, l_wirelessKeypadOnly, SystemOptionsWirelessKeypadOnlyBit);
                // Stored as a decimal string. For example, 6 means one-key arming plus wireless
                // keypad only.
                this.writeSystemValue(config, "Configuration/System/GenSettings/ArmDisarmOpt", l_bitmap.ToString());

                // Communication
                this.writeIntegerToConfig("RemoteAccessMode", config, "Configuration/System/GenSettings/RemoteAccessMode");
                this.writeIntegerToConfig("SysOptionsConnectionTimeout", config, "Configuration/System/GenSettings/ConnectionTimeout");
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        /// <summary>
        /// Reverses writeSystemOptions with the same names, paths and ArmDisarmOpt bit fields.
        /// </summary>
        protected override void readSystemOptions(XmlDocument config, DataSet programmingDataSet)
        {
            this.ProgrammingDataSet = programmingDataSet;
            try
            {
                // Triggers
                for (int i = 1; i <= 3; i++)
                {
                    this.readIntegerFromConfig("Trigger" + i.ToString() + "Type", config, "Configuration/Triggers/Trigger" + i.ToString() + "/Type");
                }

                // Timing
                this.readIntegerFromConfig("Pgm1TriggerUpon", config, "Configuration/PgmOutputs/Pgm1/TriggerUpon");
                this.readIntegerFromConfig("Pgm1OutputType", config, "Configuration/PgmOutputs/Pgm1/Type");
                this.readIntegerFromConfig("Pgm1PulseWidth", config, "Configuration/PgmOutputs/Pgm1/Pulse");
                this.readIntegerFromConfig("SysOptionsEntryDelay", config, "Configuration/System/GenSettings/EntryDelay");
                this.readIntegerFromConfig("SysOptionsExitDelay", config, "Configuration/System/GenSettings/ExitDelay");
                this.readIntegerFromConfig("SysOptionsEntryExitTones", config, "Configuration/System/GenSettings/EntryExitTones");

                // Options
                uint l_bitmap = 0;
                // The zero initial value is replaced at once by the stored bitmap. An ArmDisarmOpt
                // of 6 reads as one-key arming and wireless keypad only, with forced arm off.
                l_bitmap = this.readSystemBitmap(config, "Configuration/System/GenSettings/ArmDisarmOpt");
                bool l_forceArmEnabled = ((l_bitmap & (0x1U << SystemOptionsForceArmBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "SysOptionsForcedArmEnabled", l_forceArmEnabled.ToString());
                bool l_oneKeyArmEnabled = ((l_bitmap & (0x1U << SystemOptionsOneKeyArmingBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "SysOptionsOneKeyArmingEnabled", l_oneKeyArmEnabled.ToString());
                bool l_wirelessKeypadOnly = ((l_bitmap & (0x1U << SystemOptionsWirelessKeypadOnlyBit)) != 0);
                this.writeProgrammingGeneralValue(programmingDataSet, "SysOptionsWirelessKeypadOnly", l_wirelessKeypadOnly.ToString());

                // Communication
                this.readIntegerFromConfig("RemoteAccessMode", config, "Configuration/System/GenSettings/RemoteAccessMode");
                this.readIntegerFromConfig("SysOptionsConnectionTimeout", config, "Configuration/System/GenSettings/ConnectionTimeout");
            }
            catch (Exception ex)
            {
                throw new Exception(Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name + " Failed", ex);
            }
        }

        /// <summary>
        /// Returns false without touching the panel when there is no connection manager or either
        /// document fails to load. All section writers edit the in-memory documents first. An
        /// exception from any of them is therefore caught by the outer handler before
        /// EnterProgramming is called, so there is no session to abort.
        /// </summary>
        public override bool writeProgrammingData(DataSet programmingDataSet, bool reconnectionEnabled)
        {
            bool success = false;
            if (m_ConnectionManager != null)
            {
                try
                {
                    // Console lines carry only the time of day, formatted with the T standard
                    // format.
                    Console.WriteLine($"{DateTime.Now:T}: Plugin read files before writing");
                    // Load config.xml
                    XmlDocument config = this.getConfigXml();
                    if (config == null)
                        return false;

                    // Load passwords
                    XmlDocument passwords = this.getPasswordsXml();
                    if (passwords == null)
                        return false;

                    // The enabled options come from the connection manager and are indexed by a
                    // ConnectionEnabledOptions value. Only WriteCommunicationOperator is checked
                    // here.
                    BitArray l_EnabledOptions = m_ConnectionManager.getEnabledOptions();

                    // The writers run in this fixed order on the shared documents, and
                    // writePasswords is the only one given the passwords document.
                    this.writeZones(config, programmingDataSet);
                    this.writeWiredZones(config, programmingDataSet);
                    this.writeVideoZones(config, programmingDataSet);
                    this.writeKeyfobs(config, programmingDataSet);
                    this.writePanicButtons(config, programmingDataSet);
                    this.writeSirens(config, programmingDataSet);
                    this.writePasswords(config, passwords, programmingDataSet);
                    this.writeUserContacts(config, programmingDataSet);
                    this.writeCmsContacts(config, programmingDataSet);
                    if (l_EnabledOptions[(int)ConnectionEnabledOptions.WriteCommunicationOperator])
                    {
                        this.writeCommunication(config, programmingDataSet);
                    }
                    this.writeSystemOptions(config, programmingDataSet);

                    Console.WriteLine($"{DateTime.Now:T}: plugin. Write system files");
                    // Once EnterProgramming returns, any failure of the save, the password write
                    // or the commit, whether returned or thrown, leads to AbortProgramming below.
                    m_ConnectionManager.EnterProgramming();
                    try
                    {
                        string l_fsRoot = m_ConnectionManager.getSystemPath();
                        // saveXmlFile writes config.xml under the system path given by the
                        // connection manager, with true as its third argument. The passwords are
                        // written only if this step succeeds.
                        success = this.saveXmlFile(config, l_fsRoot + "config.xml", true);

                        if (success)
                        {
                            // The passwords document is serialised into memory and then rewound to
                            // position 0. Without the Seek, WriteFile would be handed a stream
                            // positioned at its end.
                            MemoryStream l_Stream = new MemoryStream();
                            passwords.Save(l_Stream);
                            l_Stream.Seek(0, SeekOrigin.Begin);
                            success = m_ConnectionManager.WriteFile(l_fsRoot + "pswds.xml", l_Stream);
                        }
                        if (success)
                        {
                            Console.WriteLine($"{DateTime.Now:T}: plugin. Commiting files");
                            // CommitProgramming receives reconnectionEnabled from the caller, and
                            // its result becomes the method's result.
                            success = m_ConnectionManager.CommitProgramming(reconnectionEnabled);
                        }
                    }
                    catch
                    {
                        success = false;
                    }
                    // Abort is called for any false result, whether it was returned by a step or
                    // set by the catch just above.
                    if (!success)
                    {
                        Console.WriteLine($"{DateTime.Now:T}: plugin. Aborting write");
                        // Ends the session started by EnterProgramming when any step after it did
                        // not succeed.
                        m_ConnectionManager.AbortProgramming();
                        success = false;
                    }
                }
                catch
                {
                    // Catches failures from loading, the section writers, EnterProgramming and
                    // AbortProgramming itself. All of them are reported only as false, with no
                    // message.
                    success = false;
                }
            }
            return success;
        }

        /// <summary>
        /// Loads both documents afresh and runs every reader, including readCommunication
        /// unconditionally. Any exception is swallowed and gives false. Readers that ran before the
        /// exception have already written their values into programmingDataSet, so the data set can
        /// be partly updated when the result is false.
        /// </summary>
        public override bool readProgrammingData(DataSet programmingDataSet)
        {
            bool success = false;
            if (m_ConnectionManager != null)
            {
                try
                {
                    Console.WriteLine($"{DateTime.Now:T}: Plugin read files");
                    // Load config.xml
                    XmlDocument config = this.getConfigXml();
                    if (config == null)
                        return false;

                    // Load passwords
                    XmlDocument passwords = this.getPasswordsXml();
                    if (passwords == null)
                        return false;

                    this.readZones(config, programmingDataSet);
                    this.readWiredZones(config, programmingDataSet);
                    this.readVideoZones(config, programmingDataSet);
                    this.readKeyfobs(config, programmingDataSet);
                    this.readPanicButtons(config, programmingDataSet);
                    this.readSirens(config, programmingDataSet);
                    this.readPasswords(config, passwords, programmingDataSet);
                    this.readUserContacts(config, programmingDataSet);
                    this.readCmsContacts(config, programmingDataSet);
                    this.readCommunication(config, programmingDataSet);
                    this.readSystemOptions(config, programmingDataSet);
                    success = true;
                }
                catch
                {}
            }
            return success;
        }

        /// <summary>
        /// Unpacks GenSettings/Opt from the cached m_LastConfig into a 32-entry BitArray, with
        /// entry i true when bit i is set, so an Opt of 5 gives entries 0 and 2 true. With no
        /// connection manager or on any exception, the all-false array is returned, which callers
        /// cannot tell apart from every option being off.
        /// </summary>
        public override BitArray readGlobalOptions()
        {
            BitArray systemOptionsDataRow = new BitArray(32, false);
            if (m_ConnectionManager != null)
            {
                try
                {
                    // m_LastConfig is loaded once through loadSystemValues and reused afterwards.
                    // These per-bitmap methods read and write that cached copy rather than calling
                    // getConfigXml.
                    if (m_LastConfig == null)
                    {
                        this.loadSystemValues();
                    }
                    uint systemBitmap = this.readSystemBitmap(m_LastConfig, "Configuration/System/GenSettings/Opt");
                    for(int i=0;i<32; i++)
                    {
                        if ((systemBitmap & (0x1U << i)) != 0)
                            systemOptionsDataRow[i] = true;
                    }
                }
                catch { }
            }
            return systemOptionsDataRow;
        }

        /// <summary>
        /// Sets GenSettings/Opt in the cached config and saves only config.xml in a programming
        /// session. Returns true only when both the save and the commit succeed. Any
        /// exception gives false.
        /// </summary>
        public override bool writeGlobalOptions(BitArray systemOptions)
        {
            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        this.loadSystemValues();
                    }
                    // The BitArray must have at least 32 entries. A shorter one throws on the
                    // indexer, and the outer catch turns that into false before anything is sent.
                    // The bits are rebuilt from zero, so entry 3 alone gives an Opt of 8.
                    uint bitmap = 0;
                    for (int i = 0; i < 32; i++)
                    {
                        if (systemOptions[i])
                            bitmap |= (uint)(0x1 << i);
                    }
                    // The cached document is changed before the session starts, so m_LastConfig
                    // keeps the new value even when the save or commit below fails.
                    this.writeSystemValue(m_LastConfig, "Configuration/System/GenSettings/Opt", bitmap.ToString());
                    try
                    {
                        m_ConnectionManager.EnterProgramming();
                        string l_fsRoot = m_ConnectionManager.getSystemPath();
                        // Only config.xml is saved here, and the commit always asks for
                        // reconnection. If saveXmlFile returns false, CommitProgramming is not
                        // called, because && short-circuits.
                        if (this.saveXmlFile(m_LastConfig, l_fsRoot + "config.xml", true) && m_ConnectionManager.CommitProgramming(true))
                        {
                            return true;
                        }
                        m_ConnectionManager.AbortProgramming();
                    }
                    catch
                    {
                        m_ConnectionManager.AbortProgramming();
                    }
                }
                catch { }
            }
            return false;
        }

        /// <summary>
        /// Reads only the low four bits of GenSettings/UsrAccEn, one per user contact, into a
        /// 32-entry BitArray, so entries 4 to 31 are always false. A UsrAccEn of 10 gives entries 1
        /// and 3 true.
        /// </summary>
        public override BitArray readUserContactsEnable()
        {
            BitArray UserContactsEnableDataRow = new BitArray(32, false);
            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        this.loadSystemValues();
                    }
                    uint systemBitmap = this.readSystemBitmap(m_LastConfig, "Configuration/System/GenSettings/UsrAccEn");
                    for (int i = 0; i < 4; i++)
                    {
                        if ((systemBitmap & (0x1U << i)) != 0)
                            UserContactsEnableDataRow[i] = true;
                    }
                }
                catch { }
            }
            return UserContactsEnableDataRow;
        }

        /// <summary>
        /// Follows the same cached-config, save and commit sequence as writeGlobalOptions, for
        /// UsrAccEn. Only entries 0 to 3 are read, so the argument needs at least four entries, and
        /// bits 4 and up of the node are written as 0.
        /// </summary>
        public override bool writeUserContactsEnable(BitArray UserContactsEnable)
        {
            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        this.loadSystemValues();
                    }
                    uint bitmap = 0;
                    for (int i = 0; i < 4; i++)
                    {
                        // Entry i sets bit i, so (uint)(0x1 << i) gives 1, 2, 4 or 8 for i from 0
                        // to 3.
                        if (UserContactsEnable[i])
                            bitmap |= (uint)(0x1 << i);
                    }
                    this.writeSystemValue(m_LastConfig, "Configuration/System/GenSettings/UsrAccEn", bitmap.ToString());
                    try
                    {
                        m_ConnectionManager.EnterProgramming();
                        string l_fsRoot = m_ConnectionManager.getSystemPath();
                        if (this.saveXmlFile(m_LastConfig, l_fsRoot + "config.xml", true) && m_ConnectionManager.CommitProgramming(true))
                        {
                            return true;
                        }
                        m_ConnectionManager.AbortProgramming();
                    }
                    catch
                    {
                        m_ConnectionManager.AbortProgramming();
                    }
                }
                catch { }
            }
            return false;
        }

        /// <summary>
        /// Exposes all 32 bits of GenSettings/ZoneBypass from the cached config, with entry i for
        /// bit i. This is the same numbering as ZoneEnable, where zone N is bit N-1.
        /// </summary>
        public override BitArray readZoneBypass()
        {
            BitArray zones = new BitArray(32, false);
            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        this.loadSystemValues();
                    }
                    // Same cache rule as readGlobalOptions: the config is loaded only when
                    // m_LastConfig is null.
                    uint systemBitmap = this.readSystemBitmap(m_LastConfig, "Configuration/System/GenSettings/ZoneBypass");
                    for (int i = 0; i < 32; i++)
                    {
                        if ((systemBitmap & (0x1U << i)) != 0)
                            zones[i] = true;
                    }
                }
                catch { }
            }
            return zones;
        }

        /// <summary>
        /// Refreshes only the GSM operator values from the cached config and does not reload
        /// config.xml when a cached copy exists. Returns true once readCommunication completes. Any
        /// exception, including the one readCommunication rethrows with its method name, gives
        /// false.
        /// </summary>
        public override bool readOperator(DataSet programmingDataSet)
        {
            bool success = false;
            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        this.loadSystemValues();
                    }
                    // Passes the cached document, so the operator values reflect m_LastConfig as
                    // last loaded rather than a fresh read of config.xml.
                    this.readCommunication(m_LastConfig, programmingDataSet);
                    success = true;
                }
                catch { }
            }
            return success;
        }

        // *** End programmer edit section *** (VersionPlugIn CodeBehindExtension methods)
    }

    // *** Start programmer edit section *** (VersionPlugIn Code behind global scope)

    // *** End programmer edit section *** (VersionPlugIn Code behind global scope)
}
