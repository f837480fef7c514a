namespace TrueMill_Calculator
{
    /// <summary>
    /// One Flutes|RampAngle pair of an ENTRY line.
    /// </summary>
    public struct FluteRampAng
    {
        public double Flutes;
        public double RampAngle;
    }
}
