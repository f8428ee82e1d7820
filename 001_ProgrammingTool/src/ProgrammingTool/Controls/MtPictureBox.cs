using System.Windows.Forms;
using VersionPlugIn;

namespace ProgrammingTool.Controls
{
    /// <summary>
    /// Visibility follows the panel version through MtControlVisibleDependOnVersion; the list below
    /// holds the versions in which it is shown.
    /// </summary>
    class MtPictureBox : PictureBox ,MtControlVisibleDependOnVersion
    {

        /// <summary>
        /// the version for the control to be visible for
        /// </summary>
        SysVerForControlsVisibility[] m_VisibleForVersions = new SysVerForControlsVisibility[] {  
            SysVerForControlsVisibility.v020800,
            SysVerForControlsVisibility.v020842,
            SysVerForControlsVisibility.v020900,
            SysVerForControlsVisibility.v020907,        
        };

        #region Constructor

        public MtPictureBox()
            : base()
        {
            
        }

        #endregion

        #region Interface MtControlVisibleDependOnVersion
        
        /// <summary>
        /// returns an array of the versions that the control is visible in 
        /// </summary>
        /// <returns></returns>
        public SysVerForControlsVisibility[] VisibleForVersions
        {
           get
           {
               // Returns the stored array itself, so callers that change its elements change this
               // control's list.
               return m_VisibleForVersions;
           }
           set
           {
               m_VisibleForVersions = value;
           } 
        }

        /// <summary>
        /// returns an array of the versions that the control is visible in 
        /// </summary>
        /// <returns></returns>
        public SysVerForControlsVisibility[] getVersionsVisible()
        {
            // Same array as VisibleForVersions; the method form serves callers that use the
            // interface method.
            return VisibleForVersions;
        }

        #endregion

    }
}
