/*
 * Draws the application's menus and tool strips in two ways. The first is a hand-written
 * ToolStripRenderer (CW_CustomMenus) that paints drop-downs itself: a flat system-colour
 * background, a 1px border, an image-margin column, separators, and a rounded, translucent
 * highlight behind the selected item, with black or white text and arrows picked by ContrastColor.
 * Its handlers share three static fields: the highlight colours are written by the item-background
 * handler and read when the text is drawn, and the margin width is written by the image-margin
 * handler and read by the separator handler. Because the fields are static, every menu using the
 * renderer reads whatever the last painted menu stored. The second is a
 * ToolStripProfessionalRenderer that takes all its colours from a fixed colour table.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms.VisualStyles;

namespace ColorWarlock
{
    #region "Custom Context Menus - Rendering & Coloring"

    /// <summary>
    /// Holds the custom renderer, the state its paint handlers pass between each other, and the
    /// contrast helper they call.
    /// </summary>
    internal class MenuRenderer
    {
        /// <summary>
        /// Colour the selected item's text is contrasted against; it stays LightGray until an item
        /// is first highlighted, then holds the translucent Highlight colour for all later menus.
        /// </summary>
        static Color RectFillColor = Color.LightGray;
        static Color RectBorderColor = Color.Gray;
        /// <summary>
        /// X at which separator lines start; it is replaced by the image-margin width plus 3 each
        /// time a margin is painted, so 28 is used only before any margin has been drawn.
        /// </summary>
        static int MarginLeft = 28;

        /// <summary>
        /// The base ToolStripRenderer draws little by itself, so each part of a menu that should be
        /// visible is handled by one of these overrides.
        /// </summary>
        public class CW_CustomMenus : ToolStripRenderer
        {
            /// <summary>
            /// Fills a rounded rectangle with a vertical translucent gradient of FillColor and
            /// strokes it with the given pen. The caller creates and disposes the pen. The caps set
            /// here stay on the caller's pen after the call returns.
            /// </summary>
            private void DrawRoundedRectangle(Graphics RoundRectGraphics, Rectangle Bounds, int CornerRadius, Pen BorderColor, Color FillColor)
            {
                RoundRectGraphics.SmoothingMode = SmoothingMode.HighQuality;

                // A stroke is centred on the path, so the path is pulled in by the pen width,
                // rounded up, on every side to keep the whole stroke inside Bounds. Example: 1px
                // pen and bounds (2,0,96,21) become (3,1,94,19).
                int strokeOffset = Convert.ToInt32(Math.Ceiling(BorderColor.Width));
                Bounds = Rectangle.Inflate(Bounds, -strokeOffset, -strokeOffset);

                BorderColor.EndCap = BorderColor.StartCap = System.Drawing.Drawing2D.LineCap.Round;

                var roundedRect = new GraphicsPath();
                // Each arc sits in a CornerRadius-square box, so the visible corner radius is half
                // of CornerRadius: 2px for the 4 passed in. Going clockwise from 180° top-left to
                // 90° bottom-left lets consecutive arcs join with straight edges.
                roundedRect.AddArc(Bounds.X, Bounds.Y, CornerRadius, CornerRadius, 180, 90);
                roundedRect.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y, CornerRadius, CornerRadius, 270, 90);
                roundedRect.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
                roundedRect.AddArc(Bounds.X, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
                // Adds the last straight edge, from the bottom-left arc back to the top-left one,
                // so the fill and the border are one closed shape.
                roundedRect.CloseAllFigures();

                var ramp = new float[] { 0f, 0.2f, 0.4f, 0.6f, 0.8f, 1f };
                // The gradient rect starts at (0,0) and not at Bounds.X/Y. The brush tiles, so the
                // shading only lines up with the path when Bounds is near the origin. The Blend
                // uses the ramp as Factors and Positions: the alpha runs evenly from 25 to 50 of FillColor.
                var gradientBrush = new LinearGradientBrush(new Rectangle(0, 0, Bounds.Width, Bounds.Height), Color.FromArgb(25, FillColor), Color.FromArgb(50, FillColor), LinearGradientMode.Vertical);
                var blend = new Blend { Factors = ramp, Positions = ramp };
                gradientBrush.Blend = blend;
                RoundRectGraphics.FillPath(gradientBrush, roundedRect);
                // The brush is disposed only after FillPath has used it. The path is still needed
                // by DrawPath, so it is disposed last.
                gradientBrush.Dispose();
                RoundRectGraphics.DrawPath(BorderColor, roundedRect);
                roundedRect.Dispose();
            }

            /// <summary>
            /// Enabled arrows get black or white against the item's own BackColor. Disabled ones
            /// are greyed, and the base class then draws the arrow in the chosen colour.
            /// </summary>
            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                if (e.Item.Enabled)
                {
                    if (e.Item.Selected || e.Item.Pressed)
                    {
                        //Remove Graphics rendering so that the border shows gray outline ( to damn thick.)
                        e.Graphics.SmoothingMode = SmoothingMode.None;
                        e.ArrowColor = ContrastColor(e.Item.BackColor);
                    }
                    else
                    {
                        e.ArrowColor = ContrastColor(e.Item.BackColor);
                    }
                }
                else
                {
                    e.ArrowColor = SystemColors.ControlDark;
                }
                base.OnRenderArrow(e);
            }

            /// <summary>
            /// Repaints the whole strip in the system menu colour, replacing any BackColor set on
            /// the strip, and adds one dark line along the bottom edge.
            /// </summary>
            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                Brush brush = new SolidBrush(SystemColors.Menu);
                // Width and height are one less than the strip so Bottom lands on the last visible
                // row. Example: height 25 gives Bottom 24, the final pixel row.
                Rectangle bounds = new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                e.Graphics.FillRectangle(brush, bounds);

                Pen p = new Pen(SystemColors.ControlDark, 1.0f);
                e.Graphics.DrawLine(p, bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom);

                brush.Dispose();
                p.Dispose();
                base.OnRenderToolStripBackground(e);
            }

            /// <summary>
            /// Tool strips that are not drop-downs get no border at all, because neither the
            /// drawing nor the base call runs for them.
            /// </summary>
            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                //IsDropDown has to be true, or it will screw all other tool strips (this fixed it for my application).
                if (e.ToolStrip.IsDropDown)
                {
                    //make the border 1px and highlight it.
                    Pen p = new Pen(SystemColors.ControlDark, 1.0f);
                    p.Alignment = PenAlignment.Center;
                    // DrawRectangle with a 1px pen covers Width+1 by Height+1 pixels, so the size
                    // is reduced by one to keep the right and bottom edges inside the control.
                    Rectangle bounds = new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                    e.Graphics.DrawRectangle(p, bounds);
                    p.Dispose();

                    base.OnRenderToolStripBorder(e);
                }
            }

            /// <summary>
            /// The text colour follows the same enabled / selected / disabled split as the
            /// background and arrow handlers. The base class draws the text in the colour chosen
            /// here.
            /// </summary>
            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                if (e.Item.Enabled)
                {
                    if (e.Item.Selected || e.Item.Pressed)
                    {
                        //bound the text within this selected hue value in the render below (within the boundary).
                        e.TextColor = ContrastColor(RectFillColor);
                    }
                    else
                    {
                        e.TextColor = SystemColors.ControlText;
                    }
                }
                else
                {
                    e.TextColor = SystemColors.ControlDark;
                }

                //apply text color
                base.OnRenderItemText(e);
            }

            /// <summary>
            /// Only enabled items that are selected or pressed get a background. All others paint
            /// nothing here and skip the base call, so the strip background shows through them.
            /// </summary>
            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                if (e.Item.Enabled)
                {
                    if (e.Item.Selected || e.Item.Pressed)
                    {

                        // These statics are read later, during text rendering of this and every
                        // other item, so the text colour depends on this handler having run first
                        // for a highlighted item.
                        RectBorderColor = Color.FromArgb(100, SystemColors.Highlight);
                        RectFillColor = Color.FromArgb(50, SystemColors.Highlight);

                        //DrawRoundedRectangle takes rect, corner radius, line color and border color
                        Rectangle rect = new Rectangle(2, 0, e.Item.Width - 4, e.Item.Height - 1);
                        Pen p = new Pen(RectBorderColor, 1.0F);

                        // The fill passed is opaque Highlight; DrawRoundedRectangle itself lowers
                        // it to alpha 25–50. RectFillColor, alpha 50, only stands in for it when
                        // the text contrast is worked out.
                        DrawRoundedRectangle(e.Graphics, rect, 4, p, SystemColors.Highlight);

                        p.Dispose();

                        base.OnRenderMenuItemBackground(e);
                    }
                }
            }

            /// <summary>
            /// AffectedBounds is the image column on the left of the drop-down. It is filled with
            /// the info colour, and a 1px dark line is drawn just to its right.
            /// </summary>
            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {

                Brush bgb = new SolidBrush(SystemColors.Info); //bg color.
                Brush seperator = new SolidBrush(SystemColors.ControlDark); //1px line after 28px
                // The line's x equals the margin width, so it sits on the first pixel column past
                // the margin. Example: a 28px-wide margin puts the line at x = 28.
                Rectangle rect = new Rectangle(e.AffectedBounds.Width, 0, 1, e.ToolStrip.Height); //1 px line after 28px

                // Separators start 3px past the margin edge, leaving a gap after the vertical
                // line. Example: a 28px margin gives MarginLeft 31.
                MarginLeft = e.AffectedBounds.Width + 3;

                e.Graphics.FillRectangle(bgb, e.AffectedBounds);
                e.Graphics.FillRectangle(seperator, rect);

                bgb.Dispose();
                seperator.Dispose();
                base.OnRenderImageMargin(e);

            }

            /// <summary>
            /// Draws a horizontal separator only, from MarginLeft to 4px short of the right edge.
            /// </summary>
            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {

                Pen separatorPen = new Pen(SystemColors.ControlDark, 1.0F);
                separatorPen.Alignment = PenAlignment.Center;
                separatorPen.DashStyle = DashStyle.Solid;

                e.Graphics.DrawLine(
                         separatorPen, // pen
                         new Point(MarginLeft, e.Item.Height / 2), // starting point
                         new Point(e.Item.Width - 4, e.Item.Height / 2) //ending point.
                        );

                separatorPen.Dispose();
                base.OnRenderSeparator(e);
            }
        }

        /// <summary>
        /// Returns opaque black or white, whichever reads better on the given colour. It is static
        /// on the outer class, and the nested renderer calls it directly.
        /// </summary>
        private static Color ContrastColor(Color color)
        {
            int shade = 0;
            // Rec. 601 luma weights, inverted, so y is 0 for white and 1 for black. Example:
            // LightGray (211,211,211) gives y ≈ 0.17, so black is returned. A colour is treated as
            // dark once its luma drops to about 127 or lower. A translucent colour is weighed by
            // its alpha over the menu background, SystemColors.Menu, as it is drawn.
            double a = color.A / 255d;
            // The menu colour is read at call time, so the result follows the current system
            // colours.
            Color back = SystemColors.Menu;
            // Worked example: a Highlight colour with alpha 50 gives a ≈ 0.196, so about 80% of
            // the luma comes from the menu colour behind it.
            double y = 1d - ((a * ((0.299 * color.R) + (0.587 * color.G) + (0.114 * color.B))) + ((1d - a) * ((0.299 * back.R) + (0.587 * back.G) + (0.114 * back.B)))) / 255;

            // Below 0.5 the colour is light and gets black; 0.5 and above is dark and gets white.
            if (y < 0.5d)
            {
                shade = 0;
            }
            else
            {
                shade = 255;
            }

            // The three-value FromArgb overload sets alpha to 255, so the result is never
            // translucent.
            return Color.FromArgb(shade, shade, shade);
        }
    }

    /// <summary>
    /// A separate renderer that shares no state with CW_CustomMenus. Every colour the professional
    /// renderer paints with comes from the table passed to the base constructor.
    /// </summary>
    internal class MinimalBlueColors : ToolStripProfessionalRenderer
    {
        public MinimalBlueColors()
            : base(new MinimalBlueColorTable())
        {
        }
    }


    /// <summary>
    /// Most overrides return a fixed ARGB value. Where a begin, middle and end stop are all equal,
    /// the gradient is drawn as a flat fill. A few highlight and border properties return another
    /// property of this table instead, so changing the target changes them too.
    /// </summary>
    internal class MinimalBlueColorTable : ProfessionalColorTable
    {
        public override Color ButtonSelectedHighlight
        {
            get
            {
                // Returns whatever ButtonSelectedGradientMiddle is overridden to, so the selected
                // highlight always matches the selected fill.
                return ButtonSelectedGradientMiddle;
            }
        }

        //used when a top-level ToolStripMenuItem on a MenuStrip is selected (corners, etc) and selected items.
        public override Color ButtonSelectedHighlightBorder
        {
            get
            {
                // Follows ButtonSelectedBorder, so this border is transparent too.
                return ButtonSelectedBorder;
            }
        }

        //when the item is entered and selected
        public override Color ButtonPressedHighlight
        {
            get
            {
                // Tied to the pressed gradient's middle stop, so the pressed highlight and the
                // pressed fill always match.
                return ButtonPressedGradientMiddle;
            }
        }

        //top-level ToolStripMenuItem when it's pressed.
        public override Color ButtonPressedHighlightBorder
        {
            get
            {
                // Resolves through two steps: ButtonPressedBorder returns ButtonSelectedBorder,
                // which returns Transparent, so no pressed border is visible.
                return ButtonPressedBorder;
            }
        }

        //used when a ToolStripButton that has CheckOnClick set to true
        public override Color ButtonCheckedHighlight
        {
            get
            {
                return ButtonCheckedGradientMiddle;
            }
        }

        public override Color ButtonCheckedHighlightBorder
        {
            get
            {
                // Uses the selected border rather than a checked one, so checked buttons also get
                // the transparent border.
                return ButtonSelectedBorder;
            }
        }

        public override Color ButtonPressedBorder
        {
            get
            {
                // Pressed buttons share the selected border, Transparent, as do all the other
                // border properties chained to it.
                return ButtonSelectedBorder;
            }
        }

        //used when a top-level ToolStripMenuItem on a MenuStrip is selected
        public override Color ButtonSelectedBorder
        {
            get
            {
                // Every border property in this table that chains here ends up transparent, so
                // changing this one value changes all of them.
                return Color.Transparent;
            }
        }

        /// <summary>
        /// The checked, selected and several menu-item properties below all return the same ARGB
        /// value. A checked button therefore looks like a selected one.
        /// </summary>
        public override Color ButtonCheckedGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        public override Color ButtonCheckedGradientMiddle
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        public override Color ButtonCheckedGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        public override Color ButtonSelectedGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        //used when a ToolStripDropDownButton and a ToolStripMenuItem are selected (gradient color around it).
        public override Color ButtonSelectedGradientMiddle
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        public override Color ButtonSelectedGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        /// <summary>
        /// The pressed stops hold a value different from the selected ones, so pressing a button
        /// changes its fill from the selected look.
        /// </summary>
        public override Color ButtonPressedGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 111, 157, 217);
            }
        }

        public override Color ButtonPressedGradientMiddle
        {
            get
            {
                return Color.FromArgb(255, 111, 157, 217);
            }
        }

        public override Color ButtonPressedGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 111, 157, 217);
            }
        }

        /// <summary>
        /// CheckBackground matches the margin and strip background value used throughout this
        /// table.
        /// </summary>
        public override Color CheckBackground
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color CheckSelectedBackground
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        public override Color CheckPressedBackground
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        /// <summary>
        /// The grip's dark value equals the pressed fill and the separator's dark value, while
        /// GripLight and SeparatorLight are opaque white.
        /// </summary>
        public override Color GripDark
        {
            get
            {
                return Color.FromArgb(255, 111, 157, 217);
            }
        }

        public override Color GripLight
        {
            get
            {
                return Color.FromArgb(255, 255, 255, 255);
            }
        }

        /// <summary>
        /// The image margin, normal and revealed, uses one flat value, the same one used by the
        /// menu strip, tool strip, status strip and panel gradients.
        /// </summary>
        public override Color ImageMarginGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ImageMarginGradientMiddle
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ImageMarginGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ImageMarginRevealedGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ImageMarginRevealedGradientMiddle
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ImageMarginRevealedGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color MenuStripGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }
        public override Color MenuStripGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        /// <summary>
        /// MenuItemSelected and the selected and pressed menu-item gradients share one value, so
        /// hovering and pressing a menu item look the same.
        /// </summary>
        public override Color MenuItemSelected
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        /// <summary>
        /// MenuItemBorder and MenuBorder use the same value, so the item outline matches the
        /// drop-down outline.
        /// </summary>
        public override Color MenuItemBorder
        {
            get
            {
                return Color.FromArgb(255, 101, 147, 207);
            }
        }

        public override Color MenuBorder
        {
            get
            {
                return Color.FromArgb(255, 101, 147, 207);
            }
        }

        public override Color MenuItemSelectedGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        public override Color MenuItemSelectedGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        public override Color MenuItemPressedGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        public override Color MenuItemPressedGradientMiddle
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        public override Color MenuItemPressedGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 203, 218, 238);
            }
        }

        public override Color RaftingContainerGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color RaftingContainerGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color SeparatorDark
        {
            get
            {
                return Color.FromArgb(255, 111, 157, 217);
            }
        }

        public override Color SeparatorLight
        {
            get
            {
                return Color.FromArgb(255, 255, 255, 255);
            }
        }

        public override Color StatusStripGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color StatusStripGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ToolStripBorder
        {
            get
            {
                return Color.FromArgb(255, 111, 157, 217);
            }
        }

        /// <summary>
        /// The drop-down background is the only surface given this value; it differs from the strip
        /// gradients.
        /// </summary>
        public override Color ToolStripDropDownBackground
        {
            get
            {
                return Color.FromArgb(255, 246, 246, 246);
            }
        }

        public override Color ToolStripGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ToolStripGradientMiddle
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ToolStripGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ToolStripContentPanelGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ToolStripContentPanelGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ToolStripPanelGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color ToolStripPanelGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        /// <summary>
        /// The overflow button uses the same flat value as the strip it belongs to, so it does not
        /// stand out from the strip.
        /// </summary>
        public override Color OverflowButtonGradientBegin
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color OverflowButtonGradientMiddle
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }

        public override Color OverflowButtonGradientEnd
        {
            get
            {
                return Color.FromArgb(255, 233, 238, 238);
            }
        }
    }
    #endregion
}
