/*
 * Calls Material's private static parsers by reflection on single text lines, checking the object
 * built from a valid line and that a short or malformed line gives null.
 */
using System.Reflection;
using TrueMill_Calculator;
using Xunit;

public class ToolFileTests
{
	static object Load(string method, params object[] args)
	{
		return typeof(Material).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
	}

	[Fact]
	public void DiameterRowsNeedTenNumbers()
	{
		// Ten numbers in the order diameter, SFM low/mid/high, angle low/mid/high, chip
		// low/mid/high; text after # is dropped.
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
		// The line holds a name, an allowed flag, four ratios, then flute|ramp-angle pairs; here
		// 4|2 is the second pair.
		Entry entry = (Entry)Load("LoadEntry", "Helix,1,1.8,1.3,0.8,0.6,2|3,4|2", "Steel", "ENTRY1");
		Assert.True(entry.Allowed);
		Assert.Equal(new[] { 1.8, 1.3, 0.8, 0.6 }, new[] { entry.D1, entry.D2, entry.D3, entry.D4 });
		Assert.Equal(4, entry.FluteRampAngArray[1].Flutes);
		Assert.Equal(2, entry.FluteRampAngArray[1].RampAngle);
		Assert.False(((Entry)Load("LoadEntry", "Helix,0,1.8,1.3,0.8,0.6,2|3", "Steel", "ENTRY1")).Allowed);
		Assert.Null(Load("LoadEntry", "Helix,1,1.8,1.3,0.8,0.6", "Steel", "ENTRY1"));
		// A pair with no ramp angle rejects the whole line.
		Assert.Null(Load("LoadEntry", "Helix,1,1.8,1.3,0.8,0.6,2|", "Steel", "ENTRY1"));
	}
}
