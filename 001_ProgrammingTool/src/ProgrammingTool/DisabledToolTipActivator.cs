/*
 * Shows tooltips for controls under a container, disabled ones included, by hit-testing the cursor
 * itself on every mouse-move message. A single ToolTip and a single GlobalMouseHandler filter are
 * static and shared by every instance. Captions set through any instance therefore live in the
 * same ToolTip, and all instances hear the same mouse events. The ToolTip's Tag holds the control
 * whose tip is showing and serves as the shown flag: TryShowTooltip sets it, ToolTip_Hide clears
 * it, and the mouse handlers check it before searching again.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ProgrammingTool
{
    public class DisabledToolTipActivator
    {
        private static ToolTip m_ToolTip = new ToolTip();
        private static GlobalMouseHandler gmh = new GlobalMouseHandler();
        private Control m_ParentContainer;

        public DisabledToolTipActivator(Control a_ParentContainer)
        {
            m_ParentContainer = a_ParentContainer;
            gmh.TheMouseMoved += new GlobalMouseHandler.MouseMovedEvent(gmh_TheMouseMoved);
            gmh.TheMouseLeaved += new GlobalMouseHandler.MouseLeavedEvent(gmh_TheMouseLeaved);
            m_ParentContainer.Disposed += ParentContainer_Disposed;
            // Removing before adding keeps the shared filter registered only once, however many
            // instances are built.
            Application.RemoveMessageFilter(gmh);
            Application.AddMessageFilter(gmh);
            m_ToolTip.InitialDelay = 500;
            m_ToolTip.AutoPopDelay = 5000;
            m_ToolTip.ToolTipIcon = ToolTipIcon.Info;
            m_ToolTip.UseAnimation = true;
        }

        /// <summary>
        /// Only detaches this instance's handlers; the shared filter stays registered with the
        /// application.
        /// </summary>
        private void ParentContainer_Disposed(object sender, System.EventArgs e)
        {
            gmh.TheMouseMoved -= new GlobalMouseHandler.MouseMovedEvent(gmh_TheMouseMoved);
            gmh.TheMouseLeaved -= new GlobalMouseHandler.MouseLeavedEvent(gmh_TheMouseLeaved);
        }

        public void SetToolTip(Control a_Control, string a_Caption)
        {
            m_ToolTip.SetToolTip(a_Control, a_Caption);
        }

        public void RemoveAll()
        {
            m_ToolTip.RemoveAll();
        }

        private void gmh_TheMouseMoved()
        {
            // If a tip is showing and the cursor is still over its control, TryHideTooltip returns
            // false and the tip stays. If the cursor has left, the tip is hidden and a new search
            // follows.
            if (m_ToolTip.Tag != null && !TryHideTooltip())
                return;

            if (!m_ParentContainer.CanFocus)
                return;

            SearchTooltipForDisabledItem(m_ParentContainer);
        }

        /// <summary>
        /// The search is depth-first: the container itself is tried first, then each visible child,
        /// and a disabled child is tried directly before its own subtree. The recursive call's
        /// result is not checked, so later siblings are still tried, and a later hit replaces an
        /// earlier one because TryShowTooltip hides any shown tip first.
        /// </summary>
        private void SearchTooltipForDisabledItem(Control a_Container)
        {
            if (TryShowTooltip(a_Container))
                return;

            foreach (Control ctrl in a_Container.Controls)
            {
                if (ctrl == null || !ctrl.Visible) continue;
                if (!ctrl.Enabled)
                {
                    if (TryShowTooltip(ctrl))
                        return;
                    
                }
                SearchTooltipForDisabledItem(ctrl);
            }
        }

        private bool TryShowTooltip(Control a_Control)
        {
            if (a_Control != null)
            {
                string tooltipText = m_ToolTip.GetToolTip(a_Control);
                if (!string.IsNullOrEmpty(tooltipText))
                {
                    if (!MouseOverControl(a_Control))
                        return false;
                    if (m_ToolTip.Tag != null)
                        ToolTip_Hide();
                    // The offsets place the tip a quarter of the way into the control, in its
                    // parent's coordinates: a control at (40, 20) sized 80 by 24 shows it at (60,
                    // 26).
                    m_ToolTip.Show(tooltipText, a_Control.Parent, a_Control.Location.X+a_Control.Width/4, a_Control.Location.Y + a_Control.Height/4);
                    m_ToolTip.Tag = a_Control;
                    return true;
                }
            }
            return false;
        }

        private bool TryHideTooltip()
        {
            Control ctrl = m_ToolTip.Tag as Control;
            if (ctrl != null && !MouseOverControl(ctrl))
            {
                ToolTip_Hide();
                return true;
            }
            return false;
        }

        private bool MouseOverControl(Control ctrl)
        {
            // The cursor position is taken relative to the control's top-left corner on screen,
            // and the edges count as inside. With origin (100, 200) and width 50, a cursor at x =
            // 150 gives x = 50, which is still over the control.
            int x = Cursor.Position.X - ctrl.PointToScreen(Point.Empty).X;
            int y = Cursor.Position.Y - ctrl.PointToScreen(Point.Empty).Y;

            if (x < 0 || y < 0) return false;
            if ((x > ctrl.Size.Width )) return false;
            if ((y > ctrl.Size.Height)) return false;

            return true;
        

        }

        private void gmh_TheMouseLeaved()
        {
            TryHideTooltip();
        }

        private void ToolTip_Hide()
        {
            Control ctrl = m_ToolTip.Tag as Control;
            if (ctrl != null)
            {
                m_ToolTip.Hide(ctrl);
                m_ToolTip.Tag = null;
            }
        }
    }
}
