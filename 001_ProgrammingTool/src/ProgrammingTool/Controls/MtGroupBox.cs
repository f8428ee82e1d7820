using System.Windows.Forms;
using VersionPlugIn;

namespace ProgrammingTool.Controls
{
    /// <summary>
    /// A group box whose visibility follows the panel version through MtControlVisibleDependOnVersion.
    /// </summary>
    class MtGroupBox : GroupBox, MtControlVisibleDependOnVersion
    {
        /// <summary>
        /// Visible for every version unless narrowed.
        /// </summary>
        SysVerForControlsVisibility[] m_VisibleForVersions = new SysVerForControlsVisibility[] {
            SysVerForControlsVisibility.v020800,
            SysVerForControlsVisibility.v020842,
            SysVerForControlsVisibility.v020900,
            SysVerForControlsVisibility.v020907
        };

        public SysVerForControlsVisibility[] VisibleForVersions
        {
            get { return m_VisibleForVersions; }
            set { m_VisibleForVersions = value; }
        }

        public SysVerForControlsVisibility[] getVersionsVisible()
        {
            return VisibleForVersions;
        }
    }
}
