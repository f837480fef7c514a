namespace TrueMill_Calculator
{
    /// <summary>
    /// A low, mid and high value of one recommendation.
    /// </summary>
    public struct lmh
    {
        public double low;
        public double mid;
        public double high;
    }
}
