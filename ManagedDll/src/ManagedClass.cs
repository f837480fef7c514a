/*
 * Shows a splash form centred on a given point, on its own background STA thread, and blocks the
 * caller until a Windows Forms timer closes the form after the requested seconds.
 */
namespace ManagedDll
{
	using System;
	using System.Windows.Forms;
	using System.Threading;

	public class ManagedClass
	{
		SPLASHWF.SplashScreen splashScreen;
		System.Windows.Forms.Timer myClock;
		static Thread ms_oThread;
		int m_xCenter; // keep the coordinates for the thread function
		int m_yCenter;
		int m_mode;
		int m_sec;

		public ManagedClass()
		{
		}

		public int ShowSplashScreen(int xCenter, int yCenter, int sec, int whatMode)
		{
			m_xCenter = xCenter;
			m_yCenter = yCenter;
			m_mode   = whatMode;
			m_sec    = sec;
			ms_oThread   = new Thread(new ThreadStart(RunInThread));
			ms_oThread.IsBackground = true;

			ms_oThread.ApartmentState = ApartmentState.STA;
			ms_oThread.Name = "Splash";

			ms_oThread.Start();
			// Join blocks the caller until the splash message loop ends, so the return of 0 comes
			// only after the form has closed.
			ms_oThread.Join();
			return 0;
		}
		void RunInThread()
		{
			using (splashScreen = new SPLASHWF.SplashScreen())
			{
				splashScreen.SetMode(m_mode);

				// First calculate the new splash form location before showing
				splashScreen.Location = new System.Drawing.Point(m_xCenter - splashScreen.Width/2, m_yCenter - splashScreen.Height/2); 

				myClock = new System.Windows.Forms.Timer();
				// For example, sec 3 gives 3000 ms; zero or negative seconds give 1 ms, because
				// Timer rejects intervals below 1.
				myClock.Interval = Math.Max(1, m_sec * 1000);
				myClock.Tick += new EventHandler(CloseSplashScreen);
				myClock.Start();

				Application.Run(splashScreen);
			}
		}
		public void CloseSplashScreen(Object sender, EventArgs eArgs)
		{
			myClock.Stop();
			// Closing the form ends Application.Run, so the using block disposes the form and the
			// thread can finish.
			splashScreen.Close();
		}
	}
}
