namespace SPLASHWF
{
	using System.Drawing;
	using System.Windows.Forms;

	// The splash window: borderless, with no taskbar entry. ManagedClass places it.
	// The picture is missing art, so it is a blank placeholder.
	public class SplashScreen : Form
	{
		int m_mode;

		public SplashScreen()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			ClientSize = new Size(400, 250);
			PictureBox picture = new PictureBox();
			picture.Dock = DockStyle.Fill;
			picture.Image = new Bitmap(400, 250);
			Controls.Add(picture);
		}

		public void SetMode(int mode)
		{
			m_mode = mode;
		}
	}
}
