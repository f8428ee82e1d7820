/*
 * Shows live control-panel status on a tab: mains power, battery and tamper state, GSM reception
 * and SIM state, and six icons for each of 30 zones. The constructor localises captions and
 * attaches tooltips. readUserValues runs on the UI thread and pulls the latest values from the
 * shared ProgrammingToolManager into updateSystemStatus and updateZonesStatus. Zone icons are
 * found by building names such as "pbOpen" plus the zone number, so the designer names must keep
 * that pattern. Controls.Find(...)[0] throws if a name is missing.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ProgrammingTool.Controls;
using VersionPlugIn;

namespace ProgrammingTool
{
    public partial class frmStatus : TabForm
    {
        /// <summary>
        /// Tooltip dBm text indexed by the GSM reception bar; index 0 means no value and leaves the
        /// tooltip empty. Only indexes 0 to 4 exist, so the bar must stay in that range.
        /// </summary>
        string[] GsmLevels = new string[] { string.Empty, "-108", "-93", "-73", "-63" };

        public frmStatus(ProgrammingToolManager a_ProgrammingToolManager)
            : base(a_ProgrammingToolManager)
        {
            // Must run first, because every following line writes to controls that
            // InitializeComponent creates.
            InitializeComponent();

            gbZones.Text = Strings.Get(Name, "Zones");
            gbVideoZones.Text = Strings.Get(Name, "Video_Zones");
            gbSystem.Text = Strings.Get(Name, "Control_Panel");
            gbSystemStatus.Text = Strings.Get(Name, "System");
            gbSystemCommunication.Text = Strings.Get(Name, "Communication");
            lblSystemBattery.Text = Strings.Get(Name, "System_Battery_State") + ":";
            lblSystemTamper.Text = Strings.Get(Name, "System_Tamper") + ":";
            lblSystemAcLoss.Text = Strings.Get(Name, "System_Ac_State") + ":";
            lblSystemRssi.Text = Strings.Get(Name, "System_Gsm_State") + ":";
            lblSystemSimMode.Text = Strings.Get(Name, "Sim_Mode") + ":";
            lblSystemSim1Status.Text = Strings.Get(Name, "Sim1_Status") + ":";
            lblSystemSim2Status.Text = Strings.Get(Name, "Sim2_Status") + ":";

            string sZone = Strings.Get(Name, "Zone");
            string sBypass = Strings.Get(Name, "Bypass");
            string sTamper = Strings.Get(Name, "Tamper");
            string sAlarm = Strings.Get(Name, "Alarm_In_Memory");
            string sOpen = Strings.Get(Name, "Open");
            string sBatteryState = Strings.Get(Name, "Battery_State");
            string sRssi = Strings.Get(Name, "RSSI");

            tt = new ToolTip();
            tt.IsBalloon = true;

            // Zones are numbered from 1, matching the designer names. The search includes children
            // because the icons sit inside the gbZones and gbVideoZones group boxes, not directly
            // on the form.
            for (int i = 1; i <= 30; i++)
            {
                string s = i.ToString();
                
                Controls.Find("lblZone" + s, true)[0].Text = sZone + " " + s + ":";
                tt.SetToolTip(Controls.Find("pbBypass" + s, true)[0], sBypass);
                tt.SetToolTip(Controls.Find("pbTamper" + s, true)[0], sTamper);
                tt.SetToolTip(Controls.Find("pbAIM" + s, true)[0], sAlarm);
                tt.SetToolTip(Controls.Find("pbOpen" + s, true)[0], sOpen);
                tt.SetToolTip(Controls.Find("pbLowBat" + s, true)[0], sBatteryState);
                tt.SetToolTip(Controls.Find("pbRSSI" + s, true)[0], sRssi);
            }
        }

        public override void readUserValues()
        {
            // Callers may run on a worker thread. Invoke re-enters this method on the UI thread,
            // and the return stops the original call from touching controls a second time.
            if (InvokeRequired)
            {
                Invoke(new ReadUserValuesCallback(readUserValues));
                return;
            }

            base.readUserValues();

            // System values go first and zone values second. The two updates touch separate
            // controls, so this order does not affect the result.
            updateSystemStatus(m_ProgrammingToolManager.systemStatus, m_ProgrammingToolManager.systemGsmReceptionBar, m_ProgrammingToolManager.ActiveSIM, m_ProgrammingToolManager.SimMode, m_ProgrammingToolManager.Sim1Status, m_ProgrammingToolManager.Sim2Status);
            updateZonesStatus(m_ProgrammingToolManager.zoneStatus, m_ProgrammingToolManager.systemZoneReceptionBar, m_ProgrammingToolManager.systemZoneReceptionLevel, m_ProgrammingToolManager.systemZoneBypass);
        }

        private void updateSystemStatus(byte a_SystemStatus, byte a_GsmReceptionBar, TActiveSim a_ActiveSIM, TSimMode a_SimMode, TSimStatus a_Sim1Status, TSimStatus a_Sim2Status)
        {
            // Example: a bar of 2 gives "-93", so the tooltip reads "RSSI: -93 dBm" with RSSI
            // localised. A bar of 0 gives an empty string and an empty tooltip.
            string s = GsmLevels[a_GsmReceptionBar];
            
            if (!s.Equals(string.Empty))
            {
                s = Strings.Get(Name, "RSSI") + ": " + s + " dBm";
            }

            tt.SetToolTip(pbSystemGsmBar, s);

            pbSystemGsmBar.Image = getRssiImage(a_GsmReceptionBar);
            // Status bit 0 (value 1) selects the mains-loss icon and bit 3 (value 8) selects the
            // tamper icon.
            pbSystemAcLoss.Image = ((a_SystemStatus & 1) == 0) ? Properties.Resources.AcLoss_Off : Properties.Resources.AcLoss_On;
            pbSystemTamper.Image = ((a_SystemStatus & 8) == 0) ? Properties.Resources.Tamper_Off : Properties.Resources.Tamper_On;
            // Bit 1 (value 2) chooses BatteryLow_On over Battery_Disconnected. The next line must
            // follow this one, because bit 2 overrides its result.
            pbSystemLowBat.Image = ((a_SystemStatus & 2) == 0) ? Properties.Resources.Battery_Disconnected : Properties.Resources.BatteryLow_On;
            // Bit 2 (value 4) replaces whatever the previous line chose with BatteryLow_Off. For
            // status 6, bit 1 first gives BatteryLow_On, then bit 2 turns it into BatteryLow_Off.
            pbSystemLowBat.Image = ((a_SystemStatus & 4) == 0) ? pbSystemLowBat.Image : Properties.Resources.BatteryLow_Off;

            setActiveSim(a_ActiveSIM);
            SetSimMode(a_SimMode);
            SetSimStatus(pbSystemSim1Status, lblSystemSim1Status, a_Sim1Status);

            // SIM 2 controls are hidden in single-SIM mode. Any other mode, including an
            // unrecognised one, shows them and refreshes their status.
            if (a_SimMode == TSimMode.SingleSim)
            {
                pbSystemSim2Status.Visible = lblSystemSim2Status.Visible = false;
            }
            else
            {
                pbSystemSim2Status.Visible = lblSystemSim2Status.Visible = true;
                SetSimStatus(pbSystemSim2Status, lblSystemSim2Status, a_Sim2Status);
            }
        }

        private void SetSimStatus(PictureBox a_SimStatusPictureBox, Label a_SimStatusLabel, TSimStatus a_SimStatus)
        {
            System.Drawing.Bitmap bitmap;
            bool enabled = true;

            switch (a_SimStatus)
            {
                case TSimStatus.OK:
                    bitmap = Properties.Resources.sim_OK;
                    break;

                case TSimStatus.NotInserted:
                    bitmap = Properties.Resources.sim_trouble_not_inserted;
                    break;

                case TSimStatus.PinTrouble:
                    bitmap = Properties.Resources.sim_trouble_pin;
                    break;

                case TSimStatus.GlobalError:
                    bitmap = Properties.Resources.sim_global_error;
                    break;

                // Debug.Assert only stops debug builds. Release builds fall through to the sim_OK
                // image, with the icon and label greyed out to mark the value as unknown.
                default:
                    Debug.Assert(false, "Unknown SIM status : " + a_SimStatus);
                    bitmap = Properties.Resources.sim_OK;
                    enabled = false;
                    break;
            }

            a_SimStatusPictureBox.Image = bitmap;
            a_SimStatusPictureBox.Enabled = a_SimStatusLabel.Enabled = enabled;
        }

        private void SetSimMode(TSimMode a_SimMode)
        {
            System.Drawing.Bitmap bitmap;
            bool enabled = true;

            switch (a_SimMode)
            {
                case TSimMode.SingleSim:
                    bitmap = Properties.Resources.sim_single;
                    break;

                case TSimMode.DualSim:
                    bitmap = Properties.Resources.sim_dual;
                    break;

                // Same fallback as for SIM status: single-SIM image shown disabled.
                default:
                    Debug.Assert(false, "Unknown SIM mode : " + a_SimMode);
                    bitmap = Properties.Resources.sim_single;
                    enabled = false;
                    break;
            }

            pbSystemSimMode.Image = bitmap;
            pbSystemSimMode.Enabled = lblSystemSimMode.Enabled = enabled;
        }

        private void setActiveSim(TActiveSim a_ActiveSim)
        {
            System.Drawing.Bitmap bitmap;
            bool enabled = true;

            switch (a_ActiveSim)
            {
                case TActiveSim.Sim1:
                    bitmap = Properties.Resources.sim1;
                    break;

                case TActiveSim.Sim2:
                    bitmap = Properties.Resources.sim2;
                    break;

                // Unknown values show the SIM 1 image disabled.
                default:
                    Debug.Assert(false, "Unknown active Sim : " + a_ActiveSim);
                    bitmap = Properties.Resources.sim1;
                    enabled = false;
                    break;
            }

            pbSystemActiveSim.Image = bitmap;
            pbSystemActiveSim.Enabled = enabled;
        }

        private void updateZonesStatus(uint[] a_zoneStatus, uint[] a_ZoneReceptionBar, sbyte[] a_ZoneReceptionLevel, uint ZoneBypass)
        {
            // A null array becomes 30 zeros. With zoneStatus all zero, bit 0 is clear for every
            // zone, so all zone icons are hidden.
            if (a_zoneStatus == null)
            {
                a_zoneStatus = new uint[30];
            }

            if (a_ZoneReceptionBar == null)
            {
                a_ZoneReceptionBar = new uint[30];
            }

            if (a_ZoneReceptionLevel == null)
            {
                a_ZoneReceptionLevel = new sbyte[30];
            }

            string s;
            string sRssi = Strings.Get(Name, "RSSI");
            string rssiText = string.Empty;
            iRssiTranslator rssiTranslator;

            // Index i is zone i + 1. For example, i = 2 is zone 3, whose bypass flag is ZoneBypass
            // bit 1 << 2 = 4.
            for (int i = 0; i < 30; i++)
            {
                s = (i + 1).ToString();

                // Bit 0 clear means the zone is not in use. Its six icons are hidden, but the zone
                // label stays.
                if ((a_zoneStatus[i] & 1) == 0)
                {
                    setZoneDisable(s);
                }
                else
                {
                    // A bar of 0 or status bit 2 (value 4) gives the supervision-loss look. The
                    // RSSI image is then overwritten with the empty-bar image, and that must
                    // happen after setZoneSupervisionLoss, which sets RSSI_Loss.
                    if (a_ZoneReceptionBar[i] == 0 || (a_zoneStatus[i] & 4) == 4)
                    {
                        setZoneSupervisionLoss(s);
                        ((PictureBox)Controls.Find("pbRSSI" + s, true)[0]).Image = getRssiImage(0);
                    }
                    else if (a_ZoneReceptionBar[i] == 240)
                    {
                        // Bar 240 also shows supervision loss. getRssiImage(240) falls to its
                        // default, RSSI_Loss, and the tooltip names the level as unknown.
                        setZoneSupervisionLoss(s);
                        ((PictureBox)Controls.Find("pbRSSI" + s, true)[0]).Image = getRssiImage(a_ZoneReceptionBar[i]);
                        rssiText = sRssi + ": " + Strings.Get(Name, "Unknown");
                        tt.SetToolTip(Controls.Find("pbRSSI" + s, true)[0], rssiText);
                    }
                    else
                    {
                        // Live zone: bit 3 (8) is low battery, bit 4 (16) open, bit 5 (32) tamper
                        // and bit 6 (64) alarm in memory, with bypass taken from ZoneBypass.
                        setZoneVisibility(s, true);

                        ((PictureBox)Controls.Find("pbRSSI" + s, true)[0]).Image = getRssiImage(a_ZoneReceptionBar[i]);
                        ((PictureBox)Controls.Find("pbLowBat" + s, true)[0]).Image = ((a_zoneStatus[i] & 8) != 8) ? Properties.Resources.BatteryLow_Off : Properties.Resources.BatteryLow_On;
                        ((PictureBox)Controls.Find("pbBypass" + s, true)[0]).Image = (ZoneBypass & (1 << i)) == 0 ? Properties.Resources.Bypass_Off : Properties.Resources.Bypass_On;
                        ((PictureBox)Controls.Find("pbAIM" + s, true)[0]).Image = ((a_zoneStatus[i] & 64) == 0) ? Properties.Resources.Bell_Off : Properties.Resources.Bell_On;
                        ((PictureBox)Controls.Find("pbTamper" + s, true)[0]).Image = ((a_zoneStatus[i] & 32) != 32) ? Properties.Resources.Tamper_Off : Properties.Resources.Tamper_On;
                        ((PictureBox)Controls.Find("pbOpen" + s, true)[0]).Image = ((a_zoneStatus[i] & 16) != 16) ? Properties.Resources.Open_Off : Properties.Resources.Open_On;

                        // Zones 1 to 24 convert their level with RfRssiTranslator; zones 25 to 30,
                        // shown in the video-zone group, use SvRssiTranslator.
                        if (i < 24)
                        {
                            rssiTranslator = new RfRssiTranslator();
                        }
                        else
                        {
                            rssiTranslator = new SvRssiTranslator();
                        }
                        
                        rssiText = sRssi + ": " + rssiTranslator.Translate(a_ZoneReceptionLevel[i]).ToString() + " dBm";

                        tt.SetToolTip(Controls.Find("pbRSSI" + s, true)[0], rssiText);
                    }
                }
            }

            // Remove rssi image of zone 24
            pbRSSI24.Visible = false;
            // After the loop, zone 24 (index 23) always has its RSSI icon hidden. If the zone is
            // enabled, its alarm, bypass and open icons are set again from the status bits. This
            // also replaces the neutral images a supervision-loss pass gave them, while its
            // low-battery and tamper icons keep what the loop set.
            int index = 23;
            if ((a_zoneStatus[index] & 1) == 1)
            {
                ((PictureBox)Controls.Find("pbAIM24", true)[0]).Image = ((a_zoneStatus[index] & 64) == 0) ? Properties.Resources.Bell_Off : Properties.Resources.Bell_On;
                ((PictureBox)Controls.Find("pbBypass24", true)[0]).Image = (ZoneBypass & (1 << index)) == 0 ? Properties.Resources.Bypass_Off : Properties.Resources.Bypass_On;
                ((PictureBox)Controls.Find("pbOpen24", true)[0]).Image = ((a_zoneStatus[index] & 16) != 16) ? Properties.Resources.Open_Off : Properties.Resources.Open_On;
            }
        }

        /// <summary>
        /// Covers only the six status icons; the zone's label is never hidden.
        /// </summary>
        private void setZoneVisibility(string id, bool a_IsVisible)
        {
            ((PictureBox)Controls.Find("pbRSSI" + id, true)[0]).Visible = a_IsVisible;
            ((PictureBox)Controls.Find("pbLowBat" + id, true)[0]).Visible = a_IsVisible;
            ((PictureBox)Controls.Find("pbBypass" + id, true)[0]).Visible = a_IsVisible;
            ((PictureBox)Controls.Find("pbAIM" + id, true)[0]).Visible = a_IsVisible;
            ((PictureBox)Controls.Find("pbTamper" + id, true)[0]).Visible = a_IsVisible;
            ((PictureBox)Controls.Find("pbOpen" + id, true)[0]).Visible = a_IsVisible;
        }

        private void setZoneDisable(string id)
        {
            setZoneVisibility(id, false);
        }

        /// <summary>
        /// Shows all six icons with neutral images. Resetting the tooltip to the bare RSSI caption
        /// clears any dBm text left from an earlier update.
        /// </summary>
        private void setZoneSupervisionLoss(string id)
        {
            setZoneVisibility(id, true);

            tt.SetToolTip(Controls.Find("pbRSSI" + id, true)[0], Strings.Get(Name, "RSSI"));

            ((PictureBox)Controls.Find("pbRSSI" + id, true)[0]).Image = Properties.Resources.RSSI_Loss;
            ((PictureBox)Controls.Find("pbLowBat" + id, true)[0]).Image = Properties.Resources.BatteryLow_Disabled;
            ((PictureBox)Controls.Find("pbBypass" + id, true)[0]).Image = Properties.Resources.Bypass_Off;
            ((PictureBox)Controls.Find("pbAIM" + id, true)[0]).Image = Properties.Resources.Bell_Off;
            ((PictureBox)Controls.Find("pbTamper" + id, true)[0]).Image = Properties.Resources.Tamper_Off;
            ((PictureBox)Controls.Find("pbOpen" + id, true)[0]).Image = Properties.Resources.Open_Disabled;
        }

        /// <summary>
        /// Bars 0 to 5 map to their bar images. Any other value, such as 240, gives RSSI_Loss.
        /// </summary>
        private System.Drawing.Image getRssiImage(uint Rssi)
        {
            switch (Rssi)
            {
                case 0:
                    return Properties.Resources.RSSI_0;

                case 1:
                    return Properties.Resources.RSSI_1;

                case 2:
                    return Properties.Resources.RSSI_2;

                case 3:
                    return Properties.Resources.RSSI_3;

                case 4:
                    return Properties.Resources.RSSI_4;

                case 5:
                    return Properties.Resources.RSSI_5;

                default:
                    return Properties.Resources.RSSI_Loss;
            }
        }
    }
}
