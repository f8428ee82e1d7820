namespace VersionPlugIn
{
	/// <summary>
	/// The Bit numbers used by the VersionPlugin,
	///  to inform what operations the platform is allowed to perform,
	///  and what services are already enabled
	///  when they are read. (the meaning state that the current state is not enabeld)  
	/// </summary>
	public enum ConnectionEnabledOptions
	{
		/// <summary>
		/// True is Enabled (This is actually a mode, which is always enabled,
		///  and we are in this mode, unless we are Downloading)
		/// </summary>
		ReadFiles = 0,
		/// <summary>
		/// True is ReadOnly
		/// </summary>
		WriteFiles = 1,
		/// <summary>
		/// Bit index into the BitArray from getEnabledOptions, like the bits above.
		/// </summary>
		ControlCommands = 2,
		WriteCommunicationOperator = 3
	}
}
