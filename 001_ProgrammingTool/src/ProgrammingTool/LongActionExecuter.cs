using System;
using System.Windows.Forms;
using VersionPlugIn;
using System.Resources;

namespace ProgrammingTool
{
    /// <summary>
    /// The function type for performing
    /// </summary>
    /// <param name="actionExe">LongActionExecuter class instance. For using progressbar communicating methods</param>
    /// <param name="obj">Object for communicating purpose to the function. For using in the function</param>
    public delegate void BaseActionFunction(LongActionExecuter actionExe, object obj);
}
