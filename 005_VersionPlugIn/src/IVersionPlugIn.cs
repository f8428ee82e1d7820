using System;
using  System.Collections;
using System.Xml;
using System.IO;
using System.Data;
using System.Collections.Generic;

namespace VersionPlugIn
{
	/// <summary>
	/// Listed shortest to longest after Disable; getPerTestAvailable returns the subset a panel
	/// accepts.
	/// </summary>
	public enum TPeriodicTestIntervals
	{
		Disable = 0,
		Period5min,
		Period10min,
		Period30min,
		Period1Hour,
		Period1Day,
		Period1Week,
		Period1Month,
	}

	/// <summary>
	/// The available types of the systems that the PlugIn manages.
	/// </summary>
	public enum SystemTypes
	{
		/// <summary>
		/// Only AlarmView, Guardian and AVR limit the GUI; NotRelevant lifts the limits.
		/// </summary>
		AlarmView,
		Guardian,
		AVR,
		/// <summary>
		///  This is used when the version is &lt;=020900 - so there will be no limitations on the GUI
		/// </summary>
		NotRelevant,
		STAR,
		SiennaNvsPanel,
		Restricted,
		RF1Green
	}

	/// <summary>
	/// The available ways to determine the SystemType.
	/// </summary>
	public enum SystemTypeSources
	{
		/// <summary>
		/// When using MediaGateway to determine the SystemType, use it ASAP,
		/// since the system might require restart and then the data will be addopted.
		/// </summary>
		MediaGateway,
		/// <summary>
		/// Further sources for the SystemType besides MediaGateway.
		/// </summary>
		AvdFile,
		ConfigFile
	}

	/// <summary>
	/// Member names encode the system version; getSystemVisibilityVersion returns the lowest one
	/// holding the newest feature, for showing or hiding controls.
	/// </summary>
	public enum SysVerForControlsVisibility
	{
		v020800,
		v020842,
		v020900,
		v020907
	}

	/// <summary>
	/// Values match the numeric codes in the comment; a zero-initialised field reads as Unknown.
	/// </summary>
	public enum TSystemArmingState  // 0=>unknown, 1=>ArmedAway, 2=>ArmedHome, 3=>ArmedPartial, 4=>Disarmed
	{
		Unknown = 0,
		ArmAway = 1,
		ArmHome = 2,
		ArmPartial = 3,
		Disarmed = 4,
	}

    public enum TSimMode
    {
        /// <summary>
        /// SIM PIN protection applies only in SingleSim mode.
        /// </summary>
        SingleSim = 0,  // PIN protection is only relevant in this case
        DualSim = 1,
        /// <summary>
        /// 99 marks a panel that sends no SIM data, kept apart from the real codes 0 and 1.
        /// </summary>
        FeatureNotSupported = 99,
    }

    public enum TActiveSim
    {
        /// <summary>
        /// Which SIM is in use; Sim1 is 0, so an unset value reads as Sim1.
        /// </summary>
        Sim1 = 0,
        Sim2 = 1,
        FeatureNotSupported = 99,
    }

    /// <summary>
    /// Per-SIM state; 99 means the panel does not report SIM status.
    /// </summary>
    public enum TSimStatus
    {
        OK = 0,
        NotInserted = 1,
        PinTrouble = 2,
        GlobalError = 3,
        FeatureNotSupported = 99,
    }

    /// <summary>
    /// Values run from 0 without gaps, so Count equals the number of statuses and can size arrays
    /// or bound loops. Keep new members before Count and renumber Count.
    /// </summary>
    public enum TZoneStatus   // First=0 !, No Char after this comment !!
    {
        Enable				= 0,    // From the CP:	Wire and the duress options that are enabled
        Bypass              = 1,    // From the CP:	Bypassed as a result of the user setting it
        SupervisionLost     = 2,    // From the CP:	When radio zones are not receiving periodic status updates
        LowBat              = 3,    // From the CP:	When the battery inside the device is low
        Open				= 4,    // From the CP:	When the sensor state is updated to an open or on state
        Tamper				= 5,    // From the CP:	When the sensor detects an attempt to tamper
        AlarmInMemory		= 6,    // From the CP:	When an alarm is in memory for a given sensor
        Count				= 7     // From the CP:	The number of items on this enum	
    }

	/// <summary>
	/// Version-specific plugin. initPluginAndCheckCompatibility runs first and gives the plugin the
	/// connection manager used for all panel file access; on false the plugin is not compatible
	/// with the given version.txt. Writes go through the manager's EnterProgramming and
	/// CommitProgramming. readProgrammingData and readDefaultProgrammingData fill DataTables that
	/// already exist in the DataSet passed in. writeProgrammingData takes the reconnect flag, which
	/// matters since cloud-related changes such as countries, operators, domain or external id need
	/// a reconnect on commit. readCountriesAndOperators fills the lists passed by ref and returns
	/// the loaded document. Custom operators are loaded and saved from a config file path into the
	/// same DataSet. ParseStatusExtended turns raw status bytes into SystemStatusExtData.
	/// </summary>
	public interface IVersionPlugIn
	{
		/// <summary>
		/// Used to initiate the PlugIn manager and make sure the PlugIn match to the given version.txt 
		/// </summary>
		/// <param name="connectionManager">Connection Manager implemented by the customer, 
		///  used for accessing the panel's files</param>
		/// <param name="versionTxt">The content of our old version.txt</param>
		/// <returns>true if the init was successful (and PlugIn compatible), otherwise false</returns>
		bool initPluginAndCheckCompatibility(IConnectionManager connectionManager, StreamReader versionTxt);

		/// <summary>
		/// Used to update programming data in the panel
		/// </summary>
		/// <param name="programmingDataSet">Dataset containing all the required programming data.</param>
		/// <param name="reconnectionEnabled">indicates if reconnect is enabled or not, 
		/// in certain cases that will be set to False (the platform should be reconnect
		/// by the Platform via the Connection Manager.)</param>
		/// <returns>True if all the programming data was successfully written, otherwise false.</returns>
		bool writeProgrammingData(DataSet programmingDataSet, bool reconnectionEnabled);

		/// <summary>
		/// Used to read programming data in the panel
		/// </summary>
		/// <param name="programmingDataSet">Dataset with in empty DataTables where all the 
		/// programming data is going to be filled.
		/// </param>
		/// <returns>True if all the programming data was successfully read, otherwise false.</returns>
		bool readProgrammingData(DataSet programmingDataSet);

		/// <summary>
		/// Used to read default programming data.
		/// </summary>
		/// <param name="programmingDataSet">Dataset with in empty DataTables where all the 
		///  default programming data is going to be filled. </param>
		/// <returns>True if all the default programming data was successfully read, otherwise false.</returns>
		bool readDefaultProgrammingData(DataSet programmingDataSet, string Language);

		/// <summary>
		/// Used to load the System Values.
		/// </summary>
		void loadSystemValues();

		/// <summary>
		/// Used to unload the System Values.
		/// </summary>
		void unloadSystemValues();

		/// <summary>
		/// Used to read the global system options.
		/// </summary>
		/// <returns>BitArray containing each option's status.</returns>
		BitArray readGlobalOptions();

		/// <summary>
		/// Used to write the global system options.
		/// </summary>
		/// <param name="systemOptions">BitArray containing each option's status.</param>
		/// <returns>True is writting the options succeeded, otherwise false.</returns>
		Boolean writeGlobalOptions( BitArray systemOptions );

		/// <summary>
		/// Used to read the user contacts enable data.
		/// </summary>
		/// <returns>BitArray containing each contact's status.</returns>
		BitArray readUserContactsEnable();

		/// <summary>
		/// Used to write the user contacts enable data.
		/// </summary>
		/// <param name="UserContactsEnable">BitArray containing each contact's status.</param>
		/// <returns>True is writting the data succeeded, otherwise false.</returns>
		Boolean writeUserContactsEnable( BitArray UserContactsEnable );

		/// <summary>
		/// Used to read the version.txt file.
		/// </summary>
		/// <param name="programmingDataSet">Dataset with the version.txt data.</param>
		/// <returns> True if the read was successful, otherwise False.</returns>
		bool readVersionTXT(DataSet programmingDataSet);
        
		/// <summary>
		/// Used to read the operator file (CountriesOperators.xml).
		/// </summary>
		/// <param name="programmingDataSet">Dataset with the CountriesOperators.xml data.</param>
		/// <returns> True if the read was successful, otherwise False.</returns>
		bool readOperator( DataSet programmingDataSet );

		/// <summary>
		/// Used to check if custom operators are enabled.
		/// </summary>
		/// <param name="programmingDataSet">Dataset with the operators data.</param>
		/// <returns> True if the custom operators are enabled, otherwise False.</returns>
		bool isCustomOperatorsEnabled(DataSet programmingDataSet);

		/// <summary>
		/// Used to check if the system disconnects from cloud after disarm
		/// </summary>
		/// <returns> True if the system disconnects from cloud after disarm.</returns>
		bool isDisconnectAfterDisarm();

		/// <summary>
		/// Used to check if the system disconnects from cloud after arm
		/// </summary>
		/// <returns> True if the system disconnects from cloud after arm.</returns>
		bool isDisconnectAfterArm();

		/// <summary>
		/// Used to read the Countries.xml file (Countries and Operators data).
		/// </summary>
		/// <param name="a_Countries">List to be filled with the countries data (countries names).</param>
		/// <param name="a_Operators">Dictionary to be filled with the operators data.</param>
		/// <param name="a_OprsVersion">Variable to be filled with the operators file version.</param>
		/// <returns> The loaded countries and operators document.</returns>
		XmlDocument readCountriesAndOperators(
			ref List<String> a_Countries,
			ref Dictionary<String, List<String>> a_Operators,
			ref String a_OprsVersion);
		
		/// <summary>
		/// Used to load the custom operators config file.
		/// </summary>
		/// <param name="FileName">Config file full path.</param>
		/// <param name="programmingDataSet">Dataset for the operators data.</param>
		void loadCustomOperators(String FileName, DataSet programmingDataSet);

		/// <summary>
		/// Used to save the custom operators config file.
		/// </summary>
		/// <param name="FileName">Config file full path.</param>
		/// <param name="programmingDataSet">Dataset for the operators data.</param>
		void saveCustomOperators(String FileName, DataSet programmingDataSet);

		/// <summary>
		/// Used to get panel timeout for disconnecting after all buttons are pressed.
		/// </summary>
		/// <returns> panel timeout for disconnecting after all buttons are pressed.</returns>
		int getPanelDisconnectTimeout();

		/// <summary>
		/// Used to get Periodic Test Intervals Available.
		/// </summary>
		/// <returns> An array containing the intervals Available.</returns>
		TPeriodicTestIntervals[] getPerTestAvailable();

		/// <summary>
		/// Parse the Status Extended and converts it to SystemStatusExtData class
		/// </summary>
		/// <param name="m_Data">Raw status extended bytes</param>
		/// <returns> SystemStatusExtData</returns>
		SystemStatusExtData ParseStatusExtended(byte[] m_Data);

		/// <summary>
		/// Used to get the Visibility based lowest Version 
		/// in which the latest feature was introduced
		/// </summary>
		/// <returns> SysVerForControlsVisibility Value</returns>
		SysVerForControlsVisibility getSystemVisibilityVersion();
	}
}
