/*
 * Checks that the communication tab's SIM combo boxes get their items from the active GUI layout
 * XML alone: a fresh frmCommunication is given its section of the layout, then the item counts and
 * one localized entry are compared.
 */
using System.Windows.Forms;
using System.Xml;
using ProgrammingTool.Controls;
using Xunit;

namespace ProgrammingTool.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void SystemTypeLayoutFillsTheSimCombosThatNoCodeFills()
        {
            Strings.SetLanguage(string.Empty);
            frmCommunication communication = new frmCommunication(new ProgrammingToolManager());
            XmlDocument gui = new XmlDocument();
            gui.LoadXml(frmMain.getActiveGuiXml());

            // As frmProgramming.loadGuiFrms applies the layout to each tab.
            TabForm.loadGUI(gui, "PT_GUI/" + communication.Name, communication);

            // Find searches nested controls too; indexing [0] fails the test if the combo is
            // absent.
            ComboBox keepAlive = (ComboBox)communication.Controls.Find("cmbSim2KeepAlive", true)[0];
            Assert.Equal(5, keepAlive.Items.Count);
            // Item 1 must equal the current language's KeepAlive_1_Day string.
            Assert.Equal(Strings.Get("frmCommunication", "KeepAlive_1_Day"), keepAlive.Items[1]);
            Assert.Equal(3, ((ComboBox)communication.Controls.Find("cmbSim2MainRestore", true)[0]).Items.Count);
            Assert.Equal(2, ((ComboBox)communication.Controls.Find("cmbSimMode", true)[0]).Items.Count);
        }
    }
}
