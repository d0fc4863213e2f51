using System.Drawing;
using System.Windows.Forms;

namespace UpdateTool
{
    /// <summary>
    /// Segmented progress bar. Value is never clamped to the Minimum..Maximum range.
    /// </summary>
    public class MyProgressBar : Control
    {
        public int Minimum { get; set; } = 0;
        public int Maximum { get; set; } = 100;
        private int progressValue = 0;
        public int Value
        {
            get { return progressValue; }
            set
            {
                progressValue = value;
                this.Invalidate(); // Repaint with the new value
            }
        }
        public int Step { get; set; } = 1;

        /// <summary>
        /// Segments repeat every 74 px. For example, a 300 px wide control holds 300 / 74 = 4
        /// segments, and the remaining 4 px stay blank.
        /// </summary>
        private int segmentWidth = 70; // Width of each blue segment
        private int segmentGap = 4;    // Gap between segments

        public MyProgressBar()
        {
            // Enable double buffering to reduce flicker
            this.DoubleBuffered = true;

            // Set background color to transparent 
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent; // Transparent background  

            // The segment count depends on Width, so a resize must repaint the bar.
            this.Resize += (s, e) => this.Refresh(); // Ensure repaint upon resizing
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // At zero every segment is drawn empty, because 0 / 74 is 0. The 6 px outer frame is
            // drawn only in this branch.
            if (Value == 0)
            {
                // Define drawing area
                int controlWidth = this.Width; // 使用整个控件宽度
                int controlHeight = this.Height;  // 定义控件的高度

                // Calculate number of segments
                int totalSegments = controlWidth / (segmentWidth + segmentGap);

                // Set colors
                Color filledColor = Color.Transparent; // Solid blue
                Color emptyColor = Color.White;  // Gray with transparency
                Color borderColor = Color.Black; // Border color

                // Draw segments using DrawRoundedRect
                for (int i = 0; i < totalSegments; i++)
                {
                    int x = i * (segmentWidth + segmentGap) + 1;
                    int y = 1; // 垂直居中于控件
                    int width = segmentWidth - 2; // 改为水平方向的宽度
                    int height = controlHeight - 2; // 设置高度，防止太薄

                    Rectangle segmentRect = new Rectangle(x, y, width, height);

                    // Draw border frame first: it is filled, and the segment goes on top of it
                    using (Pen borderPen = new Pen(borderColor, 3))
                    {
                        // The frame extends 3 px to the left and 5 px to the right of the segment.
                        // It is drawn first, so the segment covers its middle and leaves a dark
                        // edge.
                        DrawRoundedRect(g, new Rectangle(x-3, y,
                            width + 8, height), borderPen.Color);
                    }

                    if (i < Value / (segmentWidth + segmentGap)) // Filled segments
                    {
                        DrawRoundedRect(g, segmentRect, filledColor);
                    }
                    else // Empty segments
                    {
                        DrawRoundedRect(g, segmentRect, emptyColor);
                    }

                }
                // Define sharp-cornered rectangle
                Rectangle outerRect = new Rectangle(1, 1, Width - 6, Height - 2);

                using (Pen borderPen = new Pen(borderColor, 6))
                {
                    g.DrawRectangle(borderPen, outerRect); // Draws and strokes it in one step
                }
            }
            else
            {
                // Define drawing area
                int controlWidth = this.Width; // 使用整个控件宽度
                int controlHeight = this.Height;  // 定义控件的高度

                // Calculate number of segments
                int totalSegments = (controlWidth) / (segmentWidth + segmentGap);


                // Set colors
                Color filledColor = Color.MediumBlue; // Solid blue
                Color emptyColor = Color.White;  // White with transparency
                Color borderColor = Color.Black; // Border color

                // Maximum must differ from Minimum, or this integer division throws. For example,
                // with Minimum 0, Maximum 100 and Value 37, progress is 37. A Value above Maximum
                // gives a result above 100.
                int progress = (Value - Minimum) * 100 / (Maximum - Minimum); // percentage
                // This rounds down. With 4 segments, 37 gives 37 * 4 / 100 = 1, and the last
                // segment fills only at 100.
                int filledSegments = progress * totalSegments / 100; // share of the segments

                // Draw segments using DrawRoundedRect
                for (int i = 0; i < totalSegments; i++)
                {
                    int x = i * (segmentWidth + segmentGap) + 1;
                    int y = 1; // 垂直居中于控件
                    int width = segmentWidth - 2; // 改为水平方向的宽度
                    int height = controlHeight - 2; // 设置高度，防止太薄

                    Rectangle segmentRect = new Rectangle(x, y, width, height);

                    // Draw border frame first: it is filled, and the segment goes on top of it
                    using (Pen borderPen = new Pen(borderColor, 3))
                    {
                        DrawRoundedRect(g, new Rectangle(x-3, y,
                            width + 8, height), borderPen.Color);
                    }

                    if (i < filledSegments) // Filled segments
                    {
                        // At 90 degrees the gradient runs from MediumBlue at the top to RoyalBlue
                        // at the bottom.
                        using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                segmentRect, Color.MediumBlue, Color.RoyalBlue, 90f))  // 垂直渐变
                        {
                            using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath()) // 路径对象
                            {
                                // The same 5 px radius as DrawRoundedRect keeps the outlines of
                                // filled and empty segments aligned. Filled segments get no
                                // DarkGray stroke.
                                int radius = 5; // 圆角半径
                                float left = segmentRect.Left;
                                float top = segmentRect.Top;
                                float right = segmentRect.Right;
                                float bottom = segmentRect.Bottom;

                                path.AddLine(left + radius, top, right - radius, top); // 上边
                                path.AddArc(right - 2 * radius, top, 2 * radius, 2 * radius, 270, 90); // 右上角
                                path.AddLine(right, top + radius, right, bottom - radius); // 右边
                                path.AddArc(right - 2 * radius, bottom - 2 * radius, 2 * radius, 2 * radius, 0, 90); // 右下角
                                path.AddLine(right - radius, bottom, left + radius, bottom); // 下边
                                path.AddArc(left, bottom - 2 * radius, 2 * radius, 2 * radius, 90, 90); // 左下角
                                path.AddLine(left, bottom - radius, left, top + radius); // 左边
                                path.AddArc(left, top, 2 * radius, 2 * radius, 180, 90); // 左上角
                                path.CloseFigure();


                                g.FillPath(brush, path);  // 渐变填充

                            }
                        }
                    }
                    else // Empty segments
                    {
                        DrawRoundedRect(g, segmentRect, emptyColor);
                    }

                }
            }

        }

        // Helper function to draw rounded rectangle
        private void DrawRoundedRect(Graphics g, Rectangle rect, Color color)
        {
            // The arcs need 2 * radius, so rectangles under 10 px wide or tall produce overlapping
            // corners.
            int radius = 5; // Radius of rounded corners

            using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                path.AddLine(rect.Left + radius, rect.Top, rect.Right - radius, rect.Top);
                path.AddArc(rect.Right - 2 * radius, rect.Top, 2 * radius, 2 * radius, 270, 90);
                path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
                path.AddArc(rect.Right - 2 * radius, rect.Bottom - 2 * radius, 2 * radius, 2 * radius, 0, 90);
                path.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);
                path.AddArc(rect.Left, rect.Bottom - 2 * radius, 2 * radius, 2 * radius, 90, 90);
                path.AddLine(rect.Left, rect.Bottom - radius, rect.Left, rect.Top + radius);
                path.AddArc(rect.Left, rect.Top, 2 * radius, 2 * radius, 180, 90);

                // Fill and stroke the rounded rectangle
                using (SolidBrush brush = new SolidBrush(color))
                {
                    g.FillPath(brush, path);
                }
                // The stroke comes after the fill, so the DarkGray outline stays visible over the
                // fill colour.
                using (Pen pen = new Pen(Color.DarkGray, 2))
                {
                    g.DrawPath(pen, path);
                }
            }
        }
    }
}
