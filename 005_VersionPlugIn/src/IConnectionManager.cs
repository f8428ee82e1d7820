using System.IO;
using System.Collections;

namespace VersionPlugIn
{
	/// <summary>
	/// IConnectionManager.
	/// </summary>
	public interface IConnectionManager
	{
		/// <summary>
		/// Using the connection manager in order to read a file from the panel.
		/// </summary>
		/// <param name="fileName">Receives the name of the file that is wanted to be read.</param>
		/// <param name="isFileCacheable"> is the file should be cached 
		/// (as in not dirty, but some part cachebale - isn't part of this Interface).</param>
		/// <returns>the file as string StreamReader (or null).</returns>
		StreamReader ReadFile(string fileName, bool isFileCacheable);

		/// <summary>
		/// Same as the two-argument overload, with the text encoding to read the file in given by
		/// name.
		/// </summary>
		StreamReader ReadFile(string fileName, bool isFileCacheable, string Encoding);

		/// <summary>
		/// Using the connection manager in order to write a file to the panel.
		/// </summary>
		/// <param name="fileName">Receives the name of the file that is wanted to be written.</param>
		/// <param name="data">Receives the data of the file that is wanted to be written.</param>
		/// <returns>True for successful write, false otherwise.</returns>
		bool WriteFile(string fileName, Stream data);

		/// <summary>
		/// Using the connection manager in order to enter programming (before any write action).
		/// </summary>
		void EnterProgramming();

		/// <summary>
		/// Using the connection manager in order to commit programming (after any write action).
		/// </summary>
		/// <param name="reconnectAfterExit">Receives if the platform should reconnect 
		/// after the plight says that it has finished the operation
		///  (set to true when did any cloud related modification - any countries, operator, domain, external id.
		/// </param>
		/// <returns>True for successful commit input, false otherwise.</returns>
		bool CommitProgramming(bool reconnectAfterExit);

		/// <summary>
		/// Using the connection manager in order to abort programming. 
		/// </summary>
		void AbortProgramming();

		/// <summary>
		/// Using the connection manager in order to get the path of the system.
		/// </summary>
		/// <returns>The path of the system</returns>
		string getSystemPath();

		/// <summary>
		/// Using the connection manager in order to clear the data that was read from the panel.
		/// </summary>
		void clearCachedFiles();

		/// <summary>
		/// Using the connection manager to get States of Options that are either enabled or not.
		///  This (for now) is ment to rely to states given by the CCIM.
		///  The Bits are being declared in enum called ConnectionEnabledOptions. 
		/// </summary>
		/// <returns></returns>
		BitArray getEnabledOptions();
	}
}
