namespace TrueMill_Calculator
{
    public enum eTMCalcIOUserAction { Undefine, Apply, Cancel };

    public enum eTMCalcInParameter { Diameter, Material, Flutes };

    public enum eTMCalcOutParameter { SpindleSFM, SpindleRPM, ToolEngagementAngle, Stepover, ChipThickness, FeedRate, Depth };

    /// <summary>
    /// How a host program drives the calculator: inputs before the window loads, the user's
    /// final action and the output values after it closes.
    /// </summary>
    public interface ITMCalcIO
    {
        void AllowUserConfirmation(bool bAllow);
        void UseCurrentDirectory(bool bUseCurDir);
        void InputValue(eTMCalcInParameter eInParam, string sValue);
        string OutputValue(eTMCalcOutParameter eOutParam);
        eTMCalcIOUserAction GetUserFinalAction();
    }
}
