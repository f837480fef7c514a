using System.Runtime.InteropServices;

namespace New5Axis
{
    /// <summary>
    /// The area that rapid moves keep to: its type and its distance. The distance is kept in step
    /// with the cutting params' rapid clearance by MachParams.
    /// </summary>
    public class RapidAreaParams
    {
        public RapidAreaParams(RapidAreaParams param)
        {
            op_Assign(param);
        }

        /// <summary>
        /// With bUseDefaults the defaults for the units are set; otherwise every value stays 0.
        /// </summary>
        public RapidAreaParams(int scUnits, [MarshalAs(UnmanagedType.U1)] bool bUseDefaults)
        {
            m_scUnits = scUnits;
            if (bUseDefaults)
                RestoreDefaults();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public RapidAreaParams op_Assign(RapidAreaParams param)
        {
            if (param == this)
                return this;
            m_scUnits = param.m_scUnits;
            m_Type = param.m_Type;
            m_Distance = param.m_Distance;
            return this;
        }

        /// <summary>
        /// The distance matches the cutting params' default rapid clearance for the units.
        /// </summary>
        public void RestoreDefaults()
        {
            m_Type = RapidAreaTypes.PLANE;
            m_Distance = (m_scUnits == 0) ? 1.5 : 30.0;
        }

        public RapidAreaTypes Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public double Distance
        {
            get { return m_Distance; }
            set { m_Distance = value; }
        }

        private int m_scUnits;
        private RapidAreaTypes m_Type;
        private double m_Distance;
    }
}
