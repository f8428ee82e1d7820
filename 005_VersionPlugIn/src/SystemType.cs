using System;
using System.Linq;

namespace VersionPlugIn
{
    /// <summary>
    /// Holds the system type reported by each configuration source and fires SystemTypeChanged when
    /// the active one changes.
    /// </summary>
    public static class SystemType
    {
        /// <summary>
        /// handler used for sytstem type changed event by alarm xml files used by the write and read watch
        /// </summary>
        /// <param name="NewType"></param>
        public delegate void SystemTypeChangedHandler(SystemTypes NewType);

        public static event SystemTypeChangedHandler SystemTypeChanged;

        // store the system types as arry. These are stored for every possible source
        private static SystemTypes[] m_ActiveTypes = 
	    { 
		    SystemTypes.NotRelevant, // must be >= at least the number of enum entries in SystemTypeSources
		    SystemTypes.NotRelevant,
            SystemTypes.NotRelevant
	    };

        //  default type notRelevant = string[0] == ""
        private static String[] m_SystemTypesStr = null;

        public static void set(SystemTypeSources source, SystemTypes type)
        {
            // Read the active type before writing so the change can be detected afterwards.
            SystemTypes oldActiveType = getActive();

            // Back up the behavior type since some user dialogs need settings from the txt file, not from CEDOC
            SystemTypes systemTypeInTxtFile = m_ActiveTypes[(int)SystemTypeSources.MediaGateway];

            m_ActiveTypes[(int)source] = type;

            // Always invalidate the behavior type since we reload the CEDOC for new panel enture. The old behavior type does not make sense any more.
            if (source == SystemTypeSources.ConfigFile)
            {
                // A new config file value discards the AVD file value, so that value cannot stay
                // active.
                m_ActiveTypes[(int)SystemTypeSources.AvdFile] = SystemTypes.NotRelevant;
            }

            SystemTypes newActiveType = getActive();

            // Call all registered handler when active type is changed or when in udder not valid case the CEDOC parameters are cancelled.
            // This case only happens on changing to another panel entry, so then any old GuidanceList should be removed too.
            if ((SystemTypeChanged != null) && ((oldActiveType != newActiveType)
                || ((source == SystemTypeSources.MediaGateway) && (type == SystemTypes.NotRelevant) && systemTypeInTxtFile != SystemTypes.NotRelevant)))
            {
                SystemTypeChanged(newActiveType);
            }
        }

        public static SystemTypes get(SystemTypeSources source)
        {
            return m_ActiveTypes[(int)source];
        }

        //  Those behaviors are more important, which are added latest,
        //  that means a system type from CEDOC will be prefered to one from
        //  the configuration file (private.ini)
        public static SystemTypes getActive()
        {
            // The lowest index that is not NotRelevant wins, so array order sets the priority
            // between sources.
            for (int n = 0; n < m_ActiveTypes.Length; n++)
	        {
		        if (m_ActiveTypes[n] != SystemTypes.NotRelevant)
		        {
			        return m_ActiveTypes[n];
		        }
	        }
            return SystemTypes.NotRelevant;
        }

        public static SystemTypeSources getActiveSource()
        {
            for (int n = 0; n < m_ActiveTypes.Length; n++)
	        {
		        if (m_ActiveTypes[n] != SystemTypes.NotRelevant)
		        {
			        return (SystemTypeSources)n;
		        }
	        }
		    // With no source set, ConfigFile is reported even though it holds NotRelevant.
		    return SystemTypeSources.ConfigFile;
        }

        public static String getActiveToString()
        {
            // Needs setSystemTypesStr to have been called first. The enum value is used as the
            // index into the string array.
            return (m_SystemTypesStr[(int)getActive()]);
        }

        public static void setSystemTypesStr(String a_AlarmView, String a_Guardian, String a_AVR)
        {
            // Order must match the SystemTypes enum values. The empty string at index 3 is the
            // text for the last entry.
            String[] strArray =
	        {
		        a_AlarmView,
		        a_Guardian,
		        a_AVR,
		        String.Empty
	        };
            m_SystemTypesStr = strArray;
        }

        /// <summary>
        /// Returns the position of the name in the string array, compared without case after
        /// trimming. Empty or unknown names give 0.
        /// </summary>
        public static Int32 getNumber(String SysTypeName)
        {
            SysTypeName = SysTypeName.ToUpper();
	        SysTypeName = SysTypeName.Trim();

	        if (SysTypeName.Equals(String.Empty))
		        return 0;

	        // run over whole static string array
            for (int n = 0; n < m_SystemTypesStr.Length; n++)
	        {
                if (m_SystemTypesStr[n].ToUpper().Equals(SysTypeName))
		        {
			        return n; // enum value (position) found
		        }
	        }
	        return 0; // default
        }
    }
}
