/*
 * Plain data record with public fields and no behavior beyond construction.
 */
namespace TrueMill_Calculator
{
	public class Entry
	{
		public string		Name;
		public bool			Allowed;

		// Tool limits
		public	double		D1, D2, D3, D4;
		public  FluteRampAng[] FluteRampAngArray;

		public Entry() { }
	}
}
