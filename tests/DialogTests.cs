/*
 * Drives MachParamsDlg on its own STA thread and checks what it leaves in the MachParams it edits.
 * Controls are reached by their private field names through reflection. Keys and focus loss are
 * sent through Control's protected On methods, so the dialog's own handlers run. ShowWith plays a
 * list of steps from a timer inside the modal loop, each on the newest visible window, so one test
 * can walk through sub-dialogs and Mono's file dialog in order. Outcomes are read as the key/value
 * packet from ModelTests.Packet, and Changed compares two such packets key by key.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using New5Axis;
using Xunit;

// The 5-axis dialog as the host opens it: on a copy of the operation's MachParams, with a
// TemplateWrapper on that copy, and no tool or material picker at opening.
public class DialogTests
{
	/// <summary>
	/// Reaches the dialogs' private control fields and Control's protected OnKeyPress and OnLeave.
	/// </summary>
	const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

	// Runs body on its own STA thread; a failure or a hang (past 60 s) fails the test.
	internal static void OnSta(Action body)
	{
		// Written on the worker thread and read only after Join, which orders the write before the
		// read.
		Exception error = null;
		Thread thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
		thread.SetApartmentState(ApartmentState.STA);
		// A background thread does not keep the test process alive when a dialog hangs past the
		// timeout.
		thread.IsBackground = true;
		thread.Start();
		Assert.True(thread.Join(60000), "the dialog hung");
		// The original exception stays as InnerException, so its stack trace is kept.
		if (error != null)
			throw new Exception("on the dialog's thread", error);
	}

	/// <summary>
	/// The dialog and its TemplateWrapper get the same copy, in the copy's own units.
	/// </summary>
	static MachParamsDlg Open(MachParams copy, OperationType type = OperationType.CUT5X)
	{
		return new MachParamsDlg(copy, new TemplateWrapper(copy, copy.GetUnits()), type, false, false);
	}

	static T Field<T>(object form, string name)
	{
		// A name that is not a field of the form's type makes GetField return null, and the call
		// then throws.
		return (T)form.GetType().GetField(name, Members).GetValue(form);
	}

	// Raises a control's own event (OnKeyPress, OnLeave), so the handlers wired to it run.
	static void Raise(Control control, string on, EventArgs e)
	{
		// Invoking the base method still dispatches to any override. The caller keeps e, so a
		// handler's e.Handled can be read back.
		typeof(Control).GetMethod(on, Members).Invoke(control, new object[] { e });
	}

	// Shows the control's tab and clicks it as the user does (PerformClick needs it visible and enabled).
	static void Click(Form form, string button)
	{
		Button b = Field<Button>(form, button);
		// Walks every ancestor, so a button on a tab nested inside another tab has both tabs
		// selected.
		for (Control c = b; c != null; c = c.Parent)
			if (c is TabPage)
				((TabControl)c.Parent).SelectedTab = (TabPage)c;
		b.PerformClick();
	}

	// Shows form modally and runs the steps in turn, each on the form then on top; a step that
	// opens a sub-dialog waits there until the next step closes it. A timer in the modal loop
	// posts each step (Mono's timer does not tick again while its own Tick runs).
	static DialogResult ShowWith(Form form, params Action<Form>[] steps)
	{
		// next, failed and running are touched only from Tick and from delegates posted to the
		// same UI thread, so they need no locks.
		int next = 0;
		Exception failed = null;
		// Holds each form whose step has not returned. A step that clicked open a sub-dialog stays
		// here, blocked in that dialog's ShowDialog, until a later step closes it.
		Stack<Form> running = new Stack<Form>();
		using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
		{
			timer.Tick += (s, e) =>
			{
				// OpenForms lists forms in opening order, so the last visible one is the newest
				// window, such as a sub-dialog the previous step opened.
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
				// When the newest window already has a step running, that step has not opened
				// anything new, so nothing is posted. Trace: step 1 clicks a sub-dialog button,
				// and running is [dialog]. The sub-dialog shows, top differs, and step 2 runs on
				// it and closes it. Step 1 returns and pops, and the next tick finds the dialog
				// free and posts step 3.
				if (next >= steps.Length || top == null || (running.Count > 0 && running.Peek() == top))
					return;
				Action<Form> step = steps[next++];
				running.Push(top);
				// Posted rather than run inside Tick, so Tick returns at once and keeps ticking
				// while the step waits in a sub-dialog's modal loop.
				top.BeginInvoke((MethodInvoker)(() =>
				{
					try
					{
						step(top);
					}
					catch (Exception error)
					{
						// a failed step closes the dialogs and fails the test
						failed = failed ?? error;
						// No further step is posted after a failure.
						next = steps.Length;
						// Setting DialogResult closes each modal form whose step is still running,
						// which lets the nested ShowDialog calls return.
						foreach (Form open in running)
							open.DialogResult = DialogResult.Abort;
					}
					// Reached after a failed step as well, so pushes and pops stay matched.
					running.Pop();
				}));
			};
			timer.Start();
			// The timer ticks only while this modal loop, or one nested in it, pumps messages.
			DialogResult result = form.ShowDialog();
			// The failure is thrown once the dialog has closed, still on the STA thread, where
			// OnSta picks it up.
			if (failed != null)
				throw new Exception("a step failed", failed);
			return result;
		}
	}

	/// <summary>
	/// Depth-first: each control comes before its own children, and the recursion reaches every
	/// level.
	/// </summary>
	static IEnumerable<Control> All(Control parent)
	{
		return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
	}

	/// <summary>
	/// Throws KeyNotFoundException when b lacks a key of a. Keys come out sorted, so asserts can
	/// list them in a fixed order.
	/// </summary>
	static List<string> Changed(Dictionary<string, string> a, Dictionary<string, string> b)
	{
		return a.Keys.Where(k => a[k] != b[k]).OrderBy(k => k).ToList();
	}

	[Fact]
	public void OpensForEachOperationTypeWithItsTitleAndEveryTabFilled()
	{
		OnSta(() =>
		{
			Dictionary<OperationType, string> titles = new Dictionary<OperationType, string> { { OperationType.CUT3X, "3 Axis Multi-Cut" },
				{ OperationType.CUT4X, "4 Axis Cut" }, { OperationType.SWARF4X, "4 Axis Swarf" }, { OperationType.CUT5X, "5 Axis Cut" }, { OperationType.SWARF5X, "5 Axis Swarf" } };
			foreach (KeyValuePair<OperationType, string> title in titles)
			{
				// Units 1 give the metric defaults, as in ModelTests; the outer constructor makes
				// the host's copy.
				MachParams copy = new MachParams(new MachParams(1));
				using (MachParamsDlg dlg = Open(copy, title.Key))
				{
					// Shown without a modal loop, so the test can read the controls right away;
					// Close ends it.
					dlg.Show();
					Assert.Equal(title.Value, dlg.Text);
					TabControl tabs = Field<TabControl>(dlg, "m_tabControlMain");
					// Every operation type opens with seven tabs.
					Assert.Equal(7, tabs.TabCount);
					foreach (TabPage page in tabs.TabPages)
					{
						// Only the selected page's controls report Visible true, so each page is
						// selected before its controls are collected.
						tabs.SelectedTab = page;
						List<Control> shown = All(page).Where(c => c.Visible).ToList();
						Assert.Contains(shown, c => c.Enabled && (c is TextBox || c is CheckBox || c is ComboBox));
						// No visible text box is left blank, and each enabled combo box has a
						// selection. The combo's Name labels a failure.
						Assert.All(shown.OfType<TextBox>(), t => Assert.NotEqual("", t.Text));
						Assert.All(shown.OfType<ComboBox>().Where(c => c.Enabled), c => Assert.True(c.SelectedIndex >= 0, c.Name));
					}
					dlg.Close();
				}
			}
		});
	}

	// One value a tab, set as the user does: each box or check stores as it changes.
	static void EditEveryTab(Form dlg)
	{
		// Setting Text or Checked raises the same events as typing or clicking, so the dialog
		// stores each value at once.
		Field<TextBox>(dlg, "m_txtToolNumber").Text = "7";
		Field<TextBox>(dlg, "m_txtIncrement").Text = "0.25";
		Field<TextBox>(dlg, "m_txtLagAngle").Text = "2.5";
		Field<TextBox>(dlg, "m_txtGapSizeSmallGaps").Text = "40";
		// This check writes CollisionParams.GougeCheckParams[1].DriveSurfaces.
		Field<CheckBox>(dlg, "m_chkDriveSurfaces2").Checked = true;
		Field<CheckBox>(dlg, "m_chkPlunge").Checked = true;
		Field<TextBox>(dlg, "m_txtMaxAngleDeparture").Text = "7.5";
	}

	[Fact]
	public void EditsOnEveryTabAreWrittenOnOkAndCancelChangesNothing()
	{
		OnSta(() =>
		{
			// Inch units. before is the packet that the Cancel run must leave untouched.
			MachParams original = new MachParams(0);
			Dictionary<string, string> before = ModelTests.Packet(original);
			// Cancel runs first, so the OK run starts from the unchanged original.
			foreach (DialogResult answer in new[] { DialogResult.Cancel, DialogResult.OK })
			{
				// the host's part: edit a copy, assign it back on OK only
				MachParams copy = new MachParams(original);
				using (MachParamsDlg dlg = Open(copy))
					if (ShowWith(dlg, f => { EditEveryTab(f); Click(f, answer == DialogResult.OK ? "m_btnOk" : "m_btnCancel"); }) == DialogResult.OK)
						original.op_Assign(copy);
				// After Cancel nothing differs from before, even though the dialog stored every
				// edit in its copy.
				if (answer == DialogResult.Cancel)
					Assert.Empty(Changed(before, ModelTests.Packet(original)));
			}
			Dictionary<string, string> after = ModelTests.Packet(original);
			// Eight keys for seven edits, in Changed's sorted order: the plunge check changes both
			// RoughingParams.m_plunge and RoughingParams.m_boolFlags.
			Assert.Equal(new[] { "CollisionParams.GougeCheckParams[1].DriveSurfaces", "CuttingParams.m_dblIncrement", "LinkParams.m_groupGaps.m_size",
				"RoughingParams.m_boolFlags", "RoughingParams.m_plunge", "ToolParams.m_toolNumber", "VectorParams.m_LagAngle", "VectorParams.m_MaxAngleDeparture" }, Changed(before, after));
			// Values in the sorted key order of the line above: 32 is RoughingParams.m_boolFlags
			// with plunge on, and 7 is the tool number.
			Assert.Equal(new[] { "True", "0.25", "40", "32", "True", "7", "2.5", "7.5" }, Changed(before, after).Select(k => after[k]));
		});
	}

	[Fact]
	public void TypingAToolDiameterRebuildsTheCustomToolDescription()
	{
		OnSta(() =>
		{
			MachParams copy = new MachParams(new MachParams(0));
			using (MachParamsDlg dlg = Open(copy))
				ShowWith(dlg, f =>
				{
					TextBox diameter = Field<TextBox>(f, "m_txtToolDiameter");
					// The box gets focus first, as when a user types into it.
					diameter.Focus();
					diameter.Text = "0.75";
					Click(f, "m_btnOk");
				});
			// The description is rebuilt from the typed 0.75.
			Assert.Equal("Custom 0.75", copy.GetToolParams().ToolDescription);
		});
	}

	[Fact]
	public void ASubDialogEditsACopyKeptOnOkOnly()
	{
		OnSta(() =>
		{
			MachParams copy = new MachParams(new MachParams(0));
			// Captured by the steps and read after the dialog has closed.
			string radiusOnCancel = null, heightOnCancel = null, comments = null;
			// Steps alternate between the main dialog and a sub-dialog. Each sub-dialog is first
			// cancelled with 0.7 typed, the main step records the packet value, and the sub-dialog
			// is then opened again and confirmed with 0.5. The comments dialog's OK button is the
			// field m_btnOK, unlike m_btnOk elsewhere.
			using (MachParamsDlg dlg = Open(copy))
				ShowWith(dlg,
					f => Click(f, "m_btnToolAxisAdvanced"),
					sub => { Field<TextBox>(sub, "m_txtRuledSurfaceRadiusLimit").Text = "0.7"; Click(sub, "m_btnCancel"); },
					f => { radiusOnCancel = ModelTests.Packet(copy)["VectorParams.m_RuledSurfaceRadiusLimit"]; Click(f, "m_btnToolAxisAdvanced"); },
					sub => { Field<TextBox>(sub, "m_txtRuledSurfaceRadiusLimit").Text = "0.5"; Click(sub, "m_btnOk"); },
					f => Click(f, "m_btnLinkParamsDefaults"),
					sub => { Field<TextBox[]>(sub, "m_txtHeight")[0].Text = "0.7"; Click(sub, "m_btnCancel"); },
					f => { heightOnCancel = ModelTests.Packet(copy)["LinkParams.m_leadInDefault.height"]; Click(f, "m_btnLinkParamsDefaults"); },
					sub => { Field<TextBox[]>(sub, "m_txtHeight")[0].Text = "0.5"; Click(sub, "m_btnOk"); },
					f => Click(f, "m_btnComments"),
					sub => { Field<TextBox>(sub, "m_txtComments").Text = "test"; Click(sub, "m_btnOK"); },
					f => { comments = Field<Button>(f, "m_btnComments").Text; Click(f, "m_btnOk"); });
			// Cancel left the default 0 in the copy; only OK wrote 0.5.
			Assert.Equal("0", radiusOnCancel);
			Assert.Equal("0", heightOnCancel);
			Assert.Equal("0.5", ModelTests.Packet(copy)["VectorParams.m_RuledSurfaceRadiusLimit"]);
			Assert.Equal("0.5", ModelTests.Packet(copy)["LinkParams.m_leadInDefault.height"]);
			// a comment as long as the "none" text is kept too
			Assert.Equal("test", comments);
			// The button's text shows the comment, and the comment is stored in
			// ToolParams.m_userComments.
			Assert.Equal("test", ModelTests.Packet(copy)["ToolParams.m_userComments"]);
		});
	}

	[Fact]
	public void ALetterIsRefusedAndAnExpressionOrAnEmptyFieldIsReadOnLeave()
	{
		OnSta(() =>
		{
			MachParams copy = new MachParams(new MachParams(0));
			using (MachParamsDlg dlg = Open(copy))
			{
				dlg.Show();
				TextBox increment = Field<TextBox>(dlg, "m_txtIncrement"), toolNumber = Field<TextBox>(dlg, "m_txtToolNumber");
				Func<TextBox, char, bool> refused = (box, key) => { KeyPressEventArgs e = new KeyPressEventArgs(key); Raise(box, "OnKeyPress", e); return e.Handled; };
				// In the increment box a letter is refused. A parenthesis, a digit and a minus
				// sign pass, as parts of an expression.
				Assert.Equal(new[] { true, false, false, false }, "a(5-".Select(k => refused(increment, k)));
				// Of the three keys tried on the tool number box, only the digit passes; the
				// decimal point is refused too.
				Assert.Equal(new[] { true, true, false }, "a.5".Select(k => refused(toolNumber, k)));
				// an expression reads as 0 while it is typed, and is evaluated on leaving the box
				increment.Text = "(";
				increment.Text = "(1+2)*3";
				Assert.Equal(0.0, copy.GetCuttingParams().Increment);
				// Leaving evaluates (1+2)*3 to 9, stores it and rewrites the box with four
				// decimals.
				Raise(increment, "OnLeave", EventArgs.Empty);
				Assert.Equal(9.0, copy.GetCuttingParams().Increment);
				Assert.Equal("9.0000", increment.Text);
				// An emptied box stores 0 on leave but stays empty rather than showing 0.0000.
				increment.Text = "";
				Raise(increment, "OnLeave", EventArgs.Empty);
				Assert.Equal(0.0, copy.GetCuttingParams().Increment);
				Assert.Equal("", increment.Text);
				dlg.Close();
			}
		});
	}

	[Fact]
	public void ALoneMinusSignReadsAsZeroAndANegativeCountIsClampedToZero()
	{
		OnSta(() =>
		{
			MachParams copy = new MachParams(new MachParams(0));
			string typed = null;
			using (MachParamsDlg dlg = Open(copy))
				ShowWith(dlg,
					f => { Field<CheckBox>(f, "m_chkDepthCuts").Checked = true; Click(f, "m_btnDepthCuts"); },
					sub => { TextBox number = Field<TextBox>(sub, "m_txtRoughingNumber"); number.Text = "-"; number.Text = "-3"; typed = number.Text; Click(sub, "m_btnOk"); },
					f => Click(f, "m_btnOk"));
			// A lone minus read as 0, and -3 was then clamped, so the box shows 0 and the unsigned
			// RoughingNumber stores 0.
			Assert.Equal("0", typed);
			Assert.Equal(0u, copy.GetRoughingParamsDepthCuts().RoughingNumber);
		});
	}

	[Fact]
	public void ParametersMadeForASwarfOperationOpenWithTheSwarfCuttingModes()
	{
		OnSta(() =>
		{
			// the host's part: the operation's parameters are made for its type
			MachParams operation = new MachParams(0);
			// The copy is taken after both calls, so it carries the swarf setup into the dialog.
			operation.SetOperationType(OperationType.SWARF5X);
			operation.InitSwarfParams();
			MachParams copy = new MachParams(operation);
			object[] modes = null;
			using (MachParamsDlg dlg = Open(copy, OperationType.SWARF5X))
				ShowWith(dlg, f => { modes = Field<ComboBox>(f, "m_cbCuttingMode").Items.Cast<object>().ToArray(); Click(f, "m_btnOk"); });
			// With the swarf setup the combo box offers two cutting modes, and the packet marks
			// CuttingParams.m_IsSwarf.
			Assert.Equal(2, modes.Length);
			Assert.Equal("True", ModelTests.Packet(copy)["CuttingParams.m_IsSwarf"]);
		});
	}

	[Fact]
	public void AChoiceEnablesTheBoxesItUsesAndNoOthers()
	{
		OnSta(() =>
		{
			MachParams copy = new MachParams(new MachParams(0));
			// Trim cuts start on with the curvature method, so the sub-dialog opens on a method
			// other than by percent of cut length.
			copy.GetRoughingParamsAreaRoughing().TrimCuts = true;
			copy.GetRoughingParamsAreaRoughing().TrimCutsMethodType = TrimCutsMethodTypes.TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA;
			// Each flag starts opposite to what the asserts expect, so a step that never ran fails
			// them.
			bool impellerAxis = true, approximation = true, percent = false;
			using (MachParamsDlg dlg = Open(copy))
				ShowWith(dlg,
					f =>
					{
						// "From curve away" uses none of the impeller strategy's boxes
						Field<ComboBox>(f, "m_cbTiltStrategy").SelectedIndex = (int)UITiltStrategyTypes.UI_FROM_CURVE_AWAY;
						impellerAxis = Field<Label>(f, "m_lblImpellerRotationAxis").Visible;
						approximation = Field<ComboBox>(f, "m_cbSideTiltAproximation").Enabled;
						Field<CheckBox>(f, "m_chkAreaRoughing").Checked = true;
						Click(f, "m_btnAreaRoughing");
					},
					sub => { Field<RadioButton>(sub, "m_rbByPctOfCutLength").Checked = true; percent = Field<TextBox>(sub, "m_txtLengthTrimmingPercent").Enabled; Click(sub, "m_btnCancel"); },
					f => Click(f, "m_btnCancel"));
			Assert.False(impellerAxis);
			Assert.False(approximation);
			Assert.True(percent);
		});
	}

	// Mono's file dialog: types the file name and presses Save or Open.
	internal static void ChooseFile(Form fileDialog, string file)
	{
		// Found by type rather than by field name. The only editable (DropDown) combo box takes
		// the file name, and the first Save or Open button confirms it.
		List<Control> controls = All(fileDialog).ToList();
		controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
		controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
	}

	[Fact]
	public void SaveAsThenSaveWritesATemplateThatOpenReadsBack()
	{
		// A new GUID name, so runs never meet an old file.
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".template");
		OnSta(() =>
		{
			MachParams saved = new MachParams(new MachParams(0));
			string savedAsTitle = null;
			using (MachParamsDlg dlg = Open(saved))
				ShowWith(dlg,
					f => { EditEveryTab(f); Click(f, "m_btnSaveAs"); },
					fileDialog => ChooseFile(fileDialog, file),
					f => { savedAsTitle = f.Text; Field<TextBox>(f, "m_txtIncrement").Text = "0.4"; Click(f, "m_btnSave"); },
					f => Click(f, "m_btnOk"));
			// After Save As the title carries the type's name and the full path in angle brackets.
			Assert.Equal("5 Axis Cut <" + file + ">", savedAsTitle);
			MachParams opened = new MachParams(new MachParams(0));
			string openedTitle = null, increment = null;
			using (MachParamsDlg dlg = Open(opened))
				ShowWith(dlg,
					f => Click(f, "m_btnOpen"),
					fileDialog => ChooseFile(fileDialog, file),
					f => { openedTitle = f.Text; increment = Field<TextBox>(f, "m_txtIncrement").Text; Click(f, "m_btnCancel"); });
			// Deleted before the asserts, so a failing assert here leaves no file behind.
			File.Delete(file);
			Assert.Equal(savedAsTitle, openedTitle);
			// 0.4 was typed after Save As and written by Save, which shows that Save wrote to the
			// same file.
			Assert.Equal("0.4000", increment);
			// Every packet key agrees between the dialog that saved and the one that opened.
			Assert.Empty(Changed(ModelTests.Packet(saved), ModelTests.Packet(opened)));
		});
	}

	[Fact]
	public void RestoreDefaultsRestoresEveryTab()
	{
		OnSta(() =>
		{
			MachParams copy = new MachParams(new MachParams(0));
			string increment = null;
			using (MachParamsDlg dlg = Open(copy))
				ShowWith(dlg,
					f => { EditEveryTab(f); Click(f, "m_btnRestoreDefaults"); },
					f => { increment = Field<TextBox>(f, "m_txtIncrement").Text; Click(f, "m_btnOk"); });
			// 0.1 is the inch default increment, shown with four decimals.
			Assert.Equal("0.1000", increment);
			// Every key matches fresh inch parameters, so no edit from EditEveryTab survived
			// Restore Defaults.
			Assert.Empty(Changed(ModelTests.Packet(new MachParams(new MachParams(0))), ModelTests.Packet(copy)));
		});
	}

	[Fact]
	public void HelpOpensTheCurrentTabsTopic()
	{
		// under Mono, Help runs the viewer that MONO_HELP_VIEWER names with "file::/topic"
		string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		Directory.CreateDirectory(dir);
		string viewer = Path.Combine(dir, "viewer"), shown = Path.Combine(dir, "shown");
		// The viewer script writes its first argument, the file::/topic string, into the file
		// shown.
		File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + shown + "\n");
		Process.Start("chmod", "+x " + viewer).WaitForExit();
		// Set for the whole process before the dialog opens, so Help starts this script.
		Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
		OnSta(() =>
		{
			using (MachParamsDlg dlg = Open(new MachParams(new MachParams(0))))
				ShowWith(dlg, f => { Field<TabControl>(f, "m_tabControlMain").SelectedIndex = 1; Click(f, "m_btnHelp"); }, f => Click(f, "m_btnCancel"));
		});
		// The viewer runs as its own process, so this waits up to 100 × 50 ms = 5 s for the file
		// to appear.
		for (int i = 0; i < 100 && !File.Exists(shown); i++)
			Thread.Sleep(50);
		// A further pause, so the script's write has finished before the read.
		Thread.Sleep(100);
		string topic = File.ReadAllText(shown).Trim();
		Directory.Delete(dir, true);
		// The help file sits next to the dialog's assembly, and tab index 1 gives the
		// m_tabCutControlParams topic.
		Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(MachParamsDlg).Assembly.Location), "New5Axis.html") + "::/m_tabCutControlParams", topic);
	}
}
