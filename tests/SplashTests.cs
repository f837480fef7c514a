using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class SplashTests
{
	[Fact]
	public void ShowSplashScreenShowsTheSplashCentredAndReturnsAfterSec()
	{
		ManagedDll.ManagedClass managed = new ManagedDll.ManagedClass();
		FieldInfo field = typeof(ManagedDll.ManagedClass).GetField("splashScreen", BindingFlags.NonPublic | BindingFlags.Instance);
		Rectangle shown = Rectangle.Empty;
		Thread watcher = new Thread(() =>
		{
			while (shown.IsEmpty)
			{
				Form splash = (Form)field.GetValue(managed);
				if (splash != null && splash.IsHandleCreated)
					shown = (Rectangle)splash.Invoke((System.Func<Rectangle>)(() => splash.Visible ? splash.Bounds : Rectangle.Empty));
				Thread.Sleep(20);
			}
		});
		watcher.IsBackground = true;
		watcher.Start();
		Stopwatch clock = Stopwatch.StartNew();
		int result = managed.ShowSplashScreen(500, 400, 1, 0);
		clock.Stop();
		Assert.Equal(0, result);
		Assert.InRange(clock.ElapsedMilliseconds, 900, 5000);
		Assert.True(watcher.Join(1000));
		Assert.Equal(new Point(500, 400), new Point(shown.X + shown.Width / 2, shown.Y + shown.Height / 2));
		Assert.Equal(FormBorderStyle.None, ((Form)field.GetValue(managed)).FormBorderStyle);
	}
}
