using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace UpdateTool
{
    public class MyButton : Button
    {
        public bool bMyEnable;

        public MyButton()
        {
            bMyEnable = true;
        }

        /// <summary>
        /// Red marks enabled and grey marks disabled; the Enabled property itself is left
        /// unchanged.
        /// </summary>
        public void SetEnable(bool flag)
        {
            bMyEnable = flag;
            if (bMyEnable)
            {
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
        /// Left empty so the base hover handling never runs.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
        }
    }

    public class MyProgressBar : ProgressBar
    {
        private Color backgroundColor = Color.White; // 默认背景颜色为白色
        private Color foregroundColor = Color.Green; // 默认前景颜色为深绿色

        public MyProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // UserPaint with AllPaintingInWmPaint hands all drawing to OnPaint, and double
            // buffering stops the flicker of the background fill.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Paints from the clip rectangle's size at origin 0,0, so a partial repaint draws a
            // bar scaled to the dirty region rather than the whole control.
            Rectangle rect = e.ClipRectangle;

            // 绘制背景矩形
            e.Graphics.FillRectangle(new SolidBrush(backgroundColor), 0, 0, rect.Width, rect.Height);

            // 计算进度条的宽度
            float progressWidth = ((float)this.Value / (float)this.Maximum) * rect.Width;

            // 绘制前景矩形
            e.Graphics.FillRectangle(new SolidBrush(foregroundColor), 0, 0, progressWidth, rect.Height);
        }

        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set
            {
                backgroundColor = value;
                this.Invalidate(); // 重绘控件
            }
        }

        public Color ForegroundColor
        {
            get { return foregroundColor; }
            set
            {
                foregroundColor = value;
                this.Invalidate(); // 重绘控件
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // progressBar
            this.BackColor = Color.White;
            this.ForeColor = Color.Green;
            this.Step = 1;
            this.Minimum = 0;
            this.Maximum = 100;
            this.Style = ProgressBarStyle.Continuous;
            this.ResumeLayout(false);

        }
    }

    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static async Task Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The main form is built only to drop its tray icon and stay hidden; Application.Run
            // without a form keeps the loop alive after the serial form closes.
            MainForm form0 = new MainForm();
            form0.DisposeNotifyIcon();
            form0.Hide();

            SSCOMForm sscomForm = new SSCOMForm();
            sscomForm.Show();

            Application.Run();
        }
    }
}
