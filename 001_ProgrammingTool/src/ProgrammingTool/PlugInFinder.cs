/*
 * Locates version plug-in assemblies in a VersionsPlugins folder beside the running executable and
 * turns one into an IVersionPlugIn. searchCompatiblePlugIn reads the device's version file through
 * the connection and offers it to each plug-in in turn until one accepts it. getLastPlugIn ignores
 * the device and picks the DLL whose file name carries the highest number. Within an assembly,
 * both take the first non-abstract type marked with VersionPlugInAttribute and create it through
 * Activator.CreateInstance. Both return null rather than throw when nothing suitable is found.
 */
using System;
using System.IO;
using System.Reflection;
using VersionPlugIn;

namespace ProgrammingTool
{
	public class PlugInFinder
	{
        public IVersionPlugIn searchCompatiblePlugIn(IConnectionManager connection)
        {
            // One reader is reused for every candidate DLL, which is why it is rewound before each
            // compatibility check below.
            StreamReader filestream = connection.ReadFile("\\system\\version.txt", true);

            string versionsPluginDirectory = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\VersionsPlugins\\";
            if (Directory.Exists(versionsPluginDirectory))
            {
                // DLLs are tried in whatever order Directory.GetFiles yields, so when several are
                // compatible that order decides which one is returned.
                string[] versionPlugins = Directory.GetFiles(versionsPluginDirectory, "*.dll");

                foreach (string versionPlugin in versionPlugins)
                {
                    try
                    {
                        Assembly assembly = null;
                        string className = string.Empty;
                        Type classType = null;
                        assembly = Assembly.LoadFile(versionPlugin);

                        if (null != assembly)
                        {
                            foreach (Type type in assembly.GetTypes())
                            {
                                // The inherit flag of true also accepts a type whose base class
                                // carries the attribute. The first match in GetTypes order wins,
                                // and later matches in the same DLL are ignored.
                                if (!(type.IsAbstract) && type.IsDefined(typeof(VersionPlugInAttribute), true))
                                {
                                    classType = type;
                                    break;
                                }
                            }

                            if (null != classType)
                            {
                                // A failed cast or a failed constructor throws here and is
                                // swallowed by the catch, so the loop moves on to the next DLL.
                                IVersionPlugIn plugIn = (IVersionPlugIn)Activator.CreateInstance(classType);
                                // Seeking the base stream is not enough on its own:
                                // DiscardBufferedData drops text the reader had already buffered,
                                // so each plug-in reads the file from its first byte.
                                filestream.BaseStream.Seek(0, SeekOrigin.Begin);
                                filestream.DiscardBufferedData();

                                if (plugIn.initPluginAndCheckCompatibility(connection, filestream))
                                {
                                    return plugIn;
                                }
                            }
                        }
                        
                    }
                    catch
                    {
                    }
                }
            }

            return null;
        }

        public static IVersionPlugIn getLastPlugIn()
        {
            string versionsPluginDirectory = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\VersionsPlugins\\";
            string pathOfVersionPlugin = string.Empty;

            int currentPlugInNumber;
            int maxPlugInnumber = 0;
            if (Directory.Exists(versionsPluginDirectory))
            {
                string[] versionPlugins = Directory.GetFiles(versionsPluginDirectory, "*.dll");
                
                foreach (string versionPlugin in versionPlugins)
                {
                    try
                    {
                        string pluginName = Path.GetFileName(versionPlugin);
                        // Takes the text between the first character and ".dll" as the number, so
                        // "p12.dll" gives 12. Names that don't parse throw and are skipped by the
                        // catch.
                        currentPlugInNumber = Int32.Parse(pluginName.Substring(1, pluginName.IndexOf(".dll") - 1));

                        // The comparison is strictly greater and starts from 0. On equal numbers
                        // the first file seen is kept, and numbers of zero or less are never
                        // chosen.
                        if (currentPlugInNumber > maxPlugInnumber)
                        {
                            maxPlugInnumber = currentPlugInNumber;
                            pathOfVersionPlugin = versionPlugin;
                        }
                    }
                    catch
                    {
                    }
                }

                // An empty path means no DLL name yielded a positive number.
                if (pathOfVersionPlugin.Equals(string.Empty))
                {
                    return null;
                }

                // found plugin, create it
                try
                {
                    Assembly assembly = null;
                    string className = string.Empty;
                    Type classType = null;
                    assembly = Assembly.LoadFile(pathOfVersionPlugin);

                    if (null != assembly)
                    {
                        foreach (Type type in assembly.GetTypes())
                        {
                            if (!(type.IsAbstract) && type.IsDefined(typeof(VersionPlugInAttribute), true))
                            {
                                classType = type;
                                break;
                            }
                        }

                        if (null != classType)
                        {
                            IVersionPlugIn plugIn = (IVersionPlugIn)Activator.CreateInstance(classType);
                            return plugIn;
                        }
                    }
                }
                catch
                {
                }
            }

            return null;
        }
	}
}
