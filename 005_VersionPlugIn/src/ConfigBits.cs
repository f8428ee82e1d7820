namespace VersionPlugIn
{
	/// <summary>
	/// Bit numbers in Zones/ZoneN/ArmSet of config.xml.
	/// </summary>
	public enum ARMSET
	{
		ARMSET_HOME = 0,
		ARMSET_AWAY = 1,
		ARMSET_PARTIAL = 2
	}

	/// <summary>
	/// Bit numbers in Zones/ZoneN/Opt of the regular and wired zones.
	/// </summary>
	public enum ZoneOptions
	{
		Siren = 0,
		Chime = 1,
		ForceArm = 2
	}

	/// <summary>
	/// Bit numbers in Zones/ZoneN/Opt of the video zones.
	/// </summary>
	public enum VideoZoneOptions
	{
		Siren = 0,
		ForceArm = 1,
		VideoVerification = 2,
		RemoteLookIn = 3,
		LedIndication = 4
	}
}
