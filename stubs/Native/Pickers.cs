// Stand-in for the host's tool and material pickers and its request for the rapid plane distance.
using System;
using System.Globalization;
using System.Windows.Forms;
using New5Axis;

internal partial class Module1
{
	// The host's tool library, in inches: number, description, diameter, corner radius, flutes, chip load per flute.
	static readonly object[][] s_tools =
	{
		new object[] { 1, "Flat end mill", 0.5, 0.0, 4, 0.002 },
		new object[] { 2, "Ball end mill", 0.25, 0.125, 2, 0.0015 },
		new object[] { 3, "Bull nose end mill", 0.75, 0.125, 4, 0.003 },
	};

	// The host's material library: description and surface speed in ft/min for each tool material (0 and 1).
	static readonly object[][] s_materials =
	{
		new object[] { "Aluminium", 800.0, 1600.0 },
		new object[] { "Mild steel", 100.0, 400.0 },
		new object[] { "Stainless steel", 60.0, 250.0 },
	};

	/// <summary>
	/// Lists the tools and fills the operation's ToolParams from the chosen row; 0 means chosen.
	/// </summary>
	internal static int SelectTool(MachParams scMachParams, bool SelectOnly)
	{
		ToolParams tool = scMachParams.GetToolParams();
		double scale = scMachParams.GetUnits() == 0 ? 1.0 : 25.4;
		string[] rows = Array.ConvertAll(s_tools, t => string.Format("T{0}  {1}  D{2}  R{3}", t[0], t[1], (double)t[2] * scale, (double)t[3] * scale));
		int row = PickRow("Select Tool", rows, Array.FindIndex(s_tools, t => (int)t[0] == tool.ToolNumber));
		if (row < 0)
			return -1;
		object[] chosen = s_tools[row];
		tool.ToolNumber = tool.ToolRefNum = tool.LengthOffset = tool.DiameterOffset = (int)chosen[0];
		tool.ToolDescription = (string)chosen[1];
		tool.ToolDiameter = (double)chosen[2] * scale;
		tool.CornerRadius = (double)chosen[3] * scale;
		tool.NumberOfFlutes = (int)chosen[4];
		tool.ChipLoadPerFlute = (double)chosen[5] * scale;
		return 0;
	}

	/// <summary>
	/// Lists the materials and fills the material and its surface speed for the tool's material; 0 means chosen.
	/// </summary>
	internal static int SelectMaterial(MachParams scMachParams, bool SelectOnly)
	{
		ToolParams tool = scMachParams.GetToolParams();
		int row = PickRow("Select Material", Array.ConvertAll(s_materials, m => (string)m[0]), tool.MaterialRefNum - 1);
		if (row < 0)
			return -1;
		object[] chosen = s_materials[row];
		tool.MaterialRefNum = row + 1;
		tool.MaterialDescription = (string)chosen[0];
		double speed = (double)chosen[tool.ToolMaterial == 0 ? 1 : 2];
		tool.DefaultSurfaceSpeed = scMachParams.GetUnits() == 0 ? speed : speed * 0.3048;
		return 0;
	}

	/// <summary>
	/// Asks for the distance of the rapid plane and returns it.
	/// </summary>
	internal static double SelectRapidPlaneDist()
	{
		TextBox text = new TextBox { Text = "0", Dock = DockStyle.Top };
		double distance = 0.0;
		while (Ask("Rapid Plane Distance", text, false) && !double.TryParse(text.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out distance))
			text.SelectAll();
		return distance;
	}

	static int PickRow(string title, string[] rows, int selected)
	{
		ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
		list.Items.AddRange(rows);
		list.SelectedIndex = selected >= 0 && selected < rows.Length ? selected : 0;
		return Ask(title, list, true) ? list.SelectedIndex : -1;
	}

	// A small modal window around one control, with OK (and Cancel when it may be refused).
	static bool Ask(string title, Control control, bool canCancel)
	{
		using (Form form = new Form { Text = title, Width = 320, Height = canCancel ? 220 : 110, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, ControlBox = canCancel })
		{
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			buttons.Controls.Add(ok);
			form.AcceptButton = ok;
			if (canCancel)
			{
				Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
				buttons.Controls.Add(cancel);
				form.CancelButton = cancel;
			}
			form.Controls.Add(control);
			form.Controls.Add(buttons);
			bool accepted = form.ShowDialog() == DialogResult.OK;
			form.Controls.Remove(control);
			return accepted;
		}
	}
}
