/*
 * Drives the calculator window end to end against the sample data. The static constructor stages
 * that data in a temporary folder and makes it the working directory. Run opens a fresh window for
 * each test, F and Call reach private controls and handlers by reflection, and WithDialog answers
 * the modal windows a click opens. Tests run one at a time because they share that folder, its
 * settings file, the process's working directory and static state such as Material.Materials and
 * Calc.Diam.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AMS.Profile;
using TrueMill_Calculator;
using Calc = TrueMill_Calculator.TMCalc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test opens the calculator as the host does (on its own STA thread, modal) in a folder holding
// a copy of the sample data, drives it on its UI thread once shown, then closes it.
public class TMCalcTests
{
	/// <summary>
	/// The sample files are read from the folder that holds the test assembly.
	/// </summary>
	static readonly string s_data = Path.GetDirectoryName(typeof(TMCalcTests).Assembly.Location);
	/// <summary>
	/// A GUID in the folder name keeps each test run's copy apart from earlier runs.
	/// </summary>
	static readonly string s_dir = Path.Combine(Path.GetTempPath(), "tmcalc-tests-" + Guid.NewGuid().ToString("N"));

	/// <summary>
	/// Runs once, before the first test. Every later Run relies on the working directory being set
	/// here.
	/// </summary>
	static TMCalcTests()
	{
		Directory.CreateDirectory(Path.Combine(s_dir, "ExampleMaker"));
		// The ExampleMaker subfolder is created first so Endmills.csv can be copied into it;
		// existing copies are overwritten.
		foreach (string file in new[] { "TRUEMillCalc.ini", "ReadMe.rtf", "DrillChart.pdf", "Hardness.pdf", "ToolCatalog.pdf", "ExampleMaker/Endmills.csv" })
			File.Copy(Path.Combine(s_data, file), Path.Combine(s_dir, file), true);
		Directory.SetCurrentDirectory(s_dir);
	}

	/// <summary>
	/// If no field has this name, GetField returns null and the call throws; a field of another
	/// type fails the cast.
	/// </summary>
	static T F<T>(object o, string name)
	{
		return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
	}

	static void Call(object o, string name, object sender = null)
	{
		// The handler must take (object, EventArgs); sender is null unless the test passes the
		// control the handler should act on.
		o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { sender, EventArgs.Empty });
	}

	static void Run(Action<Calc> act, Action<ITMCalcIO> before = null, bool freshSettings = true)
	{
		// Passing false keeps the settings that the previous window saved when it closed, so a
		// test can check that they are restored.
		if (freshSettings)
			File.Copy(Path.Combine(s_data, "TRUEMillCalc.ini"), Path.Combine(s_dir, "TRUEMillCalc.ini"), true);
		// Material.Materials is static, so it is cleared before each new window is built.
		Material.Materials = null;
		DialogTests.OnSta(() =>
		{
			Exception error = null;
			Calc calc = new Calc();
			calc.UseCurrentDirectory(true);
			// before runs ahead of ShowDialog, so values a host hands in are already in place when
			// the window loads.
			if (before != null)
				before(calc);
			// Shown fires once the window has loaded, on its UI thread. The exception is caught so
			// that Close still runs and ShowDialog returns.
			calc.Shown += delegate
			{
				try { act(calc); }
				catch (Exception e) { error = e; }
				calc.Close();
			};
			calc.ShowDialog();
			// Any failure inside the window is rethrown here, with the original as the inner
			// exception.
			if (error != null)
				throw new Exception("in the calculator", error);
		});
	}

	// Clicks an item that opens a modal window, and lets handle act on that window when it shows.
	static bool WithDialog(Action click, Func<Form, bool> handle)
	{
		bool seen = false;
		// A Forms timer ticks on the UI thread. While click is blocked inside the dialog's modal
		// loop, that loop still pumps these ticks, so handle can act on the open dialog.
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 300;
		timer.Tick += delegate
		{
			// The calculator itself is skipped; polling ends at the first visible form that handle
			// accepts.
			foreach (Form f in Application.OpenForms)
				if (!(f is Calc) && f.Visible && handle(f))
				{
					seen = true;
					timer.Stop();
					return;
				}
		};
		timer.Start();
		click();
		// Stopping here also covers a dialog that never appeared, and seen stays false in that
		// case.
		timer.Stop();
		return seen;
	}

	static string Text(Calc c, string box) { return F<TextBox>(c, box).Text; }

	[Fact]
	public void StartFillsTheWindowFromTheSampleData()
	{
		Run(c =>
		{
			Assert.Equal(new object[] { "ExampleMaker" }, F<ComboBox>(c, "ComboBoxToolMfg").Items.Cast<object>());
			Assert.Equal(new object[] { "Endmills" }, F<ComboBox>(c, "ComboBoxTool").Items.Cast<object>());
			Assert.Equal(new object[] { "Aluminum", "Steel" }, F<ComboBox>(c, "ComboBoxMaterial").Items.Cast<object>());
			Assert.Equal("1100", Text(c, "TextBoxSFM"));
			Assert.Equal("60.0", Text(c, "TextBoxTEA"));
			Assert.Contains("Choose the tool maker", F<RichTextBox>(c, "richTextBox1").Text);
			Assert.Equal(1, F<TabControl>(c, "tabControl1").TabPages.Count);
			Assert.True(F<ToolStripButton>(c, "toolStripButtonDrillChart").Visible);
			// The confirm strip stays hidden because the host call below turns user confirmation
			// off.
			Assert.False(F<ToolStrip>(c, "toolStripConfirm").Visible);
		}, io => io.AllowUserConfirmation(false));
	}

	[Fact]
	public void ChoosingMaterialAndCoolantFillsTheRecommendations()
	{
		Run(c =>
		{
			// Index 1 is Steel, by the list order checked in the first test.
			F<ComboBox>(c, "ComboBoxMaterial").SelectedIndex = 1;
			Assert.Equal("290", Text(c, "TextBoxSFM"));
			Assert.Equal("55.0", Text(c, "TextBoxTEA"));
			Assert.Equal("0.003", Text(c, "TextBoxChip"));
			Assert.Equal("160.00", Text(c, "TextBoxHDiamPer"));
			F<ComboBox>(c, "ComboBoxCoolant").SelectedIndex = 1;
			// Coolant index 1 lowers Steel's helical-hole diameter from 160% to 120%.
			Assert.Equal("120.00", Text(c, "TextBoxHDiamPer"));
		});
	}

	[Fact]
	public void EditingAFieldRecomputesItsDependentsAndRefusesAnEmptyEntry()
	{
		Run(c =>
		{
			F<TextBox>(c, "TextBoxDiam").Text = "0.25";
			// RPM = SFM × 12 / (π × diameter): 1100 × 12 / (π × 0.25) ≈ 16806.8, shown as 16807.
			Assert.Equal("16807", Text(c, "TextBoxRPM"));
			F<TextBox>(c, "TextBoxSFM").Text = "500";
			// 500 × 12 / (π × 0.25) ≈ 7639.4, shown as 7639.
			Assert.Equal("7639", Text(c, "TextBoxRPM"));
			F<TextBox>(c, "TextBoxStepPer").Text = "50";
			// A 50% stepover of 0.25 is 0.125, and the engagement angle is acos(1 − 2 × 0.125 /
			// 0.25) = 90°.
			Assert.Equal("0.125", Text(c, "TextBoxStep"));
			Assert.Equal("90.0", Text(c, "TextBoxTEA"));

			TextBox diam = F<TextBox>(c, "TextBoxDiam");
			// An empty entry keeps the last good diameter, 0.25, and marks the box red.
			diam.Text = "";
			Assert.Equal(0.25, Calc.Diam.ValueInch);
			Assert.Equal(Color.Red, diam.BackColor);
			diam.Text = "0.25";
		});
	}

	[Fact]
	public void SpeedAndFeedFormulas()
	{
		Run(c =>
		{
			F<TextBox>(c, "TextBoxTEA").Text = "120";
			double d = Calc.Diam.ValueInch, z = Calc.Flutes.Value, rpm = Calc.RPM.ValueInch;
			Assert.Equal(Calc.SFM.ValueInch / (Math.PI * d / 12), rpm, 6);
			Assert.Equal((1 - Math.Cos(120 * Math.PI / 180)) * d / 2, Calc.Step.ValueInch, 6);
			// At 120°, past 90°, the divisor is sin 90° = 1, so IPM is simply chip × RPM × flutes.
			double ipm = Calc.Chip.ValueInch * rpm * z / Math.Sin(Math.PI / 2);
			Assert.Equal(ipm, Calc.IPM.ValueInch, 6);
			Assert.Equal(ipm / rpm / z, Calc.IPF.ValueInch, 6);
			double mrr = Calc.Step.ValueInch * ipm * Calc.Depth.ValueInch;
			Assert.Equal(mrr, Calc.MRR.ValueInch, 6);
			// Horsepower is MRR × 0.3 for the default material, and 1 hp is 0.7457 kW.
			Assert.Equal(mrr * 0.3, Calc.HP.ValueInch, 6);
			Assert.Equal(0.7457 * mrr * 0.3, Calc.KW.ValueInch, 3);
			// The default material gives a helical hole 180% of the tool diameter, 80% of RPM and
			// 60% of IPM.
			Assert.Equal(d * 1.8, Calc.HDiam.ValueInch, 6);
			Assert.Equal(rpm * 0.8, Calc.HRPM.Value, 6);
			Assert.Equal(ipm * 0.6, Calc.HIPM.ValueInch, 6);
		});
	}

	[Fact]
	public void AFieldShowsItsRecommendationAndAnOutOfRangeDiameterTurnsOrange()
	{
		Run(c =>
		{
			// With the SFM box as sender, the shared Enter handler shows that field's low, medium
			// and high values for the default material.
			Call(c, "TextBoxALL_Enter", F<TextBox>(c, "TextBoxSFM"));
			Assert.Equal("SFM in inch\r\nLow 900\r\nMedium 1100\r\nHigh 1300\r\n", Text(c, "TextBoxReco"));
			Assert.Equal(Color.White, F<TextBox>(c, "TextBoxTEA").BackColor);
			// A diameter of 2 lies outside Aluminum's 0.125 to 1.000 in data, so the angle box
			// turns orange.
			F<TextBox>(c, "TextBoxDiam").Text = "2";
			Assert.Equal(Color.Orange, F<TextBox>(c, "TextBoxTEA").BackColor);
			Assert.Contains("Material 'Aluminum' has diameter data for 0.125 to 1.000 in", Text(c, "TextBoxReco"));
		});
	}

	[Fact]
	public void MetricConvertsEveryValueAndLabel()
	{
		Run(c =>
		{
			F<ToolStripButton>(c, "toolStripButtonMetric").PerformClick();
			// 0.5 in × 25.4 = 12.7 mm, and 1100 SFM × 0.3048 ≈ 335.3 m/min.
			Assert.Equal("12.7", Text(c, "TextBoxDiam"));
			Assert.Equal("335.3", Text(c, "TextBoxSFM"));
			Assert.Equal("Feed per Flute (Millimetre)", F<Label>(c, "labelIPF").Text);
			Assert.Equal("Metric", F<ToolStripButton>(c, "toolStripButtonMetric").Text);
			F<ToolStripButton>(c, "toolStripButtonMetric").PerformClick();
			Assert.Equal("0.5", Text(c, "TextBoxDiam"));
		});
	}

	[Fact]
	public void NewOpenAndSaveAJob()
	{
		string job = Path.Combine(s_dir, "job.tmcal");
		// Whichever file dialog opens is given the job path.
		Func<Form, bool> name = f => { DialogTests.ChooseFile(f, job); return true; };
		Run(c =>
		{
			F<ComboBox>(c, "ComboBoxMaterial").SelectedIndex = 1;
			F<TextBox>(c, "TextBoxSFM").Text = "300";
			Assert.True(WithDialog(F<ToolStripButton>(c, "saveToolStripButton").PerformClick, name));
			// A saved job is an INI file with its values under the main section.
			Assert.Equal("300", new Ini(job).GetValue("main", "SFM", ""));

			F<ToolStripButton>(c, "newToolStripButton").PerformClick();
			Assert.Equal(0, F<ComboBox>(c, "ComboBoxMaterial").SelectedIndex);
			Assert.True(WithDialog(F<ToolStripButton>(c, "openToolStripButton").PerformClick, name));
			Assert.Equal(1, F<ComboBox>(c, "ComboBoxMaterial").SelectedIndex);
			Assert.Equal("300", Text(c, "TextBoxSFM"));
		});
	}

	[Fact]
	public void DocsExpandKeepOnTopAboutAndPrint()
	{
		Run(c =>
		{
			Call(c, "labelExpand_Click");
			Assert.False(F<TabControl>(c, "tabControl1").Visible);
			bool top = c.TopMost;
			F<ToolStripButton>(c, "toolStripButtonPin").PerformClick();
			Assert.Equal(!top, c.TopMost);
			Assert.True(WithDialog(F<ToolStripMenuItem>(c, "aboutToolStripMenuItem").PerformClick, f => { if (!(f is AboutBox)) return false; f.Close(); return true; }));
			Assert.True(WithDialog(F<ToolStripButton>(c, "printToolStripButton").PerformClick, f => { if (f.Text != "Print") return false; f.Close(); return true; }));
		});
	}

	[Fact]
	public void ClosingSavesTheSettingsAndTheNextStartRestoresThem()
	{
		// Closing the first window writes the material index and the metric flag to the settings
		// file.
		Run(c =>
		{
			F<ComboBox>(c, "ComboBoxMaterial").SelectedIndex = 1;
			F<ToolStripButton>(c, "toolStripButtonMetric").PerformClick();
		});
		Ini settings = new Ini(Path.Combine(s_dir, "TRUEMillCalc.ini"));
		Assert.Equal(1, settings.GetValue("main", "MaterialIndex", -1));
		Assert.True(settings.GetValue("main", "Metric", false));
		Run(c =>
		{
			Assert.Equal(1, F<ComboBox>(c, "ComboBoxMaterial").SelectedIndex);
			Assert.Equal("Metric", F<ToolStripButton>(c, "toolStripButtonMetric").Text);
			// Steel's 290 SFM × 0.3048 ≈ 88.4 m/min.
			Assert.Equal("88.4", Text(c, "TextBoxSFM"));
		}, null, false);
	}

	[Fact]
	public void TheHostHandsInValuesAndApplyReturnsTheOutputs()
	{
		// The host object is kept so it can be queried after the window has closed.
		ITMCalcIO io = null;
		string rpm = null;
		Run(c =>
		{
			Assert.Equal("0.375", Text(c, "TextBoxDiam"));
			// The flute count handed in by the host is locked in the window.
			Assert.False(F<TextBox>(c, "TextBoxFlutes").Enabled);
			Assert.True(F<ToolStrip>(c, "toolStripConfirm").Visible);
			rpm = Text(c, "TextBoxRPM");
			F<ToolStripButton>(c, "toolStripButtonApply").PerformClick();
		}, i =>
		{
			io = i;
			i.InputValue(eTMCalcInParameter.Diameter, "0.375");
			i.InputValue(eTMCalcInParameter.Flutes, "4");
			i.AllowUserConfirmation(true);
		});
		Assert.Equal(eTMCalcIOUserAction.Apply, io.GetUserFinalAction());
		Assert.Equal(rpm, io.OutputValue(eTMCalcOutParameter.SpindleRPM));
		Assert.Equal("60.0", io.OutputValue(eTMCalcOutParameter.ToolEngagementAngle));
	}
}
