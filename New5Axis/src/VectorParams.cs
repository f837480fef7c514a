/*
 * Holds one set of tool-axis settings as plain fields behind pass-through properties, plus two
 * operations that reset or copy them all. The (units, IsSwarf) constructor stores both values
 * first, then calls RestoreDefaults. RestoreDefaults sets every other field, picks the snap
 * distance for the units, and for swarf finishes with InitSwarfParams. The copy constructor and
 * op_Assign copy all 39 fields one by one, so any field added later must be added both to
 * op_Assign and to RestoreDefaults. The units and the swarf flag have no setters; after
 * construction, only op_Assign and InitSwarfParams change them.
 */
using System.Runtime.InteropServices;

namespace New5Axis
{
    /// <summary>
    /// Tool-axis (vector) control settings: the tilt strategy and side tilt with their angles,
    /// the tilt lines and directions, and the advanced and lead-angle options. Lengths follow the
    /// units: 0 means inch, any other value metric.
    /// </summary>
    public class VectorParams
    {
        /// <summary>
        /// A null param throws NullReferenceException inside op_Assign, when its first field is
        /// read.
        /// </summary>
        public VectorParams(VectorParams param)
        {
            op_Assign(param);
        }

        /// <summary>
        /// Creates the defaults for the given units. With IsSwarf the swarf values are applied, and
        /// RestoreDefaults applies them again.
        /// </summary>
        public VectorParams(int scUnits, [MarshalAs(UnmanagedType.U1)] bool IsSwarf)
        {
            // Both values are stored before RestoreDefaults, which reads m_scUnits for the snap
            // distance and m_IsSwarf to decide on the swarf values.
            m_IsSwarf = IsSwarf;
            m_scUnits = scUnits;
            RestoreDefaults();
        }

        /// <summary>
        /// Called by the copy constructor, and callable directly to overwrite this object from
        /// another one.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public VectorParams op_Assign(VectorParams param)
        {
            // This is a reference comparison: assigning an object to itself returns at once, and
            // no field is copied.
            if (param == this)
                return this;
            // Because the units and swarf flag are copied too, a later RestoreDefaults on this
            // object uses the source's units and swarf choice.
            m_IsSwarf = param.m_IsSwarf;
            m_scUnits = param.m_scUnits;
            m_TiltStrategy = param.m_TiltStrategy;
            m_SideTilt = param.m_SideTilt;
            m_SideTiltAproximation = param.m_SideTiltAproximation;
            m_TiltThroughLines = param.m_TiltThroughLines;
            m_CurveTilt = param.m_CurveTilt;
            m_ExtAxis = param.m_ExtAxis;
            m_TiltPoleLimitFlag = param.m_TiltPoleLimitFlag;
            m_ToolAxisMeetTiltFlag = param.m_ToolAxisMeetTiltFlag;
            m_ReverseToolFlag = param.m_ReverseToolFlag;
            m_AlignToolAxisToPlanarSurfaceEdgesFlag = param.m_AlignToolAxisToPlanarSurfaceEdgesFlag;
            m_AllowFlipSideDirectionFlag = param.m_AllowFlipSideDirectionFlag;
            m_ImproveSideTiltForTwistedSurfacesFlag = param.m_ImproveSideTiltForTwistedSurfacesFlag;
            m_MaxAngleDeparture = param.m_MaxAngleDeparture;
            m_TiltLinesMaxSnapDistance = param.m_TiltLinesMaxSnapDistance;
            m_PctToolRadius = param.m_PctToolRadius;
            m_SideTiltAngle = param.m_SideTiltAngle;
            m_LagAngle = param.m_LagAngle;
            m_GlobalSideAngle = param.m_GlobalSideAngle;
            m_GlobalLeadAngle = param.m_GlobalLeadAngle;
            m_TiltAngle = param.m_TiltAngle;
            m_DampingDistance = param.m_DampingDistance;
            m_GradualLeadAngleChange = param.m_GradualLeadAngleChange;
            m_GradualSideAngleChange = param.m_GradualSideAngleChange;
            m_RuledSurfaceRadiusLimit = param.m_RuledSurfaceRadiusLimit;
            m_SideTiltFanningDistance = param.m_SideTiltFanningDistance;
            m_LeadAngleAtBladeStart = param.m_LeadAngleAtBladeStart;
            m_LeadAngleAtBladeEnd = param.m_LeadAngleAtBladeEnd;
            m_LeadAngleAtSplitterEnd = param.m_LeadAngleAtSplitterEnd;
            m_TiltLineX1 = param.m_TiltLineX1;
            m_TiltLineY1 = param.m_TiltLineY1;
            m_TiltLineZ1 = param.m_TiltLineZ1;
            m_TiltLineX2 = param.m_TiltLineX2;
            m_TiltLineY2 = param.m_TiltLineY2;
            m_TiltLineZ2 = param.m_TiltLineZ2;
            m_TiltUserDefinedDirectionX = param.m_TiltUserDefinedDirectionX;
            m_TiltUserDefinedDirectionY = param.m_TiltUserDefinedDirectionY;
            m_TiltUserDefinedDirectionZ = param.m_TiltUserDefinedDirectionZ;
            // Returns this, so the result can be used in a further assignment or call.
            return this;
        }

        /// <summary>
        /// Swarf milling tilts the tool relative to the cutting direction, its side following the
        /// surface iso direction.
        /// </summary>
        public void InitSwarfParams()
        {
            // Only these two settings change. SideTilt already holds this value after
            // RestoreDefaults, so that line matters only when InitSwarfParams is called on an
            // object whose side tilt was changed.
            m_TiltStrategy = TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR;
            m_SideTilt = SideTiltTypes.FOLLOW_SURF_ISO_DIR;
            // Setting the flag makes each later RestoreDefaults reapply these values; only
            // op_Assign from a non-swarf source clears it.
            m_IsSwarf = true;
        }

        /// <summary>
        /// Resets every setting for the current units; keeps m_scUnits and m_IsSwarf.
        /// </summary>
        public void RestoreDefaults()
        {
            // The enum defaults are written explicitly, so they do not depend on which member of
            // each enum has the value 0.
            m_TiltStrategy = TiltStrategyTypes.NO_TILT;
            m_SideTilt = SideTiltTypes.FOLLOW_SURF_ISO_DIR;
            m_SideTiltAproximation = SideTiltAproximationTypes.APPROXIMATE_BY_ONE_VECTOR;
            m_TiltThroughLines = TiltThroughLinesTypes.USE_ALL_LINES_WEIGHTED_BY_DISTANCE;
            m_CurveTilt = CurveTiltTypes.CLOSEST_PNT;
            m_ExtAxis = ExtAxisTypes.EXT_AXIS_Z;
            m_TiltPoleLimitFlag = false;
            m_ToolAxisMeetTiltFlag = false;
            m_ReverseToolFlag = false;
            m_AlignToolAxisToPlanarSurfaceEdgesFlag = false;
            m_AllowFlipSideDirectionFlag = false;
            m_ImproveSideTiltForTwistedSurfacesFlag = false;
            // 5.0 is the only nonzero default among the scalar settings from here down to
            // m_LeadAngleAtSplitterEnd.
            m_MaxAngleDeparture = 5.0;
            m_PctToolRadius = 0.0;
            m_SideTiltAngle = 0.0;
            m_LagAngle = 0.0;
            m_GlobalSideAngle = 0.0;
            m_GlobalLeadAngle = 0.0;
            m_TiltAngle = 0.0;
            m_DampingDistance = 0.0;
            m_GradualLeadAngleChange = 0.0;
            m_GradualSideAngleChange = 0.0;
            m_RuledSurfaceRadiusLimit = 0.0;
            m_SideTiltFanningDistance = 0.0;
            m_LeadAngleAtBladeStart = 0.0;
            m_LeadAngleAtBladeEnd = 0.0;
            m_LeadAngleAtSplitterEnd = 0.0;
            // The default tilt line points are (0,0,0) and (0,0,1), one unit apart along Z.
            m_TiltLineX1 = 0.0;
            m_TiltLineY1 = 0.0;
            m_TiltLineZ1 = 0.0;
            m_TiltLineX2 = 0.0;
            m_TiltLineY2 = 0.0;
            m_TiltLineZ2 = 1.0;
            // The user-defined direction defaults to (0,0,1), the +Z unit vector.
            m_TiltUserDefinedDirectionX = 0.0;
            m_TiltUserDefinedDirectionY = 0.0;
            m_TiltUserDefinedDirectionZ = 1.0;
            // Units 0 gives 1.0 and any other value gives 25.4; since 25.4 mm is one inch, both
            // are the same physical distance. The field is not rescaled later, because only its
            // setter and op_Assign write it after this.
            m_TiltLinesMaxSnapDistance = (m_scUnits == 0) ? 1.0 : 25.4;
            // Runs last so the swarf values override the plain defaults just set. For example,
            // TiltStrategy ends as RELATIVE_TO_CUTTING_DIR, not NO_TILT.
            if (m_IsSwarf)
                InitSwarfParams();
        }

        /// <summary>
        /// Each setter stores the value as given, with no range check or conversion.
        /// </summary>
        public TiltStrategyTypes TiltStrategy
        {
            get { return m_TiltStrategy; }
            set { m_TiltStrategy = value; }
        }
        public SideTiltTypes SideTilt
        {
            get { return m_SideTilt; }
            set { m_SideTilt = value; }
        }
        public SideTiltAproximationTypes SideTiltAproximation
        {
            get { return m_SideTiltAproximation; }
            set { m_SideTiltAproximation = value; }
        }
        public TiltThroughLinesTypes TiltThroughLines
        {
            get { return m_TiltThroughLines; }
            set { m_TiltThroughLines = value; }
        }
        public CurveTiltTypes CurveTilt
        {
            get { return m_CurveTilt; }
            set { m_CurveTilt = value; }
        }
        public ExtAxisTypes ExtAxis
        {
            get { return m_ExtAxis; }
            set { m_ExtAxis = value; }
        }
        /// <summary>
        /// MarshalAs U1 on the getter return and setter parameter marshals the bool as a one-byte
        /// value when it crosses to unmanaged code. All six flag properties use the same pattern.
        /// </summary>
        public bool TiltPoleLimitFlag
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_TiltPoleLimitFlag; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_TiltPoleLimitFlag = value; }
        }
        public bool ToolAxisMeetTiltFlag
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_ToolAxisMeetTiltFlag; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_ToolAxisMeetTiltFlag = value; }
        }
        public bool ReverseToolFlag
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_ReverseToolFlag; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_ReverseToolFlag = value; }
        }
        public bool AlignToolAxisToPlanarSurfaceEdgesFlag
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_AlignToolAxisToPlanarSurfaceEdgesFlag; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_AlignToolAxisToPlanarSurfaceEdgesFlag = value; }
        }
        public bool AllowFlipSideDirectionFlag
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_AllowFlipSideDirectionFlag; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_AllowFlipSideDirectionFlag = value; }
        }
        public bool ImproveSideTiltForTwistedSurfacesFlag
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_ImproveSideTiltForTwistedSurfacesFlag; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_ImproveSideTiltForTwistedSurfacesFlag = value; }
        }
        /// <summary>
        /// Defaults to 5.0; apart from this setter, only RestoreDefaults and op_Assign write the
        /// field.
        /// </summary>
        public double MaxAngleDeparture
        {
            get { return m_MaxAngleDeparture; }
            set { m_MaxAngleDeparture = value; }
        }
        /// <summary>
        /// Its default depends on the units, unlike the other scalar settings.
        /// </summary>
        public double TiltLinesMaxSnapDistance
        {
            get { return m_TiltLinesMaxSnapDistance; }
            set { m_TiltLinesMaxSnapDistance = value; }
        }
        public double PctToolRadius
        {
            get { return m_PctToolRadius; }
            set { m_PctToolRadius = value; }
        }
        public double SideTiltAngle
        {
            get { return m_SideTiltAngle; }
            set { m_SideTiltAngle = value; }
        }
        public double LagAngle
        {
            get { return m_LagAngle; }
            set { m_LagAngle = value; }
        }
        public double GlobalSideAngle
        {
            get { return m_GlobalSideAngle; }
            set { m_GlobalSideAngle = value; }
        }
        public double GlobalLeadAngle
        {
            get { return m_GlobalLeadAngle; }
            set { m_GlobalLeadAngle = value; }
        }
        public double TiltAngle
        {
            get { return m_TiltAngle; }
            set { m_TiltAngle = value; }
        }
        public double DampingDistance
        {
            get { return m_DampingDistance; }
            set { m_DampingDistance = value; }
        }
        public double GradualLeadAngleChange
        {
            get { return m_GradualLeadAngleChange; }
            set { m_GradualLeadAngleChange = value; }
        }
        public double GradualSideAngleChange
        {
            get { return m_GradualSideAngleChange; }
            set { m_GradualSideAngleChange = value; }
        }
        public double RuledSurfaceRadiusLimit
        {
            get { return m_RuledSurfaceRadiusLimit; }
            set { m_RuledSurfaceRadiusLimit = value; }
        }
        public double SideTiltFanningDistance
        {
            get { return m_SideTiltFanningDistance; }
            set { m_SideTiltFanningDistance = value; }
        }
        public double LeadAngleAtBladeStart
        {
            get { return m_LeadAngleAtBladeStart; }
            set { m_LeadAngleAtBladeStart = value; }
        }
        public double LeadAngleAtBladeEnd
        {
            get { return m_LeadAngleAtBladeEnd; }
            set { m_LeadAngleAtBladeEnd = value; }
        }
        public double LeadAngleAtSplitterEnd
        {
            get { return m_LeadAngleAtSplitterEnd; }
            set { m_LeadAngleAtSplitterEnd = value; }
        }
        /// <summary>
        /// The six coordinates X1 to Z1 and X2 to Z2 are each set alone with no check, so the two
        /// points may be equal.
        /// </summary>
        public double TiltLineX1
        {
            get { return m_TiltLineX1; }
            set { m_TiltLineX1 = value; }
        }
        public double TiltLineY1
        {
            get { return m_TiltLineY1; }
            set { m_TiltLineY1 = value; }
        }
        public double TiltLineZ1
        {
            get { return m_TiltLineZ1; }
            set { m_TiltLineZ1 = value; }
        }
        public double TiltLineX2
        {
            get { return m_TiltLineX2; }
            set { m_TiltLineX2 = value; }
        }
        public double TiltLineY2
        {
            get { return m_TiltLineY2; }
            set { m_TiltLineY2 = value; }
        }
        public double TiltLineZ2
        {
            get { return m_TiltLineZ2; }
            set { m_TiltLineZ2 = value; }
        }
        /// <summary>
        /// The three direction components are neither normalized nor checked, so a zero vector
        /// (0,0,0) is accepted.
        /// </summary>
        public double TiltUserDefinedDirectionX
        {
            get { return m_TiltUserDefinedDirectionX; }
            set { m_TiltUserDefinedDirectionX = value; }
        }
        public double TiltUserDefinedDirectionY
        {
            get { return m_TiltUserDefinedDirectionY; }
            set { m_TiltUserDefinedDirectionY = value; }
        }
        public double TiltUserDefinedDirectionZ
        {
            get { return m_TiltUserDefinedDirectionZ; }
            set { m_TiltUserDefinedDirectionZ = value; }
        }

        /// <summary>
        /// Set at construction; only op_Assign and InitSwarfParams change it afterwards.
        /// </summary>
        private bool m_IsSwarf;
        /// <summary>
        /// Read only by RestoreDefaults, for the snap distance, and copied by op_Assign.
        /// </summary>
        private int m_scUnits;
        /// <summary>
        /// Each field from here on is written only by its property, RestoreDefaults and op_Assign;
        /// the first two are also written by InitSwarfParams.
        /// </summary>
        private TiltStrategyTypes m_TiltStrategy;
        private SideTiltTypes m_SideTilt;
        private SideTiltAproximationTypes m_SideTiltAproximation;
        private TiltThroughLinesTypes m_TiltThroughLines;
        private CurveTiltTypes m_CurveTilt;
        private ExtAxisTypes m_ExtAxis;
        private bool m_TiltPoleLimitFlag;
        private bool m_ToolAxisMeetTiltFlag;
        private bool m_ReverseToolFlag;
        private bool m_AlignToolAxisToPlanarSurfaceEdgesFlag;
        private bool m_AllowFlipSideDirectionFlag;
        private bool m_ImproveSideTiltForTwistedSurfacesFlag;
        private double m_MaxAngleDeparture;
        private double m_TiltLinesMaxSnapDistance;
        private double m_PctToolRadius;
        private double m_SideTiltAngle;
        private double m_LagAngle;
        private double m_GlobalSideAngle;
        private double m_GlobalLeadAngle;
        private double m_TiltAngle;
        private double m_DampingDistance;
        private double m_GradualLeadAngleChange;
        private double m_GradualSideAngleChange;
        private double m_RuledSurfaceRadiusLimit;
        private double m_SideTiltFanningDistance;
        private double m_LeadAngleAtBladeStart;
        private double m_LeadAngleAtBladeEnd;
        private double m_LeadAngleAtSplitterEnd;
        private double m_TiltLineX1;
        private double m_TiltLineY1;
        private double m_TiltLineZ1;
        private double m_TiltLineX2;
        private double m_TiltLineY2;
        private double m_TiltLineZ2;
        private double m_TiltUserDefinedDirectionX;
        private double m_TiltUserDefinedDirectionY;
        private double m_TiltUserDefinedDirectionZ;
    }
}
