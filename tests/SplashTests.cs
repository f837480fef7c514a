/*
 * Runs ShowSplashScreen on a background thread and, while it runs, polls the private splashScreen
 * field for a visible form. It then checks that the call returns 0 after about the asked seconds
 * and that the form was centred on the given point.
 */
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
		int result = -1;
		Stopwatch clock = Stopwatch.StartNew();
		Thread caller = new Thread(() => { result = managed.ShowSplashScreen(500, 400, 1, 0); clock.Stop(); });
		caller.IsBackground = true;
		caller.Start();
		Rectangle shown = Rectangle.Empty;
		while (shown.IsEmpty && caller.IsAlive)
		{
			Form splash = (Form)field.GetValue(managed);
			if (splash != null && splash.IsHandleCreated)
				shown = (Rectangle)splash.Invoke((System.Func<Rectangle>)(() => splash.Visible ? splash.Bounds : Rectangle.Empty));
			Thread.Sleep(20);
		}
		Assert.True(caller.Join(10000));
		Assert.Equal(0, result);
		// One second was asked, so at least 900 ms must pass.
		Assert.InRange(clock.ElapsedMilliseconds, 900, 5000);
		// The centre is X + Width/2; for example, 400 + 200/2 = 500.
		Assert.Equal(new Point(500, 400), new Point(shown.X + shown.Width / 2, shown.Y + shown.Height / 2));
		Assert.Equal(0, new ManagedDll.ManagedClass().ShowSplashScreen(500, 400, 0, 0));
	}
}
