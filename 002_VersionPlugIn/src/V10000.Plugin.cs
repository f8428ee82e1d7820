/*
 * Translates alarm panel settings in both directions between an editable DataSet and two XML
 * documents: one for configuration and one for passwords. writeProgrammingData runs every write
 * section in a fixed order against one shared pair of documents, then sends both to the device
 * through m_ConnectionManager. readProgrammingData runs the matching read sections to refill the
 * DataSet. Each writer and its reader use the same XML paths, bit positions and DataSet parameter
 * names, so a change on one side must be mirrored on the other. The remaining public methods read
 * or replace single bitmaps in the cached document m_LastConfig, and call loadSystemValues first
 * whenever that field is null.
 */
using System;
using System.Xml;
using System.Data;
using System.IO;
using VersionPlugIn;
using System.Collections;
using V10000.Properties;

namespace VersionPlugIn
{


    /// <summary>
    /// Every method here overrides a BaseVersionPlugIn hook. Helpers such as readSystemValue,
    /// writeSystemValue, readSystemBitmap, changeSystemBitValue, changeBitmap and the device ID
    /// converters are inherited, not defined in this class.
    /// </summary>
    [VersionPlugInAttribute]
    public class VersionPlugIn : BaseVersionPlugIn
    {
        /// <summary>
        /// These constants are bit positions inside the CMS EventReport bitmap, spanning positions
        /// 0 to 11. writeCmsContacts and readCmsContacts both use them, which keeps the two
        /// directions aligned. For example, the fire alarm report is bit 2, mask 4, and video
        /// events are bit 11, mask 2048.
        /// </summary>
        const int CmsBurglaryAlarmReportBit = 0;
        const int CmsBurglaryAlarmRestoreBit = 1;
        const int CmsFireAlarmReportBit = 2;
        const int CmsFireAlarmRestoreBit = 3;
        const int CmsArmDisarmReportBit = 4;
        const int CmsServiceReportBit = 5;
        const int CmsServiceRestoreBit = 6;
        const int CmsPowerReportBit = 7;
        const int CmsPowerRestoreBit = 8;
        const int CmdMedicalReportBit = 9;
        const int CmsMedicalRestoreBit = 10;
        const int CmsVideoEventsBit = 11;

        /// <summary>
        /// Pulls a three-character version number out of the embedded Config resource text. IndexOf
        /// finds the first "version". Adding 9 skips its seven letters plus two more characters,
        /// such as the =" of an attribute, so version="104" yields the text "104" and the byte 104.
        /// byte.Parse throws if those characters are not digits or exceed 255. If the word is
        /// absent, IndexOf returns -1 and the read starts at offset 8.
        /// </summary>
        protected override byte getConfigXmlVersion()
        {
            int Index = Resources.Config.IndexOf("version");
            string versionString = Resources.Config.Substring(Index + 9, 3);
            return byte.Parse(versionString);
        }

        /// <summary>
        /// Applies every RegularZone row to the configuration document. Each row carries one
        /// parameter of one zone, so a zone's settings arrive spread over several rows, handled in
        /// table order. Nothing is written when the ZonesAndPeripherals table is missing.
        /// </summary>
        protected override void writeZones(XmlDocument config, DataSet programmingDataSet)
        {
            // The ZonesAndPeripherals table is shared by regular, wired and video zones, keyfobs
            // and panic buttons. Each write section picks out its own rows by the exact text of
            // the Type column.
            DataTable ZonesAndPeripheralsTable = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (ZonesAndPeripheralsTable != null)
            {
                // The whole ZoneEnable value is read once and edited in memory, then written back
                // after the loop. Rows only flip their own bit, so zones without a DeviceEnabled
                // row keep their stored state.
                uint bitmap = readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");
                DataRow[] rows = ZonesAndPeripheralsTable.Select("Type='RegularZone'");

                foreach (DataRow row in rows)
                {
                    try
                    {
                        // Index is zero-based while zones are one-based. For example, Index "2"
                        // becomes Zone3 under Configuration/Zones/Zone3 and controls ZoneEnable
                        // bit 2 (mask 4). A row whose cells are not strings, or whose Index fails
                        // int.Parse, throws and is skipped by the empty catch; other rows for the
                        // same zone still apply.
                        int ZoneNumber = int.Parse((string)row["Index"]) + 1;
                        string param = ((string)row["ParamName"]);
                        string val = ((string)row["ParamValue"]);
                        string config_path = "Configuration/Zones/Zone" + ZoneNumber;
                        switch (param)
                        {
                            case "DeviceEnabled":
                                // Only a case-insensitive "TRUE" sets the bit; any other text,
                                // including "False" or an empty string, clears it. The
                                // "True"/"False" text that readZones produces with bool.ToString
                                // therefore round-trips.
                                if (val.ToUpper() == "TRUE") bitmap |= ((uint)1 << (ZoneNumber - 1));
                                else bitmap &= ~((uint)1 << (ZoneNumber - 1));
                                break;
                            case "DeviceID":
                                // IDs shorter than eight characters never reach getSystemDeviceId.
                                // Instead the zone's ID node is set to "0", so an empty or
                                // truncated entry stores "0".
                                if (val.Length >= 8)
                                {
                                    writeSystemValue(config, config_path + "/ID", getSystemDeviceId(val));
                                }

                                else
                                {
                                    writeSystemValue(config, config_path + "/ID", "0");
                                }
                                break;
                            case "DeviceName":
                                writeSystemValue(config, config_path + "/Name", val);
                                break;
                            case "DeviceZoneType":
                                writeSystemValue(config, config_path + "/ZoneType", val);
                                break;
                            // ArmSet packs three flags: bit 0 home, bit 1 away, bit 2 partial.
                            // readZones decodes the same positions, so any change must be made on
                            // both sides.
                            case "DeviceArmAway":
                                changeSystemBitValue(config, config_path + "/ArmSet", val, 1);
                                break;
                            case "DeviceArmHome":
                                changeSystemBitValue(config, config_path + "/ArmSet", val, 0);
                                break;
                            case "DeviceArmPartial":
                                changeSystemBitValue(config, config_path + "/ArmSet", val, 2);
                                break;
                            // Opt for regular zones packs siren at bit 0, chime at bit 1 and
                            // force-arm at bit 2. Video zones use a different layout for the same
                            // node name.
                            case "DeviceSiren":
                                changeSystemBitValue(config, config_path + "/Opt", val, 0);
                                break;
                            case "DeviceChime":
                                changeSystemBitValue(config, config_path + "/Opt", val, 1);
                                break;
                            case "DeviceForceArm":
                                changeSystemBitValue(config, config_path + "/Opt", val, 2);
                                break;
                            default:
                                break;
                        }
                    }
                    catch
                    {
                    }
                }

                // This runs even if some rows threw, because each row has its own catch. The value
                // is stored as the decimal text of the uint; for example, only zones 1 and 3
                // enabled gives "5".
                writeSystemValue(config, "Configuration/System/GenSettings/ZoneEnable", bitmap.ToString());
            }
        }

        /// <summary>
        /// Fills RegularZone entries 0 to 22, which are zones 1 to 23, with one DataSet value per
        /// parameter. Each zone has its own try, so a failure partway through a zone keeps the
        /// values already written for it and moves on to the next zone.
        /// </summary>
        protected override void readZones(XmlDocument config, DataSet programmingDataSet)
        {
            string type = "RegularZone";
            uint bitmap = readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");

            for (int i=0; i < 23; i++)
            {
                try
                {
                    int ZoneNumber = i + 1;
                    int index = i;
                    string config_path = "Configuration/Zones/Zone" + ZoneNumber;

                    // Zone N's enable state is bit N-1 of ZoneEnable; for zone 23 that is mask
                    // 0x400000. Bit 23 and the bits above it are read by readWiredZones and
                    // readVideoZones.
                    bool bEnabled = (bitmap & ((uint)1 << (ZoneNumber - 1))) != 0;
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceEnabled", bEnabled.ToString());

                    string device_id = readSystemValue(config, config_path + "/ID");
                    // The stored ID passes through getProgrammingDeviceId before reaching the
                    // DataSet; it is the counterpart of the getSystemDeviceId call in writeZones.
                    string doubleDigitDeviceID = getProgrammingDeviceId(device_id);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceID", doubleDigitDeviceID);

                    string device_name = readSystemValue(config, config_path + "/Name");
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceName", device_name);

                    string device_type = readSystemValue(config, config_path + "/ZoneType");
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceZoneType", device_type);

                    // Example: ArmSet 3 (bits 0 and 1) reads as away True, home True, partial
                    // False.
                    uint arm_set = readSystemBitmap(config, config_path + "/ArmSet");
                    bool bArmAway = ((arm_set & ((uint)1 << 1)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceArmAway", bArmAway.ToString());
                    bool bArmHome = ((arm_set & ((uint)1 << 0)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceArmHome", bArmHome.ToString());
                    bool bArmPartial = ((arm_set & ((uint)1 << 2)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceArmPartial", bArmPartial.ToString());

                    // Example: Opt 5 (bits 0 and 2) reads as siren True, chime False, force-arm
                    // True.
                    uint opt_set = readSystemBitmap(config, config_path + "/Opt");
                    bool bSiren = ((opt_set & ((uint)1 << 0)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceSiren", bSiren.ToString());
                    bool bChime = ((opt_set & ((uint)1 << 1)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceChime", bChime.ToString());
                    bool bForceArm = ((opt_set & ((uint)1 << 2)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceForceArm", bForceArm.ToString());
                }
                catch
                {
                }
            }
        }
        
        /// <summary>
        /// Applies WiredZone rows. Index 0 maps to Zone24, the slot right after the 23 regular
        /// zones, and uses ZoneEnable bit 23. There is no DeviceID case, so any ID row for a wired
        /// zone falls to the default branch and is ignored.
        /// </summary>
        protected override void writeWiredZones(XmlDocument config, DataSet programmingDataSet)
        {
            DataTable ZonesAndPeripheralsTable = programmingDataSet.Tables["ZonesAndPeripherals"];

            if (ZonesAndPeripheralsTable != null)
            {
                DataRow[] rows = ZonesAndPeripheralsTable.Select("Type='WiredZone'");
                foreach (DataRow row in rows)
                {
                    try
                    {
                        // Example: Index "0" gives zoneNumber 24, path Configuration/Zones/Zone24
                        // and enable bit 23 (mask 0x800000).
                        int zoneNumber = int.Parse((string)row["Index"]) + 24;
                        string param = ((string)row["ParamName"]);
                        string val = ((string)row["ParamValue"]);
                        string config_path = "Configuration/Zones/Zone" + zoneNumber;
                        switch (param)
                        {
                            case "DeviceEnabled":
                                // The bit is changed on the document node itself.
                                // writeProgrammingData calls this after writeZones has stored its
                                // full ZoneEnable value, so this change is not overwritten by it.
                                changeSystemBitValue(config, "Configuration/System/GenSettings/ZoneEnable",
                                    val, (zoneNumber-1));  // do not use "changeBitmap" as we don't wish to 
                                                    // read all 32 bits and write them back as the s/w is not managing them anyway (!)
                                break;
                            case "DeviceName":
                                writeSystemValue(config, config_path + "/Name", val);
                                break;
                            case "DeviceZoneType":
                                writeSystemValue(config, config_path + "/ZoneType", val);
                                break;
                            // ArmSet and Opt use the same bit layout as regular zones, and
                            // readWiredZones reads them back from the same positions.
                            case "DeviceArmAway":
                                changeSystemBitValue(config, config_path + "/ArmSet", val, 1);
                                break;
                            case "DeviceArmHome":
                                changeSystemBitValue(config, config_path + "/ArmSet", val, 0);
                                break;
                            case "DeviceArmPartial":
                                changeSystemBitValue(config, config_path + "/ArmSet", val, 2);
                                break;
                            case "DeviceSiren":
                                changeSystemBitValue(config, config_path + "/Opt", val, 0);
                                break;
                            case "DeviceChime":
                                changeSystemBitValue(config, config_path + "/Opt", val, 1);
                                break;
                            case "DeviceForceArm":
                                changeSystemBitValue(config, config_path + "/Opt", val, 2);
                                break;
                            default:
                                break;
                        }
                    }
                    catch { }
                }   
            }
        }

        /// <summary>
        /// Reads the single wired zone, entry 0 at Zone24. All steps share one try, so an exception
        /// stops every later parameter of that zone.
        /// </summary>
        protected override void readWiredZones(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                string type = "WiredZone";
                uint bitmap = readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");
                int i = 0; //only one element in wired zones table

                int ZoneNumber = i + 24;
                int index = i;
                string config_path = "Configuration/Zones/Zone" + ZoneNumber;

                // Zone 24 maps to ZoneEnable bit 23, mask 0x800000.
                bool bEnabled = (bitmap & ((uint)1 << (ZoneNumber - 1))) != 0;
                writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceEnabled", bEnabled.ToString());

                string device_name = readSystemValue(config, config_path + "/Name");
                writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceName", device_name);

                string device_type = readSystemValue(config, config_path + "/ZoneType");
                writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceZoneType", device_type);

                uint arm_set = readSystemBitmap(config, config_path + "/ArmSet");
                bool bArmAway = ((arm_set & ((uint)1 << 1)) != 0);
                writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceArmAway", bArmAway.ToString());
                bool bArmHome = ((arm_set & ((uint)1 << 0)) != 0);
                writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceArmHome", bArmHome.ToString());
                bool bArmPartial = ((arm_set & ((uint)1 << 2)) != 0);
                writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceArmPartial", bArmPartial.ToString());

                uint opt_set = readSystemBitmap(config, config_path + "/Opt");
                bool bSiren = ((opt_set & ((uint)1 << 0)) != 0);
                writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceSiren", bSiren.ToString());
                bool bChime = ((opt_set & ((uint)1 << 1)) != 0);
                writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceChime", bChime.ToString());
                bool bForceArm = ((opt_set & ((uint)1 << 2)) != 0);
                writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceForceArm", bForceArm.ToString());
            }

            catch
            {
            }
                   
        }

        /// <summary>
        /// Applies VideoZone rows. Index 0 maps to Zone25, so video zones follow the wired zone and
        /// their enable bits start at 24. Opt here means bit 0 siren, bit 1 force-arm, bit 2 video
        /// verification and bit 3 remote look-in; readVideoZones uses the same positions.
        /// </summary>
        protected override void writeVideoZones(XmlDocument config, DataSet programmingDataSet)
        {
            DataTable ZonesAndPeripheralsTable = programmingDataSet.Tables["ZonesAndPeripherals"];

            if (ZonesAndPeripheralsTable != null)
            {
                DataRow[] rows = ZonesAndPeripheralsTable.Select("Type='VideoZone'");
                foreach (DataRow row in rows)
                {
                    try
                    {
                        // Example: Index "5" gives Zone30 and ZoneEnable bit 29, mask 0x20000000.
                        int zoneNumber = int.Parse((string)row["Index"]) + 25;
                        string param = ((string)row["ParamName"]);
                        string val = ((string)row["ParamValue"]);
                        string config_path = "Configuration/Zones/Zone" + zoneNumber;
                        switch (param)
                        {
                            case "DeviceEnabled":
                                changeSystemBitValue(config, "Configuration/System/GenSettings/ZoneEnable",
                                    val, (zoneNumber - 1));  // do not use "changeBitmap" as we don't wish to 
                                                    // read all 32 bits and write them back as the s/w is not managing them anyway (!)
                                break;
                            // The ID text is stored exactly as given, with no length check and no
                            // conversion, unlike regular zones. readVideoZones pads it back to
                            // eight characters.
                            case "DeviceID":
                                writeSystemValue(config, config_path + "/ID", val);
                                break;
                            case "DeviceName":
                                writeSystemValue(config, config_path + "/Name", val);
                                break;
                            case "DeviceZoneType":
                                writeSystemValue(config, config_path + "/ZoneType", val);
                                break;
                            case "DeviceArmAway":
                                changeSystemBitValue(config, config_path + "/ArmSet", val, 1);
                                break;
                            case "DeviceArmHome":
                                changeSystemBitValue(config, config_path + "/ArmSet", val, 0);
                                break;
                            case "DeviceArmPartial":
                                changeSystemBitValue(config, config_path + "/ArmSet", val, 2);
                                break;
                            case "DeviceSiren":
                                changeSystemBitValue(config, config_path + "/Opt", val, 0);
                                break;
                            case "DeviceForceArm":
                                changeSystemBitValue(config, config_path + "/Opt", val, 1);
                                break;
                            case "DeviceVideoVerification":
                                changeSystemBitValue(config, config_path + "/Opt", val, 2);
                                break;
                            // Bit 3 exists only in the video zone layout; regular and wired zones
                            // stop at bit 2.
                            case "DeviceRemoteLookIn":
                                changeSystemBitValue(config, config_path + "/Opt", val, 3);
                                break;
                            default:
                                break;
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Reads video entries 0 to 5, which are Zone25 to Zone30 with enable bits 24 to 29. Each
        /// entry has its own try.
        /// </summary>
        protected override void readVideoZones(XmlDocument config, DataSet programmingDataSet)
        {
            string type = "VideoZone";
            uint bitmap = readSystemBitmap(config, "Configuration/System/GenSettings/ZoneEnable");

            for (int i=0; i<6; i++)
            {
                try
                {
                    int ZoneNumber = i + 25;
                    int index = i;
                    string config_path = "Configuration/Zones/Zone" + ZoneNumber;

                    bool bEnabled = (bitmap & ((uint)1 << (ZoneNumber - 1))) != 0;
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceEnabled", bEnabled.ToString());

                    string device_id = readSystemValue(config, config_path + "/ID");
                    // PadLeft restores the eight-character form: a stored "1234" appears as
                    // "00001234". Text already eight or more characters long is unchanged.
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceID", device_id.PadLeft(8, '0'));

                    string device_name = readSystemValue(config, config_path + "/Name");
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceName", device_name);

                    string device_type = readSystemValue(config, config_path + "/ZoneType");
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceZoneType", device_type);

                    uint arm_set = readSystemBitmap(config, config_path + "/ArmSet");
                    bool bArmAway = ((arm_set & ((uint)1 << 1)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceArmAway", bArmAway.ToString());
                    bool bArmHome = ((arm_set & ((uint)1 << 0)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceArmHome", bArmHome.ToString());
                    bool bArmPartial = ((arm_set & ((uint)1 << 2)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceArmPartial", bArmPartial.ToString());

                    // Example: Opt 12 (bits 2 and 3) reads as siren False, force-arm False, video
                    // verification True and remote look-in True.
                    uint opt_set = readSystemBitmap(config, config_path + "/Opt");
                    bool bSiren = ((opt_set & ((uint)1 << 0)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceSiren", bSiren.ToString());
                    bool bForceArm = ((opt_set & ((uint)1 << 1)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceForceArm", bForceArm.ToString());
                    bool bVideoVerification = ((opt_set & ((uint)1 << 2)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceVideoVerification", bVideoVerification.ToString());
                    bool bRemoteLookIn = ((opt_set & ((uint)1 << 3)) != 0);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceRemoteLookIn", bRemoteLookIn.ToString());
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Keyfob rows go under Configuration/Keyfob/KeyfobN with a one-based N. Their enable flags
        /// live in a separate KeyfobEnable bitmap at bit N-1. Only DeviceEnabled, DeviceID and
        /// DeviceName are handled; other parameters fall to the default branch.
        /// </summary>
        protected override void writeKeyfobs(XmlDocument config, DataSet programmingDataSet)
        {
            DataTable ZonesAndPeripheralsTable = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (ZonesAndPeripheralsTable != null)
            {
                DataRow[] rows = ZonesAndPeripheralsTable.Select("Type='Keyfob'");

                foreach (DataRow row in rows)
                {
                    try
                    {
                        // Example: Index "0" gives Keyfob1 and KeyfobEnable bit 0.
                        int index = int.Parse((string)row["Index"]) + 1;
                        string param = ((string)row["ParamName"]);
                        string val = ((string)row["ParamValue"]);
                        string config_path = "Configuration/Keyfob/Keyfob" + index;

                        switch (param)
                        {
                            case "DeviceEnabled":
                                changeSystemBitValue(config, "Configuration/System/GenSettings/KeyfobEnable",
                                    val, (index - 1));  // do not use "changeBitmap" as we don't wish to 
                                                    // read all 32 bits and write them back as the s/w is not managing them anyway (!)
                                break;
                            case "DeviceID":
                                if (val.Length >= 8)
                                {
                                    // getSystemDeviceType and getSystemDeviceId each derive part
                                    // of the value from the same DataSet text. The ID is stored
                                    // only when the type text is exactly "1" or "8"; any other
                                    // type stores "0".
                                    string tmpDeviceType = getSystemDeviceType(val);
                                    string tmpDeviceId = getSystemDeviceId(val);
                                    if ((tmpDeviceType == "1") || (tmpDeviceType == "8"))
                                    {
                                        writeSystemValue(config, config_path + "/ID", tmpDeviceId);
                                    }
                                    else
                                    {
                                        writeSystemValue(config, config_path + "/ID", "0"); //Not a keyfob
                                    }


                                }
                                else
                                {
                                    writeSystemValue(config, config_path + "/ID", "0"); //Not a keyfob
                                }
                                break;
                            case "DeviceName":
                                writeSystemValue(config, config_path + "/Name", val);
                                break;
                            default:
                                break;
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Reads keyfobs 1 to 6 into Keyfob entries 0 to 5. Here index is the one-based path number
        /// and devIndex the zero-based DataSet entry. Enable state comes from KeyfobEnable bit
        /// index-1; keyfob 6 is bit 5, mask 32.
        /// </summary>
        protected override void readKeyfobs(XmlDocument config, DataSet programmingDataSet)
        {
            string type = "Keyfob";
            uint bitmap = readSystemBitmap(config, "Configuration/System/GenSettings/KeyfobEnable");

            for (int i=0; i < 6; i++)
            {
                try
                {
                    int index = i + 1;
                    int devIndex = i;
                    string config_path = "Configuration/Keyfob/Keyfob" + index;

                    bool bEnabled = (bitmap & ((uint)1 << (index - 1))) != 0;
                    writeProgrammingTypedValue(programmingDataSet, type, devIndex, "DeviceEnabled", bEnabled.ToString());

                    string device_id = readSystemValue(config, config_path + "/ID");
                    // This is the same ID conversion used for regular zones and panic buttons on
                    // the way into the DataSet.
                    string doubleDigitDeviceID = getProgrammingDeviceId(device_id);
                    writeProgrammingTypedValue(programmingDataSet, type, devIndex, "DeviceID", doubleDigitDeviceID);

                    string device_name = readSystemValue(config, config_path + "/Name");
                    writeProgrammingTypedValue(programmingDataSet, type, devIndex, "DeviceName", device_name);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Panic buttons follow the keyfob pattern with their own path, Configuration/Panic/PanicN,
        /// and their own PanicEnable bitmap. They add a PanicButtonType parameter stored under
        /// /Type.
        /// </summary>
        protected override void writePanicButtons(XmlDocument config, DataSet programmingDataSet)
        {
            DataTable ZonesAndPeripheralsTable = programmingDataSet.Tables["ZonesAndPeripherals"];
            if (ZonesAndPeripheralsTable != null)
            {
                DataRow[] rows = ZonesAndPeripheralsTable.Select("Type='PanicButton'");

                foreach (DataRow row in rows)
                {
                    try
                    {
                        // Example: Index "2" gives Panic3 and PanicEnable bit 2, mask 4.
                        int index = int.Parse((string)row["Index"]) + 1;
                        string param = ((string)row["ParamName"]);
                        string val = ((string)row["ParamValue"]);
                        string config_path = "Configuration/Panic/Panic" + index;
                        switch (param)
                        {
                            case "DeviceEnabled":
                                changeSystemBitValue(config, "Configuration/System/GenSettings/PanicEnable",
                                    val, (index - 1));  // do not use "changeBitmap" as we don't wish to 
                                                    // read all 32 bits and write them back as the s/w is not managing them anyway (!)
                                break;
                            case "DeviceID":
                                if (val.Length >= 8)
                                {
                                    string tmpDeviceType = getSystemDeviceType(val);
                                    string tmpDeviceId = getSystemDeviceId(val);
                                    // Only the type text "7" keeps the derived ID; every other
                                    // type stores "0".
                                    if (tmpDeviceType == "7")
                                    {
                                        writeSystemValue(config, config_path + "/ID", tmpDeviceId);
                                    }
                                    else
                                    {
                                        writeSystemValue(config, config_path + "/ID", "0"); //Not a Panic button
                                    }
                                }
                                else
                                {
                                    writeSystemValue(config, config_path + "/ID", "0"); //Not a Panic button
                                }
                                break;
                            case "DeviceName":
                                writeSystemValue(config, config_path + "/Name", val);
                                break;
                            case "PanicButtonType":
                                writeSystemValue(config, config_path + "/Type", val);
                                break;
                            default:
                                break;
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Reads panic buttons 1 to 6 into entries 0 to 5, with enable state from PanicEnable bit
        /// i. The /Type node is copied as PanicButtonType without conversion.
        /// </summary>
        protected override void readPanicButtons(XmlDocument config, DataSet programmingDataSet)
        {
            string type = "PanicButton";
            uint bitmap = readSystemBitmap(config, "Configuration/System/GenSettings/PanicEnable");

            for (int i = 0; i < 6; i++)
            {
                try
                {
                    int ZoneNumber = i + 1;
                    int index = i;
                    string config_path = "Configuration/Panic/Panic" + ZoneNumber;

                    bool bEnabled = (bitmap & ((uint)1 << (ZoneNumber - 1))) != 0;
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceEnabled", bEnabled.ToString());

                    string device_id = readSystemValue(config, config_path + "/ID");
                    string doubleDigitDeviceID = getProgrammingDeviceId(device_id);
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceID", doubleDigitDeviceID);

                    string device_name = readSystemValue(config, config_path + "/Name");
                    writeProgrammingTypedValue(programmingDataSet, type, index, "DeviceName", device_name);

                    string device_type = readSystemValue(config, config_path + "/Type");
                    writeProgrammingTypedValue(programmingDataSet, type, index, "PanicButtonType", device_type);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Copies internal and external siren settings from general DataSet values to fixed
        /// configuration paths. All fields share one try, so an exception on any field skips every
        /// field after it.
        /// </summary>
        protected override void writeSirens(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                // internal siren
                string internal_cut_off = readProgrammingGeneralValue(programmingDataSet, "InternalSirenCutOff");
                writeSystemValue(config, "Configuration/Siren/Int/CutOff", internal_cut_off);
                string internal_enabled = readProgrammingGeneralValue(programmingDataSet, "InternalSirenEnabled");
                // The flag is stored upper-cased, so "True" from the DataSet becomes "TRUE". The
                // external siren flag below is treated the same way.
                writeSystemValue(config, "Configuration/Siren/Int/En", internal_enabled.ToUpper());
                // external siren
                string ext_cut_off = readProgrammingGeneralValue(programmingDataSet, "ExternalSirenCutOff");
                writeSystemValue(config, "Configuration/Siren/Ext/CutOff", ext_cut_off);
                string ext_delay = readProgrammingGeneralValue(programmingDataSet, "ExternalSirenStartDelay");
                writeSystemValue(config, "Configuration/Siren/Ext/Delay", ext_delay);
                string ext_id = readProgrammingGeneralValue(programmingDataSet, "ExternalSirenDeviceID");
                // The external siren ID is converted by getSystemDeviceId before it is stored.
                // readSirens later parses the stored text with long.Parse as a decimal number.
                ext_id = getSystemDeviceId(ext_id);
                writeSystemValue(config, "Configuration/Siren/Ext/ID", ext_id);
                string ext_enabled = readProgrammingGeneralValue(programmingDataSet, "ExternalSirenEnabled");
                writeSystemValue(config, "Configuration/Siren/Ext/En", ext_enabled.ToUpper());
            }

            catch
            {
            }
        }

        /// <summary>
        /// Reverses writeSirens. The two enabled flags are passed through in their stored case, so
        /// "TRUE" stays upper-case in the DataSet.
        /// </summary>
        protected override void readSirens(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                // internal siren
                string internal_cut_off = readSystemValue(config, "Configuration/Siren/Int/CutOff");
                writeProgrammingGeneralValue(programmingDataSet, "InternalSirenCutOff", internal_cut_off);
                string internal_enabled = readSystemValue(config, "Configuration/Siren/Int/En");
                writeProgrammingGeneralValue(programmingDataSet, "InternalSirenEnabled", internal_enabled);
                // external siren
                string ext_cut_off = readSystemValue(config, "Configuration/Siren/Ext/CutOff");
                writeProgrammingGeneralValue(programmingDataSet, "ExternalSirenCutOff", ext_cut_off);
                string ext_delay = readSystemValue(config, "Configuration/Siren/Ext/Delay");
                writeProgrammingGeneralValue(programmingDataSet, "ExternalSirenStartDelay", ext_delay);

                // The stored ID is decimal text and is shown as upper-case hexadecimal: "255"
                // becomes "FF" and "4096" becomes "1000". An empty node gives an empty ID.
                // Non-numeric text makes long.Parse throw, which skips the ExternalSirenEnabled
                // value below.
                string ext_id = string.Empty;
                string id_str = readSystemValue(config, "Configuration/Siren/Ext/ID");
                if (id_str != string.Empty)
                    ext_id = long.Parse(id_str).ToString("X");
                writeProgrammingGeneralValue(programmingDataSet, "ExternalSirenDeviceID", ext_id);

                string ext_enabled = readSystemValue(config, "Configuration/Siren/Ext/En");
                writeProgrammingGeneralValue(programmingDataSet, "ExternalSirenEnabled", ext_enabled);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every code goes into the passwords document through encryptPassword, while user names go
        /// to the configuration document. The limited and duress codes are stored only when their
        /// enable flags read "TRUE" in any letter case. Otherwise their node is set to an empty
        /// string, which readPasswords treats as disabled.
        /// </summary>
        protected override void writePasswords(XmlDocument config, XmlDocument passwords, DataSet programmingDataSet)
        {
            try
            {
                // encrypt passwords are written to file,
                string masterPass = readProgrammingGeneralValue(programmingDataSet, "MasterUserPassword");
                masterPass = encryptPassword(masterPass);
                writeSystemValue(passwords, "Passwords/MasterUser", masterPass);
                
                string installerPass = readProgrammingGeneralValue(programmingDataSet, "InstallerPassword");
                installerPass = encryptPassword(installerPass);
                writeSystemValue(passwords, "Passwords/Installer", installerPass);

                string cmsPass = readProgrammingGeneralValue(programmingDataSet, "CmsPassword");
                cmsPass = encryptPassword(cmsPass);
                writeSystemValue(passwords, "Passwords/Cms", cmsPass);

                // The limited code has no enable node of its own; the enable state is carried
                // entirely by whether Passwords/LimitedCode holds a value.
                string lcEnable = readProgrammingGeneralValue(programmingDataSet, "24HLimitedCodeEnabled");
                string passPath = "Passwords/LimitedCode";
                string codePass;
                if (lcEnable.ToUpper() == "TRUE")
                {
                    codePass = readProgrammingGeneralValue(programmingDataSet, "24HLimitedCodePassword");
                    codePass = encryptPassword(codePass);        
                    writeSystemValue(passwords, passPath, codePass);
                }
                else
                {
                    // An empty node, rather than a removed one, is how the disabled state is
                    // stored.
                    writeSystemValue(passwords, passPath, string.Empty);
                }

                passPath = "Passwords/Duress";
                string duresEnable = readProgrammingGeneralValue(programmingDataSet, "DuressCodeEnabled");
                if (duresEnable.ToUpper() == "TRUE")
                {
                    codePass = readProgrammingGeneralValue(programmingDataSet, "DuressCodePassword");
                    codePass = encryptPassword(codePass);
                    writeSystemValue(passwords, passPath, codePass);
                }
                else
                {
                    writeSystemValue(passwords, passPath, string.Empty);
                }

                // user codes
                passPath = "Passwords/User1";
                // The four user slots are written one after another in a single try: passwords to
                // Passwords/UserN and names to Configuration/Users/UsrN/Name. An exception in slot
                // 2 therefore leaves slots 3 and 4 unwritten.
                codePass = readProgrammingGeneralValue(programmingDataSet, "User1Password");
                codePass = encryptPassword(codePass);
                writeSystemValue(passwords, passPath, codePass);

                string config_path = "Configuration/Users/Usr1/Name";
                string user1Name = readProgrammingGeneralValue(programmingDataSet, "User1Name");
                writeSystemValue(config, config_path, user1Name);

                passPath = "Passwords/User2";
                string user2 = readProgrammingGeneralValue(programmingDataSet, "User2Password");
                user2 = encryptPassword(user2);
                writeSystemValue(passwords, passPath, user2);

                config_path = "Configuration/Users/Usr2/Name";
                string user2Name = readProgrammingGeneralValue(programmingDataSet, "User2Name");
                writeSystemValue(config, config_path, user2Name);

                passPath = "Passwords/User3";
                string user3 = readProgrammingGeneralValue(programmingDataSet, "User3Password");
                user3 = encryptPassword(user3);
                writeSystemValue(passwords, passPath, user3);

                config_path = "Configuration/Users/Usr3/Name";
                string user3Name = readProgrammingGeneralValue(programmingDataSet, "User3Name");
                writeSystemValue(config, config_path, user3Name);

                passPath = "Passwords/User4";
                string user4 = readProgrammingGeneralValue(programmingDataSet, "User4Password");
                user4 = encryptPassword(user4);
                writeSystemValue(passwords, passPath, user4);

                config_path = "Configuration/Users/Usr4/Name";
                string user4Name = readProgrammingGeneralValue(programmingDataSet, "User4Name");
                writeSystemValue(config, config_path, user4Name);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Decrypts each stored code into the DataSet. The enable flags for the limited and duress
        /// codes are not stored anywhere; they are derived here. An empty decrypted code yields
        /// "FALSE" and anything else "TRUE". As a result, a code enabled with an empty password
        /// comes back disabled after a write and a read.
        /// </summary>
        protected override void readPasswords(XmlDocument config, XmlDocument passwords, DataSet programmingDataSet)
        {
            try
            {
                string masterPass = readSystemValue(passwords, "Passwords/MasterUser");
                masterPass = decryptPassword(masterPass);
                writeProgrammingGeneralValue(programmingDataSet, "MasterUserPassword", masterPass);
                
                string installerPass = readSystemValue(passwords, "Passwords/Installer");
                installerPass = decryptPassword(installerPass);
                writeProgrammingGeneralValue(programmingDataSet, "InstallerPassword", installerPass);
               
                string cmsPass = readSystemValue(passwords, "Passwords/Cms");
                cmsPass = decryptPassword(cmsPass);
                writeProgrammingGeneralValue(programmingDataSet, "CmsPassword", cmsPass);

                string limitCode = readSystemValue(passwords, "Passwords/LimitedCode");
                limitCode = decryptPassword(limitCode);

                string lcEnabled = "TRUE";
                // The flags are set as upper-case "TRUE"/"FALSE". writePasswords upper-cases
                // before comparing, so these values round-trip.
                if (limitCode == string.Empty) lcEnabled = "FALSE";
                writeProgrammingGeneralValue(programmingDataSet, "24HLimitedCodeEnabled", lcEnabled);
                writeProgrammingGeneralValue(programmingDataSet, "24HLimitedCodePassword", limitCode);

                string duresCode = readSystemValue(passwords, "Passwords/Duress");
                duresCode = decryptPassword(duresCode);

                string dcEnabled = "TRUE";
                if (duresCode == string.Empty) dcEnabled = "FALSE";
                writeProgrammingGeneralValue(programmingDataSet, "DuressCodeEnabled", dcEnabled);
                writeProgrammingGeneralValue(programmingDataSet, "DuressCodePassword", duresCode);

                // The user slots mirror writePasswords: each password comes from the passwords
                // document, and each name from the configuration document.
                string user1 = readSystemValue(passwords, "Passwords/User1");
                user1 = decryptPassword(user1);
                writeProgrammingGeneralValue(programmingDataSet, "User1Password", user1);

                string user1Name = readSystemValue(config, "Configuration/Users/Usr1/Name");
                writeProgrammingGeneralValue(programmingDataSet, "User1Name", user1Name);

                string user2 = readSystemValue(passwords, "Passwords/User2");
                user2 = decryptPassword(user2);
                writeProgrammingGeneralValue(programmingDataSet, "User2Password", user2);

                string user2Name = readSystemValue(config, "Configuration/Users/Usr2/Name");
                writeProgrammingGeneralValue(programmingDataSet, "User2Name", user2Name);

                string user3 = readSystemValue(passwords, "Passwords/User3");
                user3 = decryptPassword(user3);
                writeProgrammingGeneralValue(programmingDataSet, "User3Password", user3);

                string user3Name = readSystemValue(config, "Configuration/Users/Usr3/Name");
                writeProgrammingGeneralValue(programmingDataSet, "User3Name", user3Name);

                string user4 = readSystemValue(passwords, "Passwords/User4");
                user4 = decryptPassword(user4);
                writeProgrammingGeneralValue(programmingDataSet, "User4Password", user4);

                string user4Name = readSystemValue(config, "Configuration/Users/Usr4/Name");
                writeProgrammingGeneralValue(programmingDataSet, "User4Name", user4Name);
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the system name and then contacts 1 to 4. SystemName is handled before the loop
        /// and outside any try here, so an exception from it reaches writeProgrammingData, which
        /// then returns false without saving either file.
        /// </summary>
        protected override void writeUserContacts(XmlDocument config, DataSet programmingDataSet)
        {
            string systemName = readProgrammingGeneralValue(programmingDataSet, "SystemName");
            writeSystemValue(config, "Configuration/System/GenSettings/Name", systemName);

            for (int i = 1; i <= 4; i++)
            {
                try
                {
                    // Contact i reads DataSet parameters prefixed "Contact" plus i and writes
                    // under Configuration/Contacts/Contact plus i. For example, Contact2Mobile
                    // goes to Configuration/Contacts/Contact2/Mobile.
                    string user = "Contact" + i.ToString();
                    string conf_path = "Configuration/Contacts/Contact" + i;
                    string usrName = readProgrammingGeneralValue(programmingDataSet, user + "Name");
                    writeSystemValue(config, conf_path + "/Name", usrName);
                    // Every written contact is marked enabled. No DataSet value controls /En, and
                    // readUserContacts never reads it back.
                    writeSystemValue(config, conf_path + "/En", "TRUE");

                    string mobileNum = readProgrammingGeneralValue(programmingDataSet, user + "Mobile");
                    writeSystemValue(config, conf_path + "/Mobile", mobileNum);

                    string mail = readProgrammingGeneralValue(programmingDataSet, user + "Email");
                    writeSystemValue(config, conf_path + "/Email", mail);

                    // read each of the bits
                    
                    UInt32 newBitmap = 0;
                    int bit = 0; //bit 0 = Remote Commands SMS
                    int bit2 = 1;  //bit 1 =RemoteLook In
                    int bit3 = 2; //bit 2 = Event Reporting SMS
                    int bit4 = 3; //bit 3 = Video Event MMS
                    int bit5 = 4; //bit 4 = Event Reporting Email
                    int bit6 = 5; //bit 5 = Video event email
                    
                    string value1 = readProgrammingGeneralValue(programmingDataSet, user + "SmsRemoteCmdsEnabled");
                    newBitmap = changeBitmap(newBitmap, value1, bit);
                    
                    string value2 = readProgrammingGeneralValue(programmingDataSet, user + "MmsRemoteLookInEnabled");
                    newBitmap = changeBitmap(newBitmap, value2, bit2);

                    string value5 = readProgrammingGeneralValue(programmingDataSet, user + "EmailEventReportEnabled");
                    newBitmap = changeBitmap(newBitmap, value5, bit5);

                    string value3 = readProgrammingGeneralValue(programmingDataSet, user + "SmsEventReportEnabled");
                    newBitmap = changeBitmap(newBitmap, value3, bit3);

                    string value4 = readProgrammingGeneralValue(programmingDataSet, user + "MmsVideoEventsEnabled");
                    newBitmap = changeBitmap(newBitmap, value4, bit4);

                    string value6 = readProgrammingGeneralValue(programmingDataSet, user + "EmailVideoEventsEnabled");
                    newBitmap = changeBitmap(newBitmap, value6, bit6);

                    writeSystemValue(config, conf_path + "/Opt", newBitmap.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reads the system name and contacts 1 to 4. Each contact's Opt bitmap is split into six
        /// flags at the same positions writeUserContacts uses. Every contact has its own try; the
        /// system name step sits outside it.
        /// </summary>
        protected override void readUserContacts(XmlDocument config, DataSet programmingDataSet)
        {
            string systemName = readSystemValue(config, "Configuration/System/GenSettings/Name");
            writeProgrammingGeneralValue(programmingDataSet, "SystemName", systemName);

            for (int i = 1; i <= 4; i++)
            {
                try
                {
                    string user = "Contact" + i.ToString();
                    string conf_path = "Configuration/Contacts/Contact" + i;
                    string name = readSystemValue(config, conf_path + "/Name");
                    writeProgrammingGeneralValue(programmingDataSet, user + "Name", name);
                    string mobile = readSystemValue(config, conf_path + "/Mobile");
                    writeProgrammingGeneralValue(programmingDataSet, user + "Mobile", mobile);
                    string email = readSystemValue(config, conf_path + "/Email");
                    writeProgrammingGeneralValue(programmingDataSet, user + "Email", email);
                    // SMS Control & Video Events & EventReporting

                    // read each of the bits
                    uint bitmap = readSystemBitmap(config, conf_path + "/Opt");
                    int bit = 0;
                    int bit2 = 1;
                    int bit3 = 2;
                    int bit4 = 3;
                    int bit5 = 4;
                    int bit6 = 5;

                    // Example: Opt 33 (bits 0 and 5) yields SmsRemoteCmdsEnabled and
                    // EmailVideoEventsEnabled True and the other four False. Opt 20 (bits 2 and 4)
                    // sets only the SMS and email event-report flags.
                    bool value1 = ((bitmap & ((uint)1 << bit)) != 0);
                    writeProgrammingGeneralValue(programmingDataSet, user + "SmsRemoteCmdsEnabled", value1.ToString());

                    bool value2 = ((bitmap & ((uint)1 << bit2)) != 0);
                    writeProgrammingGeneralValue(programmingDataSet, user + "MmsRemoteLookInEnabled", value2.ToString());

                    bool value5 = ((bitmap & ((uint)1 << bit5)) != 0);
                    writeProgrammingGeneralValue(programmingDataSet, user + "EmailEventReportEnabled", value5.ToString());

                    bool value3 = ((bitmap & ((uint)1 << bit3)) != 0);
                    writeProgrammingGeneralValue(programmingDataSet, user + "SmsEventReportEnabled", value3.ToString());

                    bool value4 = ((bitmap & ((uint)1 << bit4)) != 0);
                    writeProgrammingGeneralValue(programmingDataSet, user + "MmsVideoEventsEnabled", value4.ToString());

                    bool value6 = ((bitmap & ((uint)1 << bit6)) != 0);
                    writeProgrammingGeneralValue(programmingDataSet, user + "EmailVideoEventsEnabled", value6.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Writes the CMS account ID, the EventReport bitmap and the settings of two receivers, all
        /// inside one try. An exception anywhere, for instance in receiver 1, skips everything
        /// after it, including receiver 2.
        /// </summary>
        protected override void writeCmsContacts(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                // cms account ID
                string acountID = readProgrammingGeneralValue(programmingDataSet, "AccountID");
                writeSystemValue(config, "Configuration/CMS/CmsGenSettings/AcountID", acountID);
                // The EventReport bitmap is rebuilt from 0 on every write, using only the twelve
                // positions in the class constants. Any other bit stored in the node is dropped
                // when the new value replaces it.
                UInt32 newBitmap = 0;
                // event report
                string cmsBurglaryAlarmReport = readProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmReportEnabled");
                // The calls run in a different order from the bit positions. This does not matter
                // because each call targets its own constant position.
                newBitmap = changeBitmap(newBitmap, cmsBurglaryAlarmReport, CmsBurglaryAlarmReportBit);

                string cmsBurglaryAlarmRestore = readProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmRestoreEnabled");
                newBitmap = changeBitmap(newBitmap, cmsBurglaryAlarmRestore, CmsBurglaryAlarmRestoreBit);

                string cmsArmDisarm = readProgrammingGeneralValue(programmingDataSet, "CmsArmDisarmReportEnabled");
                newBitmap = changeBitmap(newBitmap, cmsArmDisarm, CmsArmDisarmReportBit);


                // Note the parameter name "CmdMedicalReportEnabled" and the constant
                // CmdMedicalReportBit. readCmsContacts uses the same spellings, so they must be
                // kept exactly as they are.
                string cmsEmergency= readProgrammingGeneralValue(programmingDataSet, "CmdMedicalReportEnabled");
                newBitmap = changeBitmap(newBitmap, cmsEmergency, CmdMedicalReportBit);
                

                string cmsMedicalRestore = readProgrammingGeneralValue(programmingDataSet, "CmsMedicalRestoreEnabled");
                newBitmap = changeBitmap(newBitmap, cmsMedicalRestore, CmsMedicalRestoreBit);

                string cmsService = readProgrammingGeneralValue(programmingDataSet, "CmsServiceReportEnabled");
                newBitmap = changeBitmap(newBitmap, cmsService, CmsServiceReportBit);

                string cmsServiceRestore = readProgrammingGeneralValue(programmingDataSet, "CmsServiceRestoreEnabled");
                newBitmap = changeBitmap(newBitmap, cmsServiceRestore, CmsServiceRestoreBit);

                string cmsFireReport = readProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmReportEnabled");
                newBitmap = changeBitmap(newBitmap, cmsFireReport, CmsFireAlarmReportBit);

                string cmsFireRestore = readProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmRestoreEnabled");
                newBitmap = changeBitmap(newBitmap, cmsFireRestore, CmsFireAlarmRestoreBit);

                string cmsVideoEvents = readProgrammingGeneralValue(programmingDataSet, "CmsVideoEventsEnabled");
                newBitmap = changeBitmap(newBitmap, cmsVideoEvents, CmsVideoEventsBit);

                string cmsPower = readProgrammingGeneralValue(programmingDataSet, "CmsPowerReportEnabled");
                newBitmap = changeBitmap(newBitmap, cmsPower, CmsPowerReportBit);

                string cmsPowerRestore = readProgrammingGeneralValue(programmingDataSet, "CmsPowerRestoreEnabled");
                newBitmap = changeBitmap(newBitmap, cmsPowerRestore, CmsPowerRestoreBit);

                // The bitmap is stored as decimal text. For example, only burglary report (bit 0)
                // and arm/disarm (bit 4) enabled gives "17".
                writeSystemValue(config, "Configuration/CMS/CmsGenSettings/EventReport", newBitmap.ToString());

                // cms receivers
                for (int i = 1; i <= 2; i++)
                {
                    // Receivers CMS1 and CMS2 take parameters prefixed Cms1 and Cms2. For example,
                    // with i = 2, Cms2GprsIP is written to Configuration/CMS/CMS2/Ip and
                    // Cms2GprsPort to Configuration/CMS/CMS2/GprsPort.
                    string config_path = "Configuration/CMS/CMS" + i;
                    // mobile
                    string cms_mobile = readProgrammingGeneralValue(programmingDataSet, "Cms" + i + "Mobile");
                    writeSystemValue(config, config_path + "/Mobile", cms_mobile);
                    // email
                    string cms_email = readProgrammingGeneralValue(programmingDataSet, "Cms" + i + "Email");
                    writeSystemValue(config, config_path + "/Email", cms_email);
                    // ip
                    string cms_ip = readProgrammingGeneralValue(programmingDataSet, "Cms" + i + "GprsIP");
                    writeSystemValue(config, config_path + "/Ip", cms_ip);
                    // port
                    string cms_port = readProgrammingGeneralValue(programmingDataSet, "Cms" + i + "GprsPort");
                    writeSystemValue(config, config_path + "/GprsPort", cms_port);
                    // protocol
                    string cms_protocol = readProgrammingGeneralValue(programmingDataSet, "Cms" + i + "Protocol");
                    writeSystemValue(config, config_path + "/Protocol", cms_protocol);

                    // periodic test
                    string cms_period_test = readProgrammingGeneralValue(programmingDataSet, "Cms" + i + "PeriodicTest");
                    // The periodic test text is converted with ConvertPerTestValueForWriting,
                    // using getPerTestAvailable() as the second argument. readCmsContacts applies
                    // ConvertPerTestValueForReading with the same argument on the way back, so the
                    // stored form and the DataSet form can differ.
                    writeSystemValue(config, config_path + "/PeriodicTest", 
                                                            ConvertPerTestValueForWriting(cms_period_test, this.getPerTestAvailable()).ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reverses writeCmsContacts under one try. A failure while decoding the bitmap or reading
        /// receiver 1 leaves every later DataSet value unchanged.
        /// </summary>
        protected override void readCmsContacts(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                // cms account ID
                string acountID = readSystemValue(config, "Configuration/CMS/CmsGenSettings/AcountID");
                writeProgrammingGeneralValue(programmingDataSet, "AccountID", acountID);
                // event report
                uint bitmap = readSystemBitmap(config, "Configuration/CMS/CmsGenSettings/EventReport");
                bool cmsBurglaryAlarmReport = ((bitmap & ((uint)1 << CmsBurglaryAlarmReportBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmReportEnabled", cmsBurglaryAlarmReport.ToString());

                bool cmsBurglaryAlarmRestore = ((bitmap & ((uint)1 << CmsBurglaryAlarmRestoreBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsBurglaryAlarmRestoreEnabled", cmsBurglaryAlarmRestore.ToString());

                bool cmsArmDisarm = ((bitmap & ((uint)1 << CmsArmDisarmReportBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsArmDisarmReportEnabled", cmsArmDisarm.ToString());

                bool cmsEmergency = ((bitmap & ((uint) 1 << CmdMedicalReportBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmdMedicalReportEnabled", cmsEmergency.ToString());

                bool cmsMedicalRestore = ((bitmap & ((uint)1 << CmsMedicalRestoreBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsMedicalRestoreEnabled", cmsMedicalRestore.ToString());

                bool cmsService = ((bitmap & ((uint)1 << CmsServiceReportBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsServiceReportEnabled", cmsService.ToString());

                bool cmsServiceRestore = ((bitmap & ((uint)1 << CmsServiceRestoreBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsServiceRestoreEnabled", cmsServiceRestore.ToString());

                bool cmsFireReport = ((bitmap & ((uint)1 << CmsFireAlarmReportBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmReportEnabled", cmsFireReport.ToString());

                bool cmsFireRestore = ((bitmap & ((uint)1 << CmsFireAlarmRestoreBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsFireAlarmRestoreEnabled", cmsFireRestore.ToString());

                bool cmsVideoEvents = ((bitmap & ((uint)1 << CmsVideoEventsBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsVideoEventsEnabled", cmsVideoEvents.ToString());

                bool cmsPowerReport = ((bitmap & ((uint)1 << CmsPowerReportBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsPowerReportEnabled", cmsPowerReport.ToString());

                bool cmsPowerRestore = ((bitmap & ((uint)1 << CmsPowerRestoreBit)) != 0);
                writeProgrammingGeneralValue(programmingDataSet, "CmsPowerRestoreEnabled", cmsPowerRestore.ToString());

                // cms receivers
                for (int i = 1; i <= 2; i++)
                {
                    string config_path = "Configuration/CMS/CMS" + i;
                    // mobile
                    string cms_mobile = readSystemValue(config, config_path + "/Mobile");
                    writeProgrammingGeneralValue(programmingDataSet, "Cms" + i + "Mobile", cms_mobile);
                    // email
                    string cms_email = readSystemValue(config, config_path + "/Email");
                    writeProgrammingGeneralValue(programmingDataSet, "Cms" + i + "Email", cms_email);
                    // ip
                    string cms_ip = readSystemValue(config, config_path + "/Ip");
                    writeProgrammingGeneralValue(programmingDataSet, "Cms" + i + "GprsIP", cms_ip);
                    // port
                    string cms_port = readSystemValue(config, config_path + "/GprsPort");
                    writeProgrammingGeneralValue(programmingDataSet, "Cms" + i + "GprsPort", cms_port);
                    // protocol
                    string cms_protocol = readSystemValue(config, config_path + "/Protocol");
                    writeProgrammingGeneralValue(programmingDataSet, "Cms" + i + "Protocol", cms_protocol);

                    // periodic test
                    string cms_period_test = readSystemValue(config, config_path + "/PeriodicTest");
                    writeProgrammingGeneralValue(programmingDataSet, "Cms" + i + "PeriodicTest", 
                                                                    ConvertPerTestValueForReading(cms_period_test, this.getPerTestAvailable()).ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the GSM operator country and name as plain text under GenSettings.
        /// </summary>
        protected override void writeCommunication(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                string country = readProgrammingGeneralValue(programmingDataSet, "GsmOperatorCountry");
                writeSystemValue(config, "Configuration/System/GenSettings/GsmOpCountry", country);
                string name = readProgrammingGeneralValue(programmingDataSet, "GsmOperatorName");
                writeSystemValue(config, "Configuration/System/GenSettings/GsmOpName", name);
            }
            catch
            {
            }
        } 

        /// <summary>
        /// Reverses writeCommunication. readOperator also calls this, on the cached m_LastConfig,
        /// to refresh only these two values.
        /// </summary>
        protected override void readCommunication(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                string country = readSystemValue(config, "Configuration/System/GenSettings/GsmOpCountry");
                writeProgrammingGeneralValue(programmingDataSet, "GsmOperatorCountry", country);
                string name = readSystemValue(config, "Configuration/System/GenSettings/GsmOpName");
                writeProgrammingGeneralValue(programmingDataSet, "GsmOperatorName", name);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes trigger types 1 to 3, the trigger, type and pulse width of the one PGM output,
        /// and the entry and exit delays. One try covers everything, so an exception stops all
        /// later fields.
        /// </summary>
        protected override void writeSystemOptions(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                // Trigger i maps Trigger i Type to Configuration/Triggers/Trigger i/Type; for
                // example, Trigger2Type goes to Configuration/Triggers/Trigger2/Type.
                for (int i = 1; i <= 3; i++)
                {
                    string val = readProgrammingGeneralValue(programmingDataSet, "Trigger" + i + "Type");
                    writeSystemValue(config, "Configuration/Triggers/Trigger" + i + "/Type", val);
                }

                string pgm_trigger_upon = readProgrammingGeneralValue(programmingDataSet, "Pgm1TriggerUpon");
                writeSystemValue(config, "Configuration/PgmOutputs/Pgm1/TriggerUpon", pgm_trigger_upon);
                string pgm_type = readProgrammingGeneralValue(programmingDataSet, "Pgm1OutputType");
                writeSystemValue(config, "Configuration/PgmOutputs/Pgm1/Type", pgm_type);
                string pgm_pulse = readProgrammingGeneralValue(programmingDataSet, "Pgm1PulseWidth");
                writeSystemValue(config, "Configuration/PgmOutputs/Pgm1/Pulse", pgm_pulse);

                string entryDelay = readProgrammingGeneralValue(programmingDataSet, "SysOptionsEntryDelay");
                writeSystemValue(config, "Configuration/System/GenSettings/EntryDelay", entryDelay);
                string exitDelay = readProgrammingGeneralValue(programmingDataSet, "SysOptionsExitDelay");
                writeSystemValue(config, "Configuration/System/GenSettings/ExitDelay", exitDelay);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reverses writeSystemOptions using the same paths and parameter names, with the values
        /// passed through unchanged.
        /// </summary>
        protected override void readSystemOptions(XmlDocument config, DataSet programmingDataSet)
        {
            try
            {
                for (int i = 1; i <= 3; i++)
                {
                    string val = readSystemValue(config, "Configuration/Triggers/Trigger" + i + "/Type");
                    writeProgrammingGeneralValue(programmingDataSet, "Trigger" + i + "Type", val);
                }

                string pgm_trigger_upon = readSystemValue(config, "Configuration/PgmOutputs/Pgm1/TriggerUpon");
                writeProgrammingGeneralValue(programmingDataSet, "Pgm1TriggerUpon", pgm_trigger_upon);
                string pgm_type = readSystemValue(config, "Configuration/PgmOutputs/Pgm1/Type");
                writeProgrammingGeneralValue(programmingDataSet, "Pgm1OutputType", pgm_type);
                string pgm_pulse = readSystemValue(config, "Configuration/PgmOutputs/Pgm1/Pulse");
                writeProgrammingGeneralValue(programmingDataSet, "Pgm1PulseWidth", pgm_pulse);

                string entryDelay = readSystemValue(config, "Configuration/System/GenSettings/EntryDelay");
                writeProgrammingGeneralValue(programmingDataSet, "SysOptionsEntryDelay", entryDelay);
                string exitDelay = readSystemValue(config, "Configuration/System/GenSettings/ExitDelay");
                writeProgrammingGeneralValue(programmingDataSet, "SysOptionsExitDelay", exitDelay);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Performs a full write and returns false at once when no connection manager is set. Each
        /// write section catches its own errors, so true means both files were sent, not that every
        /// field was converted. Only an exception escaping a section, or one raised while saving or
        /// sending, makes it false.
        /// </summary>
        public override bool writeProgrammingData(DataSet programmingDataSet, bool reconnectionEnabled)
        {
            bool bRetVal = false;

            if (m_ConnectionManager != null)
            {
                try
                {
                    XmlDocument config = getConfigXml();
                    XmlDocument passwords = getPasswordsXml();
                    // Every section edits the same two document objects, so later sections see
                    // earlier edits. writeZones stores the complete ZoneEnable value before
                    // writeWiredZones and writeVideoZones change their own bits in it.
                    writeZones(config, programmingDataSet);
                    writeWiredZones(config, programmingDataSet);
                    writeVideoZones(config, programmingDataSet);
                    writeKeyfobs(config, programmingDataSet);
                    writePanicButtons(config, programmingDataSet);
                    writeSirens(config, programmingDataSet);
                    writePasswords(config, passwords, programmingDataSet);
                    writeUserContacts(config, programmingDataSet);
                    writeCmsContacts(config, programmingDataSet);
                    writeCommunication(config, programmingDataSet);
                    writeSystemOptions(config, programmingDataSet);

                    // The configuration document is saved first. If saveXmlFile throws, the
                    // passwords file is not sent and the method returns false.
                    saveXmlFile(config, "\\system\\config.xml", true);

                    // Save leaves the stream positioned at the end of the written data. Seeking
                    // back to 0 makes WriteFile receive the stream from its start.
                    MemoryStream stream = new MemoryStream();
                    passwords.Save(stream);
                    stream.Seek(0, SeekOrigin.Begin);
                    m_ConnectionManager.WriteFile(@"\system\pswds.xml", stream);

                    bRetVal = true;
                }
                catch
                {
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Performs a full read. Sections run in a fixed order against freshly fetched documents.
        /// Each section catches its own errors, except the SystemName step in readUserContacts. If
        /// that step throws, this method returns false after the earlier sections have already
        /// filled part of the DataSet.
        /// </summary>
        public override bool readProgrammingData(DataSet programmingDataSet)
        {
            bool bRetVal = false;

            if (m_ConnectionManager != null)
            {
                try
                {
                    XmlDocument config = getConfigXml();
                    XmlDocument passwords = getPasswordsXml();

                    readZones(config, programmingDataSet);
                    readWiredZones(config, programmingDataSet);
                    readVideoZones(config, programmingDataSet);
                    readKeyfobs(config, programmingDataSet);
                    readPanicButtons(config, programmingDataSet);
                    readSirens(config, programmingDataSet);
                    readPasswords(config, passwords, programmingDataSet);
                    readUserContacts(config, programmingDataSet);
                    readCmsContacts(config, programmingDataSet);
                    readCommunication(config, programmingDataSet);
                    readSystemOptions(config, programmingDataSet);

                    bRetVal = true;
                }
                catch
                {
                }
            }

            return bRetVal;
        }

        // the following functions deal with getting global options without updating the data grid view
        public override BitArray readGlobalOptions()
        {
            // The method returns this array of 32 false entries when there is no connection
            // manager or when any step throws.
            BitArray globalOpt = new BitArray(32, false);

            if (m_ConnectionManager != null)
            {
                try
                {
                    // This reads the cached m_LastConfig instead of fetching a new document.
                    // loadSystemValues runs only when the field is null, so a document loaded
                    // earlier is reused as it stands.
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();    
                    }
                    uint bitmap = readSystemBitmap(m_LastConfig, "Configuration/System/GenSettings/Opt");

                    // Entry i mirrors bit i; for example, an Opt value of 5 gives entries 0 and 2
                    // true.
                    for (int i = 0; i < 32; i++)
                    {
                        if ((bitmap & ((uint)1 << i)) != 0)
                        {
                            globalOpt[i] = true;
                        }
                    }
                }
                catch
                {
                }
            }

            return globalOpt;
        }

        /// <summary>
        /// Replaces the whole Opt value: all 32 bits are rebuilt from systemOptions, so the caller
        /// must pass the full set of options, not only the changed ones. A BitArray shorter than 32
        /// makes the indexer throw ArgumentOutOfRangeException. That exception is caught and the
        /// method returns false before anything is written.
        /// </summary>
        public override bool writeGlobalOptions(BitArray systemOptions)
        {
            // Writing file directly to the device.

            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }
                    uint bitmap = 0;
                    for (int i = 0; i < 32; i++)
                    {
                        if (systemOptions[i])
                        {
                            // With the default unchecked arithmetic, 1 << 31 is int.MinValue, and
                            // the cast turns it into 0x80000000, the top bit.
                            bitmap |= (uint)(1 << i);
                        }
                    }

                    // The new value goes into m_LastConfig and the whole document is saved, so any
                    // other edits held in the cached document are saved along with it.
                    writeSystemValue(m_LastConfig, "Configuration/System/GenSettings/Opt", bitmap.ToString());
                    saveXmlFile(m_LastConfig, "\\system\\config.xml", true);
                    return (true);
                }
                catch
                {
                    return (false);
                }
            }
            return (false);
        }

        /// <summary>
        /// Copies only bits 0 to 3 of UsrAccDis into a 32-entry BitArray; entries 4 to 31 stay
        /// false. For example, UsrAccDis 9 gives entries 0 and 3 true.
        /// </summary>
        public override BitArray readUserContactsEnable()
        {
            BitArray userContactsEnable = new BitArray(32, false);

            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }
                    uint bitmap = readSystemBitmap(m_LastConfig, "Configuration/System/GenSettings/UsrAccDis");

                    for (int i = 0; i < 4; i++)
                    {
                        if ((bitmap & ((uint)1 << i)) != 0)
                        {
                            userContactsEnable[i] = true;
                        }
                    }
                }
                catch
                {
                }
            }

            return userContactsEnable;
        }

        /// <summary>
        /// Builds UsrAccDis from entries 0 to 3 only, so every higher bit is cleared in the stored
        /// value. The BitArray needs at least four entries; fewer causes a caught exception and a
        /// false result.
        /// </summary>
        public override bool writeUserContactsEnable(BitArray UserContactsEnable)
        {
            // Writing file directly to the device.

            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }
                    uint bitmap = 0;
                    for (int i = 0; i < 4; i++)
                    {
                        if (UserContactsEnable[i])
                        {
                            bitmap |= (uint)(1 << i);
                        }
                    }

                    writeSystemValue(m_LastConfig, "Configuration/System/GenSettings/UsrAccDis", bitmap.ToString());
                    saveXmlFile(m_LastConfig, "\\system\\config.xml", true);
                    return(true);
                }
                catch
                {
                    return(false);
                }
            }
            return (false);
        }

        /// <summary>
        /// Converts all 32 bits of ZoneBypass into a BitArray, with entry i equal to bit i. For
        /// example, a value of 6 gives entries 1 and 2 true. The array stays all false when there
        /// is no connection manager or when an exception occurs.
        /// </summary>
        public override BitArray readZoneBypass()
        {
            BitArray zoneBypass = new BitArray(32, false);

            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }
                    uint bitmap;
                    bitmap = readSystemBitmap(m_LastConfig, "Configuration/System/GenSettings/ZoneBypass");

                    for (int i = 0; i < 32; i++)
                    {
                        if ((bitmap & ((uint)1 << i)) != 0)
                        {
                            zoneBypass[i] = true;
                        }
                    }
                }
                catch
                {
                }
            }

            return zoneBypass;
        }

        /// <summary>
        /// Refreshes only the GSM operator country and name in the DataSet from the cached
        /// document, without touching any other section. readCommunication swallows its own errors,
        /// so true here only means that loadSystemValues, when it had to run, did not throw.
        /// </summary>
        public override bool readOperator(DataSet programmingDataSet)
        {
            bool bRetVal = false;

            if (m_ConnectionManager != null)
            {
                try
                {
                    if (m_LastConfig == null)
                    {
                        loadSystemValues();
                    }
                    readCommunication(m_LastConfig, programmingDataSet);

                    bRetVal = true;
                }
                catch
                {
                }
            }

            return bRetVal;
        }

    }
}
