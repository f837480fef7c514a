using System;
using System.IO;
using System.Reflection;
using AMS.Profile;
using TrueMill_Calculator;
using Xunit;

public class IniTests
{
	static string TempFile(string text)
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ini");
		if (text != null)
			File.WriteAllText(file, text);
		return file;
	}

	[Fact]
	public void ReadsSectionsInOrderWithWindowsHabits()
	{
		Ini ini = new Ini(TempFile("; comment\n[Steel]\n  HP = 1.1  \n;D1=skipped\nD1=.5,1 # note\n[aluminum]\nMetric=True\nX=7\n[STEEL]\nD2=1\n"));
		Assert.Equal(new[] { "Steel", "aluminum" }, ini.GetSectionNames());
		Assert.Equal(new[] { "HP", "D1", "D2" }, ini.GetEntryNames("steel"));
		Assert.Equal("1.1", ini.GetValue("STEEL", "hp", ""));
		Assert.Equal(".5,1 # note", ini.GetValue("Steel", "D1", ""));
		Assert.True(ini.GetValue("Aluminum", "metric", false));
		Assert.Equal(7, ini.GetValue("Aluminum", "X", 0));
		Assert.Equal("none", ini.GetValue("Aluminum", "D1", "none"));
		Assert.Equal(3, ini.GetValue("Brass", "X", 3));
	}

	[Fact]
	public void WritesInPlaceCreatingTheFileAndSections()
	{
		string file = TempFile(null);
		Ini ini = new Ini(file);
		ini.SetValue("main", "Metric", true);
		ini.SetValue("main", "Diam", 0.25);
		ini.SetValue("other", "X", 1);
		ini.SetValue("MAIN", "metric", false);
		ini.SetValue("main", "Flutes", 4);
		Assert.Equal(new[] { "[main]", "metric=False", "Diam=0.25", "Flutes=4", "[other]", "X=1" }, File.ReadAllLines(file));
	}

	[Fact]
	public void TestThrowsWhenTheFileCannotBeWritten()
	{
		string file = TempFile(null);
		new Ini(file).Test(true);
		Assert.True(File.Exists(file));
		Assert.ThrowsAny<IOException>(() => new Ini(Path.Combine(file + ".missing", "x.ini")).Test(true));
	}
}

public class ToolFileTests
{
	static object Load(string method, params object[] args)
	{
		return typeof(Material).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
	}

	[Fact]
	public void DiameterRowsNeedTenNumbers()
	{
		Reco reco = (Reco)Load("LoadReco", ".125,191,246,340,49,58,71,.0009,.0012,.0018#note");
		Assert.Equal(0.125, reco.diam);
		Assert.Equal(246, reco.SFM.mid);
		Assert.Equal(71, reco.TEA.high);
		Assert.Equal(0.0009, reco.Chip.low);
		Assert.Null(Load("LoadReco", ".125,191,246,340,49,58,71,.0009,.0012"));
		Assert.Null(Load("LoadReco", ".125,191,246,340,49,58,71,.0009,.0012,x"));
	}

	[Fact]
	public void EntryLinesNeedNameAllowedFourRatiosAndFlutePairs()
	{
		Entry entry = (Entry)Load("LoadEntry", "Helix,1,1.8,1.3,0.8,0.6,2|3,4|2", "Steel", "ENTRY1");
		Assert.True(entry.Allowed);
		Assert.Equal(new[] { 1.8, 1.3, 0.8, 0.6 }, new[] { entry.D1, entry.D2, entry.D3, entry.D4 });
		Assert.Equal(4, entry.FluteRampAngArray[1].Flutes);
		Assert.Equal(2, entry.FluteRampAngArray[1].RampAngle);
		Assert.False(((Entry)Load("LoadEntry", "Helix,0,1.8,1.3,0.8,0.6,2|3", "Steel", "ENTRY1")).Allowed);
		Assert.Null(Load("LoadEntry", "Helix,1,1.8,1.3,0.8,0.6", "Steel", "ENTRY1"));
		Assert.Null(Load("LoadEntry", "Helix,1,1.8,1.3,0.8,0.6,2|", "Steel", "ENTRY1"));
	}
}
