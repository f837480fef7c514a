/*
 * Checks MachParams without any UI: the defaults each unit system gets, copying and assigning
 * back, the packet MachParamsToPDB writes with its flag words, and saving and reopening a template
 * through TemplateWrapper. Packet is also how DialogTests reads a MachParams. It runs
 * MachParamsToPDB into a fresh PacketDB reached through a GCHandle and returns the pairs, so most
 * checks compare two dictionaries key by key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using New5Axis;
using Xunit;

public class ModelTests
{
	/// <summary>
	/// Key prefixes, one per group; each must appear in the packet that MachParamsToPDB writes.
	/// </summary>
	static readonly string[] Groups = { "CollisionParams", "ToolParams", "LeadParams", "LinkParams", "CuttingParams", "VectorParams", "RapidAreaParams",
		"StartPointParams", "RoughingParams", "RoughingParamsSortingOptions", "RoughingParamsTransformRotate", "RoughingParamsAreaRoughing",
		"RoughingParamsDepthCuts", "RoughingParamsMorphPocket", "RoughingParamsPlunge", "RoughingParamsMultiPasses", "RoughingParamsStockDefinition",
		"UtilityParams", "ToolAxisDirectionLimitsParams" };

	// What MachParamsToPDB writes for p, as key/value pairs.
	internal static unsafe Dictionary<string, string> Packet(MachParams p)
	{
		PacketDB db = new PacketDB();
		// PacketUtils takes the store as a void*, so a GCHandle is allocated for it and freed once
		// PacketUtils has been disposed. db stays reachable through this local.
		void* handle = db.NewHandle();
		using (PacketUtils utils = new PacketUtils(handle))
			utils.MachParamsToPDB(p);
		PacketDB.FreeHandle(handle);
		// Copied into a plain dictionary keyed as in the packet, for example
		// ToolParams.m_chipLoadPerFlute.
		return db.Keys.ToDictionary(k => k, k => db.Get(k));
	}

	// Lists the keys whose values differ, so a failure names them.
	static void AssertSamePacket(Dictionary<string, string> expected, Dictionary<string, string> actual, Func<string, bool> skip = null)
	{
		// Keys from either side are checked, and skip drops keys from the check. A key missing on
		// one side shows as -, and a failure lists each mismatch as key: expected / actual.
		Assert.Empty(expected.Keys.Union(actual.Keys).Where(k => skip == null || !skip(k)).Where(k => !expected.ContainsKey(k) || !actual.ContainsKey(k) || expected[k] != actual[k])
			.Select(k => k + ": " + (expected.ContainsKey(k) ? expected[k] : "-") + " / " + (actual.ContainsKey(k) ? actual[k] : "-")));
	}

	/// <summary>
	/// Row 0 is inches, row 1 millimetres. Some metric values are the inch ones times 25.4 (tool
	/// 2.0 → 50.8, gouge 0.001 → 0.0254); others are set apart (surface tolerance 0.001 → 0.025,
	/// rapid distance 1.5 → 30.0).
	/// </summary>
	[Theory]
	[InlineData(0, 2.0, 0.001, 0.001, 0.05, 0.1, 0.1, 1.0, 1.5)]
	[InlineData(1, 50.8, 0.025, 0.0254, 1.0, 3.0, 2.0, 25.4, 30.0)]
	public void MachParamsHoldsEachGroupsDefaultsForItsUnits(int units, double tool, double cut, double gouge, double area, double pocket, double plunge, double snap, double rapid)
	{
		MachParams p = new MachParams(units);
		Assert.Equal(tool, p.GetToolParams().ToolDiameter);
		Assert.Equal(cut, p.GetCuttingParams().SurfaceTolerance);
		Assert.All(p.GetCollisionParams().GougeCheckParams, g => Assert.Equal(gouge, g.SurfaceTolerance));
		Assert.Equal(area, p.GetRoughingParamsAreaRoughing().MaxStepover);
		Assert.Equal(pocket, p.GetRoughingParamsMorphPocket().StepOver);
		Assert.Equal(plunge, p.GetRoughingParamsPlunge().StepLength);
		Assert.Equal(snap, p.GetVectorParams().TiltLinesMaxSnapDistance);
		Assert.Equal(rapid, p.GetRapidAreaParams().Distance);
		// every group was built with its defaults: restoring them changes nothing (but the link
		// leads, whose RestoreDefaults always gives the inch sizes)
		Dictionary<string, string> built = Packet(p);
		p.RestoreDefaults();
		AssertSamePacket(built, Packet(p), k => k.StartsWith("LinkParams.") && (k.EndsWith(".width") || k.EndsWith(".length")));
	}

	[Fact]
	public void ACopyEditedAndAssignedBackChangesTheOriginal()
	{
		MachParams original = new MachParams(0);
		original.GetToolParams().ChipLoadPerFlute = 0.004;
		// The copy constructor carries edited values, not only defaults.
		MachParams copy = new MachParams(original);
		Assert.Equal(0.004, copy.GetToolParams().ChipLoadPerFlute);
		copy.GetToolParams().ChipLoadPerFlute = 0.007;
		copy.GetVectorParams().TiltAngle = 12.5;
		copy.GetRapidAreaParams().Distance = 3.0;
		// Edits reach nested values too: one entry of the gouge check array here, and the
		// GroupGaps size inside LinkParams below.
		copy.GetCollisionParams().GougeCheckParams[3].SurfaceTolerance = 0.002;
		copy.GetRoughingParamsPlunge().StepLength = 0.3;
		copy.GetLinkParams().GroupGaps.Size = 40;
		copy.GetLeadParams().LeadInRadius = 0.2;
		copy.GetCollisionParams().SurfaceTolerance = 0.0005;
		// The copy's edit did not reach the original's ChipLoadPerFlute before op_Assign.
		Assert.Equal(0.004, original.GetToolParams().ChipLoadPerFlute);
		original.op_Assign(copy);
		Assert.Equal(0.007, original.GetToolParams().ChipLoadPerFlute);
		Assert.Equal(12.5, original.GetVectorParams().TiltAngle);
		Assert.Equal(3.0, original.GetRapidAreaParams().Distance);
		Assert.Equal(0.002, original.GetCollisionParams().GougeCheckParams[3].SurfaceTolerance);
		Assert.Equal(0.3, original.GetRoughingParamsPlunge().StepLength);
		Assert.Equal(40, original.GetLinkParams().GroupGaps.Size);
		Assert.Equal(0.2, original.GetLeadParams().LeadInRadius);
		Assert.Equal(0.0005, original.GetCollisionParams().SurfaceTolerance);
	}

	// One switch on in each group that packs its switches into a flag word.
	static void SwitchOnePerFlagWord(MachParams p)
	{
		p.GetCuttingParams().ExtendTrim = true;
		p.GetCollisionParams().GougeCheckParams[1].ProjectToolOnDirFlg = true;
		// Set false where the others are set true. Gouge check set 1 then writes BoolFlags 1 and
		// ListPositions 0x123C.
		p.GetCollisionParams().GougeCheckParams[1].Enable_minimize_rotary_axis_moves = false;
		p.GetLinkParams().UseLeadInFirstEntry = true;
		p.GetRoughingParamsAreaRoughing().TrimCuts = true;
		p.GetRoughingParamsDepthCuts().UseRamp = true;
		p.GetRoughingParamsMorphPocket().SpiralMachining = true;
		p.GetRoughingParamsStockDefinition().CheckHolder = true;
		p.GetUtilityParams().SmoothSurfaceNormals = true;
		p.GetToolAxisDirectionLimitsParams().LimitFlagXZ = true;
		p.GetRoughingParams().Plunge = true;
		p.GetRoughingParamsSortingOptions().ReverseOrder = true;
	}

	[Fact]
	public void MachParamsToPDBWritesEveryGroupWithItsFlagWords()
	{
		// Metric parameters. The chip load set below is written as given, 0.1, with no unit
		// conversion.
		MachParams p = new MachParams(1);
		p.GetToolParams().ChipLoadPerFlute = 0.1;
		SwitchOnePerFlagWord(p);
		Dictionary<string, string> packet = Packet(p);
		Assert.All(Groups, g => Assert.Contains(packet.Keys, k => k.StartsWith(g + ".")));
		Assert.Equal("0.1", packet["ToolParams.m_chipLoadPerFlute"]);
		Assert.Equal("25.4", packet["VectorParams.m_TiltLinesMaxSnapDistance"]);
		// The rotary axis is written by its enum name.
		Assert.Equal("ROT_Z_AXIS", packet["RotaryAxis"]);
		// each flag word agrees with its switches (gouge check set 2 keeps its defaults)
		Assert.Equal("2", packet["CuttingParams.m_scBoolFlags"]);
		// Set 1 took the switches and set 2 keeps its defaults, so they differ. BoolFlags is 1
		// against 0, and ListPositions is 0x123C against 0x12BC, which differ only in bit 0x80.
		Assert.Equal(new[] { "1", "0" }, new[] { 1, 2 }.Select(i => packet["CollisionParams.GougeCheckParams[" + i + "].BoolFlags"]));
		Assert.Equal(new[] { 0x123C.ToString(), 0x12BC.ToString() }, new[] { 1, 2 }.Select(i => packet["CollisionParams.GougeCheckParams[" + i + "].ListPositions"]));
		// UseLeadInFirstEntry adds bit 0 to the default link flags: 0x1264C9A | 1 = 0x1264C9B.
		Assert.Equal((0x1264C9A | 1).ToString(), packet["LinkParams.m_flags"]);
		Assert.Equal("4", packet["RoughingParamsAreaRoughing.m_boolFlags"]);
		Assert.Equal("1", packet["RoughingParamsDepthCuts.m_boolFlags"]);
		Assert.Equal("3", packet["RoughingParamsMorphPocket.m_boolFlags"]);
		Assert.Equal("36", packet["RoughingParamsStockDefinition.m_boolFlags"]);
		Assert.Equal("2", packet["UtilityParams.m_boolFlags"]);
		Assert.Equal("2", packet["ToolAxisDirectionLimitsParams.m_boolFlags"]);
		// Plunge alone gives 32, the same value DialogTests expects after its plunge check.
		Assert.Equal("32", packet["RoughingParams.m_boolFlags"]);
		Assert.Equal("1", packet["RoughingParamsSortingOptions.m_boolFlags"]);
	}

	[Fact]
	public void ASavedTemplateOpensWithEqualParameters()
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".template");
		MachParams saved = new MachParams(0);
		// A newline inside the description checks that the template file keeps line breaks within
		// a value.
		saved.GetToolParams().ToolDescription = "ball mill\nrow 2";
		saved.GetToolParams().ChipLoadPerFlute = 0.003;
		saved.GetVectorParams().TiltStrategy = TiltStrategyTypes.THRU_LINES;
		saved.GetCollisionParams().GougeCheckParams[2].SurfaceTolerance = 0.0004;
		saved.GetLinkParams().GroupSlices.Size = 33;
		saved.GetStartPointParams().Use = true;
		saved.GetUtilityParams().SetYAxisLimit = true;
		saved.SetRotaryAxis(RotaryAxis.ROT_X_AXIS);
		SwitchOnePerFlagWord(saved);
		using (TemplateWrapper wrapper = new TemplateWrapper(saved, 0))
		{
			string name = file;
			Assert.Equal(0, wrapper.SaveAs(ref name));
			// Changed after Save As; Commit with an empty name then writes to the current
			// template. The reopened 3.25 shows that Commit wrote.
			saved.GetVectorParams().LagAngle = 3.25;
			string none = "";
			Assert.Equal(0, wrapper.Commit(ref none));
			Assert.Equal(file, wrapper.GetCurrTemplateName());
		}
		MachParams opened = new MachParams(0);
		using (TemplateWrapper wrapper = new TemplateWrapper(opened, 0))
		{
			string name = file;
			Assert.Equal(0, wrapper.Open(ref name));
			Assert.Equal(file, wrapper.GetCurrTemplateName());
			// The rotary axis is taken from the wrapper and set on opened before the packets are
			// compared, since RotaryAxis is one of the packet's keys.
			opened.SetRotaryAxis(wrapper.GetRotaryAxis());
		}
		File.Delete(file);
		Assert.Equal(3.25, opened.GetVectorParams().LagAngle);
		// Every key matches, the flag words and the escaped newline included.
		AssertSamePacket(Packet(saved), Packet(opened));
	}

	[Fact]
	public void SavingOrOpeningWithoutAUsableFileReturnsMinusOne()
	{
		string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "t.template");
		using (TemplateWrapper wrapper = new TemplateWrapper(new MachParams(0), 0))
		{
			string name = "";
			// With no template saved or opened yet, Commit with an empty name has no file to write
			// and returns -1.
			Assert.Equal(-1, wrapper.Commit(ref name));
			// The folder in missing does not exist, so Save As and Open both fail and the name
			// stays Untitled.
			Assert.Equal(-1, wrapper.SaveAs(ref missing));
			Assert.Equal(-1, wrapper.Open(ref missing));
			Assert.Equal("Untitled", wrapper.GetCurrTemplateName());
		}
	}
}
