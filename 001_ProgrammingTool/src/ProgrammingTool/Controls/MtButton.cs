/*
 * Draws a rounded-rectangle button entirely in OnPaint. The parent's background is cleared in,
 * then an inner rounded path is filled with a radial gradient whose colors depend on the pressed
 * and selected flags. An optional border is stroked along that path, and the image and a shadowed
 * caption are placed inside an indent derived from the margins. Mouse down and up toggle the
 * pressed flag, and most property setters repaint. The EnabledChanged handler swaps ForeColor with
 * a disabled color and saves the previous one so it can be restored.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace ProgrammingTool.Controls
{
    public class MtButton : Button
    {
        public enum CornersStyle
        {
            Regular,
            AllRounded,
            LeftRounded,
            RightRounded
        }
        /// <summary>
        /// Hided skips the border entirely; Thin strokes it with a 1-pixel pen and Thick with a
        /// 2-pixel pen.
        /// </summary>
        public enum BorderLineStyle
        {
            Hided,
            Thin,
            Thick
        }

        System.Drawing.Drawing2D.GraphicsPath m_Path;
        System.Drawing.Drawing2D.GraphicsPath m_InnerPath;

        /// <summary>
        /// Radius in pixels of the outer corners; each corner arc is drawn in a square twice this
        /// size, and the setter keeps it at least 1.
        /// </summary>
        private int m_CornerMargin = 10;
        private CornersStyle m_CornerStyle = CornersStyle.AllRounded;
        /// <summary>
        /// Pressed state, set on mouse down and cleared on mouse up; when painting it takes
        /// precedence over m_Selected.
        /// </summary>
        private bool m_Clicked;
        private bool m_Selected;
        /// <summary>
        /// Gap in pixels between the control's edge and the inner fill and border; it is also added
        /// to the corner radius of the inner path.
        /// </summary>
        private int m_BorderMargin = 2;
        private BorderLineStyle m_BorderLineStyle;
        private Color m_SelectedColor = Color.Black;
        private Color m_MouseClickColor = Color.Black;

        private IContainer components;
        /// <summary>
        /// Saves the current ForeColor before switching to DisabledForeColor and restores that
        /// saved color when re-enabled; until the first disable the saved color is Black.
        /// </summary>
        private void MtButton_EnabledChanged(object sender, EventArgs e)
        {
            if (Enabled)
            {
                ForeColor = OldForeColor;
            }
            else
            {
                OldForeColor = ForeColor;
                ForeColor = DisabledForeColor;
            }
        }

        public MtButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting this repaints at once, so code can show the pressed look without using the
        /// mouse.
        /// </summary>
        public bool Clicked
        {
            set
            {
                m_Clicked = value;
                Invalidate();
            }
            get
            {
                return m_Clicked;
            }
        }

        /// <summary>
        /// AddString expects the em size in pixels, so the point size is scaled by dpi / 72; for
        /// example, 9 pt at 96 dpi gives 12.
        /// </summary>
        private GraphicsPath GetStringPath(string s, float dpi, RectangleF rect, Font font, StringFormat format)
        {
            GraphicsPath p = new GraphicsPath();
            float size = dpi * font.SizeInPoints / 72;
            p.AddString(s, font.FontFamily, (int)font.Style, size, rect, format);

            return p;
        }

        /// <summary>
        /// Strokes the outline of the text path in black, using the vertical resolution of the
        /// target Graphics for the size.
        /// </summary>
        private void DrawOutlineText(Graphics g, string s, Font f, StringFormat format, RectangleF rect)
        {
            float dpi = g.DpiY;
            GraphicsPath p = GetStringPath(s, dpi, rect, f, format);
            Pen outlinePen = new Pen(ForeColor);
            g.DrawPath(Pens.Black, p);
        }

        public int CornerMargin
        {
            get
            {
                return (m_CornerMargin);
            }
            set
            {
                m_CornerMargin = value;

                // Non-positive radii are clamped, so both 0 and -5 become 1.
                if (m_CornerMargin <= 0)
                {
                    m_CornerMargin = 1;
                }

                this.Refresh();
            }
        }

        public bool Selected
        {
            get
            {
                return (m_Selected);
            }
            set
            {
                m_Selected = value;
                this.Refresh();
            }
        }

        public BorderLineStyle BorderLine
        {
            get
            {
                return (m_BorderLineStyle);
            }
            set
            {
                m_BorderLineStyle = value;
                this.Refresh();
            }
        }

        public CornersStyle CornerStyle
        {
            get
            {
                return (m_CornerStyle);
            }
            set
            {
                m_CornerStyle = value;
                this.Refresh();
            }
        }

        public int BorderMargin
        {
            get
            {
                return (m_BorderMargin);
            }
            set
            {
                m_BorderMargin = value;
            }
        }

        public Color SelectedColor
        {
            get
            {
                return (m_SelectedColor);
            }
            set
            {
                m_SelectedColor = value;
                this.Refresh();
            }
        }

        public Color MouseClickColor
        {
            get
            {
                return m_MouseClickColor;
            }
            set
            {
                m_MouseClickColor = value;
                Refresh();
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Clearing to the parent's color makes the area outside the rounded corners match the
            // surroundings; Parent must be set when painting.
            g.Clear(Parent.BackColor);

            Brush b = new SolidBrush(BackColor);
            // Caption brush: ForeColor when enabled, otherwise gray.
            Brush br = Enabled ? new SolidBrush(ForeColor) : new SolidBrush(Color.Gray);
 
            m_Path = new GraphicsPath();
            m_InnerPath = new GraphicsPath();

            int cornerMargin = m_CornerMargin;
            // The inner path's corner radius is the outer radius plus the border gap.
            int innerCornerMargin = m_CornerMargin + m_BorderMargin;

            // Outer coordinates. For example, Width 100, Height 30 and CornerMargin 10 give x = 0,
            // 10, 89, 99 and y = 0, 10, 19, 29. x0, x3, y0 and y3 also bound the image and text
            // placement below.
            int x0 = 0;
            int x1 = cornerMargin;
            int x2 = this.Width - 1 - cornerMargin;
            int x3 = this.Width - 1;

            int y0 = 0;
            int y1 = cornerMargin;
            int y2 = this.Height - 1 - cornerMargin;
            int y3 = this.Height - 1;

            // Inner coordinates are inset by BorderMargin. With BorderMargin 2, the example gives
            // inner radius 12, x = 2, 14, 85, 97 and y = 2, 14, 15, 27; xi1 and xi2 are where the
            // inner arcs meet the straight edges.
            int xi0 = m_BorderMargin;
            int xi1 = m_BorderMargin + innerCornerMargin;
            int xi2 = this.Width - 1 - m_BorderMargin - innerCornerMargin;
            int xi3 = this.Width - 1 - m_BorderMargin;

            int yi0 = m_BorderMargin;
            int yi1 = m_BorderMargin + innerCornerMargin;
            int yi2 = this.Height - 1 - m_BorderMargin - innerCornerMargin;
            int yi3 = this.Height - 1 - m_BorderMargin;

            int cornerWidth = 2 * cornerMargin;
            int cornerHeight = 2 * cornerMargin;

            int innerCornerWidth = 2 * innerCornerMargin;
            int innerCornerHeight = 2 * innerCornerMargin;

            m_Path.AddArc(x0, y0, cornerWidth, cornerHeight, 270, -90);
            m_Path.AddLine(x1, y0, x2, y0);

            m_Path.AddArc(x3 - cornerWidth, y0, cornerWidth, cornerHeight, 0, -90);
            m_Path.AddLine(x3, y1, x3, y2);

            m_Path.AddArc(x3 - cornerWidth, y3 - cornerHeight, cornerWidth, cornerHeight, 90, -90);
            m_Path.AddLine(x2, y3, x1, y3);

            m_Path.AddArc(x0, y3 - cornerHeight, cornerWidth, cornerHeight, 180, -90);
            m_Path.AddLine(x0, y2, x0, y1);

            // Inner outline built from four corner arcs and the edges between them; it is both the
            // fill region and the boundary the gradient fades toward.
            m_InnerPath.AddArc(xi0, yi0, innerCornerWidth, innerCornerHeight, 270, -90);
            m_InnerPath.AddLine(xi1, yi0, xi2, yi0);

            m_InnerPath.AddArc(xi3 - innerCornerWidth, yi0, innerCornerWidth, innerCornerHeight, 0, -90);
            m_InnerPath.AddLine(xi3, yi1, xi3, yi2);

            m_InnerPath.AddArc(xi3 - innerCornerWidth, yi3 - innerCornerHeight, innerCornerWidth, innerCornerHeight, 90, -90);
            m_InnerPath.AddLine(xi2, yi3, xi1, yi3);

            m_InnerPath.AddArc(xi0, yi3 - innerCornerHeight, innerCornerWidth, innerCornerHeight, 180, -90);
            m_InnerPath.AddLine(xi0, yi2, xi0, yi1);

            // Idle state: a WhiteSmoke center fading to BackColor at the edges. Pressed is tested
            // before selected, so a button that is both pressed and selected gets the pressed
            // gradient.
            if (!m_Clicked && !m_Selected)
            {
                PathGradientBrush pgb = new PathGradientBrush(m_InnerPath);
                pgb.CenterPoint = new PointF(this.Width / 2, this.Height / 2);
                pgb.CenterColor = Color.WhiteSmoke;
                pgb.SurroundColors = new Color[] { BackColor };
                g.FillPath(pgb, m_InnerPath);
                pgb.Dispose();
            }
            else if (m_Clicked)
            {
                // Pressed state: a Gray center fading to MouseClickColor at the edges.
                PathGradientBrush pgb = new PathGradientBrush(m_InnerPath);
                pgb.CenterPoint = new PointF(this.Width / 2, this.Height / 2);
                pgb.CenterColor = Color.Gray;
                pgb.SurroundColors = new Color[] { m_MouseClickColor };
                g.FillPath(pgb, m_InnerPath);
                pgb.Dispose();
            }
            else
            {
                PathGradientBrush pgb = new PathGradientBrush(m_InnerPath);
                // Selected puts the gradient center on the right edge, so the Silver highlight
                // sits at the right and SelectedColor fills toward the other edges.
                pgb.CenterPoint = new PointF(this.Width, this.Height / 2);
                pgb.CenterColor = Color.Silver;
                pgb.SurroundColors = new Color[] { m_SelectedColor };
                g.FillPath(pgb, m_InnerPath);
                pgb.Dispose();
            }

            // The border is stroked separately with arcs and lines on the inner coordinates, using
            // ForeColor when enabled and gray otherwise.
            if (m_BorderLineStyle != BorderLineStyle.Hided)
            {
                Pen p = new Pen(Enabled ? new SolidBrush(ForeColor) : new SolidBrush(Color.Gray), 1);

                // Focus thickens the border to 2 pixels even for the Thin style.
                if (BorderLineStyle.Thick == m_BorderLineStyle ||
                    Focused)
                {
                    p.Width = 2;
                }

                g.DrawArc(p, xi0, yi0, innerCornerWidth, innerCornerHeight, 180, 90);
                g.DrawArc(p, xi3 - innerCornerWidth, yi0, innerCornerWidth, innerCornerHeight, 0, -90);
                g.DrawArc(p, xi3 - innerCornerWidth, yi3 - innerCornerHeight, innerCornerWidth, innerCornerHeight, 0, 90);
                g.DrawArc(p, xi0, yi3 - innerCornerHeight, innerCornerWidth, innerCornerHeight, 90, 90);

                g.DrawLine(p, xi1, yi0, xi2, yi0);
                g.DrawLine(p, xi1, yi3, xi2, yi3);
                g.DrawLine(p, xi0, yi1, xi0, yi2);
                g.DrawLine(p, xi3, yi1, xi3, yi2);
                p.Dispose();
            }
            // Maps TextAlign onto the StringFormat: LineAlignment sets the vertical position and
            // Alignment the horizontal one.
            StringFormat stringFormat = new StringFormat(StringFormat.GenericTypographic);
            switch (this.TextAlign)
            {
                case ContentAlignment.BottomLeft:
                    stringFormat.LineAlignment = StringAlignment.Far;
                    stringFormat.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.BottomRight:
                    stringFormat.LineAlignment = StringAlignment.Far;
                    stringFormat.Alignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomCenter:
                    stringFormat.LineAlignment = StringAlignment.Far;
                    stringFormat.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.MiddleLeft:
                    stringFormat.LineAlignment = StringAlignment.Center;
                    stringFormat.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.MiddleRight:
                    stringFormat.LineAlignment = StringAlignment.Center;
                    stringFormat.Alignment = StringAlignment.Far;
                    break;
                case ContentAlignment.MiddleCenter:
                    stringFormat.LineAlignment = StringAlignment.Center;
                    stringFormat.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.TopLeft:
                    stringFormat.LineAlignment = StringAlignment.Near;
                    stringFormat.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                    stringFormat.LineAlignment = StringAlignment.Near;
                    stringFormat.Alignment = StringAlignment.Far;
                    break;
                case ContentAlignment.TopCenter:
                    stringFormat.LineAlignment = StringAlignment.Near;
                    stringFormat.Alignment = StringAlignment.Center;
                    break;
            }
            // Text and image are inset from the outer edge by the border gap plus half the corner
            // radius; with the example margins, indent is 2 + 5 = 7.
            int indent = m_BorderMargin + CornerMargin / 2;
            // The caption is drawn in the regular style of the control's font, dropping bold or
            // italic.
            Font textFont = new Font(Font, FontStyle.Regular);
            RectangleF textRectangle;
            RectangleF shadowRectangle;

            if (Image != null)
            {
                // Edge-aligned images are offset by indent, while centered axes use (x3 - x0 -
                // size) / 2 or (y3 - y0 - size) / 2 on the outer box without the indent.
                switch (ImageAlign)
                {
                    case ContentAlignment.BottomLeft:
                        g.DrawImage(Image, x0 + indent, y3 - indent - Image.Height);
                        break;
                    case ContentAlignment.BottomRight:
                        g.DrawImage(Image, x3 - indent - Image.Width, y3 - indent - Image.Height);
                        break;
                    case ContentAlignment.BottomCenter:
                        g.DrawImage(Image, (x3 - x0 - Image.Width) / 2, y3 - indent - Image.Height);
                        break;
                    case ContentAlignment.MiddleLeft:
                        g.DrawImage(Image, x0 + indent, (y3 - y0 - Image.Height) / 2);
                        break;
                    case ContentAlignment.MiddleRight:
                        g.DrawImage(Image, x3 - indent - Image.Width, (y3 - y0 - Image.Height) / 2);
                        break;
                    case ContentAlignment.MiddleCenter:
                        g.DrawImage(Image, (x3 - x0 - Image.Width) / 2, (y3 - y0 - Image.Height) / 2);
                        break;
                    case ContentAlignment.TopLeft:
                        g.DrawImage(Image, x0 + indent, y0 + indent);
                        break;
                    case ContentAlignment.TopRight:
                        g.DrawImage(Image, x3 - indent - Image.Width, y0 + indent);
                        break;
                    case ContentAlignment.TopCenter:
                        g.DrawImage(Image, (x3 - x0 - Image.Width) / 2, y0 + indent);
                        break;
                }
                // With an image, the text box starts after the image width. A 16-pixel image gives
                // x 23 and width 99 - 16 - 14 = 69, instead of x 7 and width 85.
                textRectangle = new RectangleF(x0 + indent + Image.Width, y0 + indent, x3 - x0 - Image.Width - 2 * indent, y3 - y0 - 2 * indent);
                shadowRectangle = new RectangleF(x0 + indent + Image.Width, y0 + indent + 1, x3 - x0 - Image.Width - 2 * indent, y3 - y0 - 2 * indent);
            }
            else
            {
                textRectangle = new RectangleF(x0 + indent, y0 + indent, x3 - x0 - 2 * indent, y3 - y0 - 2 * indent);
                shadowRectangle = new RectangleF(x0 + indent, y0 + indent + 1, x3 - x0 - 2 * indent, y3 - y0 - 2 * indent);
            }
            // dirty shadow effect
            if (!m_Clicked && !m_Selected)
            {
                // The shadow copy is drawn first, one pixel lower, so the caption covers it; the
                // idle state uses a white shadow.
                g.DrawString(Text, textFont, Brushes.White, shadowRectangle, stringFormat);
                g.DrawString(Text, textFont, br, textRectangle, stringFormat);
            }
            else
            {
                // Pressed or selected states use a silver shadow under the caption.
                g.DrawString(Text, textFont, Brushes.Silver, shadowRectangle, stringFormat);
                g.DrawString(Text, textFont, br, textRectangle, stringFormat);
            }

            b.Dispose();
            br.Dispose();
        }

        /// <summary>
        /// Shows a hand cursor while the pointer is over the button; the arrow cursor returns on
        /// leaving.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            Cursor = Cursors.Hand;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Cursor = Cursors.Arrow;
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Only the flag changes here; the pressed gradient appears on the next paint.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            m_Clicked = true;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            m_Clicked = false;
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// ForeColor takes this value while the button is disabled.
        /// </summary>
        public Color DisabledForeColor
        {
            get;
            set;
        }

        /// <summary>
        /// When disposing explicitly, releases the designer component container before the base
        /// button.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.EnabledChanged += new System.EventHandler(this.MtButton_EnabledChanged);
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Holds the ForeColor saved on disable, for restoring on enable.
        /// </summary>
        Color OldForeColor = Color.Black;
    }
}
