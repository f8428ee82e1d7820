/*
 * Loads each version plug-in assembly by name and checks that its compatibility check accepts a
 * version.txt only when the CONFIG line carries that plug-in's own number. VersionTxt builds the
 * file in memory with the CONFIG line among other lines. Each check gets a fresh plug-in instance,
 * so no state carries over between calls.
 */
using System.IO;
using System.Text;
using VersionPlugIn;
using Xunit;

namespace ProgrammingTool.Tests
{
    public class PlugInCompatibilityTests
    {
        static IVersionPlugIn Create(string assembly)
        {
            // Every plug-in assembly holds the same type name, VersionPlugIn.VersionPlugIn, so
            // which plug-in is built depends only on the assembly loaded.
            return (IVersionPlugIn)System.Reflection.Assembly.Load(assembly).CreateInstance("VersionPlugIn.VersionPlugIn");
        }

        static StreamReader VersionTxt(string config)
        {
            // The CONFIG line sits between the MODEL, CSV and LANGUAGE lines and the BOOT line, so
            // the check must find it by content, not by position.
            string text = "MODEL: APM-003\r\nCSV:2.8.42.0\r\nLANGUAGE: EN\r\n" + config + "\r\nBOOT:2.2.1\r\n";
            return new StreamReader(new MemoryStream(Encoding.ASCII.GetBytes(text)));
        }

        [Theory]
        [InlineData("V10000", "100")]
        [InlineData("V10003", "103")]
        [InlineData("V10008", "108")]
        public void EachPlugInAcceptsOnlyItsOwnConfigNumber(string assembly, string own)
        {
            foreach (string number in new[] { "100", "103", "108" })
                Assert.Equal(number == own, Create(assembly).initPluginAndCheckCompatibility(null, VersionTxt("CONFIG: " + number)));
            // A dotted CONFIG value is refused by all three plug-ins.
            Assert.False(Create(assembly).initPluginAndCheckCompatibility(null, VersionTxt("CONFIG:2.8.0")));
        }
    }
}
