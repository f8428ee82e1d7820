using System.Resources;

namespace ProgrammingTool
{
    /// <summary>
    /// The interface checks the operator's name 
    /// </summary>
    public interface iSameOperNameChecker
    {
        /// <summary>
        /// returns true if the name is unique in the system, else false
        /// </summary>
        bool isUnique(string a_OperName);
    }

    /// <summary>
    /// A parameterless notification; subscribers must read the new channel state themselves.
    /// </summary>
    public delegate void ChannelStatusChange();

    /// <summary>
    /// The interface checks the validity of IP that was inserted
    /// </summary>
    public interface ipChecker
    {
        /// <summary>
        /// returns the ip if is valid, empty string if is not
        /// </summary>
        string getLocalIp(bool a_isShowMessage);
    }

    /// <summary>
    /// The interface checks whether a password exists
    /// </summary>
    public interface TPasswordChecker
    {
        /// <summary>
        /// True if password is found in "our system" 
        /// </summary>
        bool isPasswordExists(string a_Password);
    }
}
