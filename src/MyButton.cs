/*
 * Button with its own enabled flag, bMyEnable, kept apart from Control.Enabled. SetEnable changes
 * only the background colour and the flag, so clicks still reach the handlers, which check
 * IsEnable themselves. All drawing is done in MyButton_Paint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace UpdateTool
{
    public class MyButton : Button
    {
        private bool isMouseDown = false;
        public bool bMyEnable;

        /// <summary>
        /// Starts with the flag set but keeps its current BackColor until SetEnable is first
        /// called.
        /// </summary>
        public MyButton()
        {
            bMyEnable = true;
            this.MouseDown += MyButton_MouseDown;
            this.MouseUp += MyButton_MouseUp;
            this.Paint += MyButton_Paint;
        }

        public void SetEnable(bool flag)
        {
            bMyEnable = flag;
            if (bMyEnable)
            {
                // The enabled and disabled states are shown only through these two background
                // colours.
                this.BackColor = Color.FromArgb(200, 45, 32);
            }
            else
            {
                this.BackColor = Color.FromArgb(192, 191, 190);
            }
        }

        public bool IsEnable()
        {
            return bMyEnable;
        }

        /// <summary>
        /// Left empty with no base call, so the MouseEnter event is not raised for this button.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
        }

        private void MyButton_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            this.Invalidate(); // Redraw button to reflect press state
        }

        private void MyButton_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            this.Invalidate(); // Redraw button to reflect release state
        }

        /// <summary>
        /// Fills the back colour and draws the text centred. While pressed, it adds a two-pixel
        /// white and light-grey frame. When Control.Enabled is false, but not when only bMyEnable
        /// is cleared, it draws a dark frame and grey text.
        /// </summary>
        private void MyButton_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = this.ClientRectangle;

            // Set background color
            using (SolidBrush backBrush = new SolidBrush(BackColor))
            {
                g.FillRectangle(backBrush, rect);
            }

            // Set text color
            Color textColor = ForeColor;

            // Adjust color when pressed
            if (isMouseDown)
            {
                ControlPaint.DrawBorder(g, rect,
                    Color.White, 2, ButtonBorderStyle.Solid,
                    Color.White, 2, ButtonBorderStyle.Solid,
                    Color.LightGray, 2, ButtonBorderStyle.Solid,
                    Color.LightGray, 2, ButtonBorderStyle.Solid);

            }

            // Adjust color when disabled
            if (!this.Enabled)
            {
                textColor = Color.Gray;
                ControlPaint.DrawBorder(g, rect,
                    SystemColors.ControlDark, 2, ButtonBorderStyle.Solid,
                    SystemColors.ControlDark, 2, ButtonBorderStyle.Solid,
                    SystemColors.ControlDark, 2, ButtonBorderStyle.Solid,
                    SystemColors.ControlDark, 2, ButtonBorderStyle.Solid);
            }

            // Set text format
            using (StringFormat sf = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            })
            using (SolidBrush textBrush = new SolidBrush(textColor))
            {
                // Draw text
                g.DrawString(this.Text, this.Font, textBrush, rect, sf);
            }
        }
    }
}
