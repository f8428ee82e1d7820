using System.Windows.Forms;
using VersionPlugIn;

namespace ProgrammingTool.Controls
{
	#region MtLabel
	internal class MtLabel : System.Windows.Forms.Label, MtControlVisibleDependOnVersion
	{
		/// <summary>
		/// Visible by default for every version, so a control stays shown unless its array is
		/// narrowed to specific versions.
		/// </summary>
		private SysVerForControlsVisibility[] m_VisibleForVersions = {SysVerForControlsVisibility.v020800, SysVerForControlsVisibility.v020842, SysVerForControlsVisibility.v020900, SysVerForControlsVisibility.v020907};

		public SysVerForControlsVisibility[] VisibleForVersions
		{
			get
			{
				return m_VisibleForVersions;
			}

			set
			{
				m_VisibleForVersions = value;
			}
		}

		#region MtControlVisibleDependOnVersion Members

		public SysVerForControlsVisibility[] getVersionsVisible()
		{
			return this.VisibleForVersions;
		}

		#endregion
	}
	#endregion
}
