using System.Drawing;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The start-up window shown while the application loads: the splash image with the
    /// configured application title.
    /// </summary>
    internal class SplashScreen : Globalization.Form
    {
        public SplashScreen(AppConfig appConfig)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(480, 300);
            BackgroundImage = new Bitmap(480, 300);
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(new Label()
            {
                Text = appConfig.ApplicationTitle,
                AutoSize = false,
                Dock = DockStyle.Bottom,
                Height = 40,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = Color.Transparent
            });
        }
    }
}
