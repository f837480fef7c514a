// Stand-in: a small replacement for the missing part of the AMS.Profile library (ProfileChangeType).
namespace AMS.Profile
{
	/// <summary>
	/// The kind of change that a Profile reports through its change events.
	/// </summary>
	public enum ProfileChangeType
	{
		Other
	}
}
