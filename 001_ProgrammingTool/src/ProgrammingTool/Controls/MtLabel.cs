using System.Windows.Forms;
using VersionPlugIn;

namespace ProgrammingTool.Controls
{
	#region MtLabel
	internal class MtLabel : System.Windows.Forms.Label, MtControlVisibleDependOnVersion
	{
		/// <summary>
		/// Visible by default for all three values, so a control stays shown unless its array is
		/// narrowed to specific versions.
		/// </summary>
		private SysVerForControlsVisibility[] m_VisibleForVersions = {SysVerForControlsVisibility.VersionB, SysVerForControlsVisibility.VersionA, SysVerForControlsVisibility.Combination};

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
