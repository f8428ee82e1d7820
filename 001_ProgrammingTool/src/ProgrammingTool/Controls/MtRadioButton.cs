/*
 * A radio button that can show a validity mark: when isValid is false, its paint pass draws the
 * Not_Valid resource bitmap near the top-right corner, on top of the normal radio button
 * rendering. Setting isValid stores the flag and calls Refresh, so the mark appears or disappears
 * at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ProgrammingTool.Controls
{
    public class MtRadioButton : System.Windows.Forms.RadioButton
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region private variables

        /// <summary>
        /// Starts true, so a new button paints with no mark until isValid is set to false.
        /// </summary>
        private bool m_isValid = true;

        #endregion <end of - private variables->


        #region C'tor
        public MtRadioButton()
        {
            InitializeComponent();
        }
        public MtRadioButton(System.ComponentModel.IContainer container)
        {
            // Adding the button to the container before InitializeComponent lets the container
            // dispose it along with its other components.
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region private properties

        public bool isValid
        {
            get { return m_isValid; }
            set
            {
                m_isValid = value;
                // Refresh repaints right away, so OnPaint reads the new flag without waiting for
                // another redraw.
                this.Refresh();
            }
        }

        #endregion <end of - private properties->

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion <end of - Dispose ->

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion <end of - Component Designer generated code ->

        #region Event Handlers

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The base paint runs first so the icon lands on top of the radio button and its text.
            base.OnPaint(pevent);

            if (!isValid)
            {
                Graphics g = pevent.Graphics;

                // draw the not-valid icon
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Bitmap icon = Properties.Resources.Not_Valid;
                // The icon sits 2 pixels from the top and 2 from the right edge; for example, a
                // 100-pixel-wide button with a 16-pixel icon draws it at x = 100 - 16 - 2 = 82.
                g.DrawImage(icon, Width - icon.Width - 2, 2, icon.Width, icon.Height);
            }
        }
        #endregion <end of - Event Handlers ->
    }
}
