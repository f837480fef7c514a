// Stand-in for the CAD/CAM host program that loads the parts. The host itself is not rebuilt:
// this does the host's part only, showing the splash at start and then a plain main window.
namespace Host
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class HostForm : Form
	{
		public FlowLayoutPanel m_buttons = new FlowLayoutPanel();

		public HostForm()
		{
			Text = "Host";
			ClientSize = new Size(480, 120);
			m_buttons.Dock = DockStyle.Fill;
			Controls.Add(m_buttons);

			Button calc = new Button();
			calc.Text = "Speeds and feeds...";
			calc.AutoSize = true;
			calc.Click += delegate { OpenCalculator(); };
			m_buttons.Controls.Add(calc);
		}

		// Opens the calculator as the host does: the tool's diameter and flutes handed in, Apply/Cancel shown.
		void OpenCalculator()
		{
			TrueMill_Calculator.ITMCalcIO calc = new TrueMill_Calculator.TMCalc();
			calc.InputValue(TrueMill_Calculator.eTMCalcInParameter.Diameter, "0.375");
			calc.InputValue(TrueMill_Calculator.eTMCalcInParameter.Flutes, "4");
			calc.AllowUserConfirmation(true);
			((Form)calc).ShowDialog(this);

			if (calc.GetUserFinalAction() != TrueMill_Calculator.eTMCalcIOUserAction.Apply)
			{
				MessageBox.Show(this, "The user cancelled the calculator.", Text);
				return;
			}
			string values = "";
			foreach (TrueMill_Calculator.eTMCalcOutParameter p in Enum.GetValues(typeof(TrueMill_Calculator.eTMCalcOutParameter)))
				values += p + " = " + calc.OutputValue(p) + "\n";
			MessageBox.Show(this, values, Text);
		}

		[STAThread]
		static void Main(string[] args)
		{
			int sec = args.Length > 0 ? int.Parse(args[0]) : 2;
			int mode = args.Length > 1 ? int.Parse(args[1]) : 0;
			Rectangle screen = Screen.PrimaryScreen.Bounds;
			new ManagedDll.ManagedClass().ShowSplashScreen(screen.X + screen.Width / 2, screen.Y + screen.Height / 2, sec, mode);
			Application.Run(new HostForm());
		}
	}
}
