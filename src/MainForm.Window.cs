/*
 * Window handlers: minimise, close, and moving the form by dragging it with the left mouse button.
 */
using System.Windows.Forms;
using System.Resources;
using System.Net.Http;
using System;
using UpdateTool.Properties;
using Microsoft.Win32;

namespace UpdateTool
{
    public partial class MainForm
    {
        private void pictureBoxMini_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void pictureBoxExit_Click(object sender, EventArgs e)
        {
            // Close runs OnFormClosing, which cleans up and ends the whole process.
            Close();
        }

        private void pictureBoxUpdate_Click(object sender, EventArgs e)
        {
        }

        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                startPoint = e.Location;
                isDragging = true;
            }
        }

        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // e is in client coordinates, which move with the form. Adding its offset from the
                // press point keeps the grabbed spot under the cursor.
                this.Left += e.X - startPoint.X;
                this.Top += e.Y - startPoint.Y;
            }
        }

        private void MainForm_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = false;
            }
        }
    }
}
