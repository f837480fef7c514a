// Stand-in for the CAD/CAM host program that loads the parts. The host itself is not rebuilt:
// this does the host's part only, showing the splash at start and then a plain main window.
namespace Host
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using New5Axis;

	public unsafe class HostForm : Form
	{
		public FlowLayoutPanel m_buttons = new FlowLayoutPanel();
		public ComboBox m_cbUnits = new ComboBox();
		public ComboBox m_cbOperationType = new ComboBox();
		MachParams m_scMachParams;

		public HostForm()
		{
			Text = "Host";
			ClientSize = new Size(480, 120);
			m_buttons.Dock = DockStyle.Fill;
			Controls.Add(m_buttons);

			m_cbUnits.DropDownStyle = m_cbOperationType.DropDownStyle = ComboBoxStyle.DropDownList;
			m_cbUnits.Items.AddRange(new object[] { "inch", "mm" });
			m_cbUnits.SelectedIndex = 0;
			m_cbOperationType.DataSource = Enum.GetValues(typeof(OperationType));
			Button fiveAxis = new Button();
			fiveAxis.Text = "5-axis...";
			fiveAxis.Click += new EventHandler(m_btnFiveAxis_Click);
			m_buttons.Controls.AddRange(new Control[] { m_cbUnits, m_cbOperationType, fiveAxis });
			Button calc = new Button();
			calc.Text = "Speeds and feeds...";
			calc.AutoSize = true;
			calc.Click += delegate { OpenCalculator(); };
			m_buttons.Controls.Add(calc);
		}

		/// <summary>
		/// The host's part for a 5-axis operation: the dialog edits a copy of the operation's
		/// parameters; on OK they are kept and written to a new packet store, which is shown.
		/// </summary>
		void m_btnFiveAxis_Click(object sender, EventArgs e)
		{
			int units = m_cbUnits.SelectedIndex;
			OperationType type = (OperationType)m_cbOperationType.SelectedItem;
			// the operation's parameters belong to its units and its operation type
			if (m_scMachParams == null || m_scMachParams.GetUnits() != units || m_scMachParams.GetOperationType() != type)
			{
				m_scMachParams = new MachParams(units);
				m_scMachParams.SetOperationType(type);
				if (type == OperationType.SWARF4X || type == OperationType.SWARF5X)
					m_scMachParams.InitSwarfParams();
			}
			MachParams scEdited = new MachParams(m_scMachParams);
			using (MachParamsDlg dlg = new MachParamsDlg(scEdited, new TemplateWrapper(scEdited, units), type, true, false))
			{
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
			}
			m_scMachParams.op_Assign(scEdited);
			PacketDB packetDB = new PacketDB();
			void* hPacketDB = packetDB.NewHandle();
			new PacketUtils(hPacketDB).MachParamsToPDB(m_scMachParams);
			PacketDB.FreeHandle(hPacketDB);
			Form written = new Form();
			written.Text = "Written to the packet store";
			TextBox text = new TextBox();
			text.Multiline = text.ReadOnly = true;
			text.ScrollBars = ScrollBars.Both;
			text.Dock = DockStyle.Fill;
			foreach (string key in packetDB.Keys)
				text.AppendText(key + " = " + packetDB.Get(key) + Environment.NewLine);
			written.Controls.Add(text);
			written.ShowDialog(this);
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
