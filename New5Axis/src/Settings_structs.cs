/*
 * Holds five settings classes: start point, utility limits and smoothing, tool axis direction
 * limits, roughing options and roughing sorting options. Each stores its values in private fields
 * behind get/set properties, and each has a copy constructor, a RestoreDefaults method and an
 * op_Assign that copies field by field and returns the target. Every class except StartPointParams
 * also has a value-comparing op_Equality and an int flag word. In that word FlagsFromParams packs
 * the bools and FlagsToParams unpacks them. The word and the bools are not kept in step on their
 * own. Call FlagsFromParams after changing bools and before reading BoolFlags, and call
 * FlagsToParams after setting BoolFlags and before reading the bool properties.
 */
using System;
using System.Runtime.InteropServices;

namespace New5Axis
{
#region Classes

    /// <summary>
    /// Start point settings with no packed flag word: two enum choices, a use switch, an X/Y/Z
    /// position, a rotation angle and a shift value. All state is value-typed, so copying the
    /// fields gives a fully independent object.
    /// </summary>
    public class StartPointParams
    {
        /// <summary>
        /// Backing field for Use. It is false after the int constructor and after RestoreDefaults.
        /// </summary>
        private bool m_useStartPointParams;
        private StartPointSelectionTypes m_startPointSelectionType;
        private StartPointOffsetTypes m_StartPointOffsetType;
        private double m_startPositionX;
        private double m_startPositionY;
        private double m_startPositionZ;
        private double m_rotationAngle;
        private double m_shiftValue;

        // Construction

        public StartPointParams(StartPointParams param)
        {
            // Copies all eight fields. A null param throws NullReferenceException on this first
            // field access.
            m_useStartPointParams = param.m_useStartPointParams;
            m_startPointSelectionType = param.m_startPointSelectionType;
            m_StartPointOffsetType = param.m_StartPointOffsetType;
            m_startPositionX = param.m_startPositionX;
            m_startPositionY = param.m_startPositionY;
            m_startPositionZ = param.m_startPositionZ;
            m_rotationAngle = param.m_rotationAngle;
            m_shiftValue = param.m_shiftValue;
        }

        /// <summary>
        /// Sets the same values as RestoreDefaults. If a default changes, both places must change
        /// together, or new objects and reset objects will differ.
        /// </summary>
        public StartPointParams(int nUnits)
        {
            m_useStartPointParams = false;
            m_startPointSelectionType = StartPointSelectionTypes.SP_USE_POSITION;
            m_StartPointOffsetType = StartPointOffsetTypes.SP_SHIFT_BY_VAL;
            m_startPositionX = 0.0;
            m_startPositionY = 0.0;
            m_startPositionZ = 0.0;
            m_rotationAngle = 0.0;
            m_shiftValue = 0.0;
        }

        // Operations

        public StartPointParams op_Assign(StartPointParams param)
        {
            // Assigning an object to itself returns at once. Since every field is a value type,
            // copying would change nothing anyway. A null param passes this check and then throws
            // on the first field read below.
            if (ReferenceEquals(param, this))
            {
                return this;
            }
            m_useStartPointParams = param.m_useStartPointParams;
            m_startPointSelectionType = param.m_startPointSelectionType;
            m_StartPointOffsetType = param.m_StartPointOffsetType;
            m_startPositionX = param.m_startPositionX;
            m_startPositionY = param.m_startPositionY;
            m_startPositionZ = param.m_startPositionZ;
            m_rotationAngle = param.m_rotationAngle;
            m_shiftValue = param.m_shiftValue;
            // Returning this lets callers chain assignments in the style of an assignment
            // operator.
            return this;
        }

        // Access
        public bool Use
        {
            // U1 marshals the bool as a single byte in native interop instead of the default
            // four-byte Win32 BOOL. The same attribute pair is used on every bool property in this
            // document.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_useStartPointParams;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_useStartPointParams = value;
            }
        }

        //Type
        public StartPointSelectionTypes SelectionType
        {
            get
            {
                return m_startPointSelectionType;
            }
            set
            {
                m_startPointSelectionType = value;
            }
        }

        public StartPointOffsetTypes OffsetType
        {
            get
            {
                return m_StartPointOffsetType;
            }
            set
            {
                m_StartPointOffsetType = value;
            }
        }

        /// <summary>
        /// Gives the same values as the int constructor: not used, position selection,
        /// shift-by-value offset, and zero for all five doubles.
        /// </summary>
        public void RestoreDefaults()
        {
            m_useStartPointParams = false;
            m_startPointSelectionType = StartPointSelectionTypes.SP_USE_POSITION;
            m_StartPointOffsetType = StartPointOffsetTypes.SP_SHIFT_BY_VAL;
            m_startPositionX = 0.0;
            m_startPositionY = 0.0;
            m_startPositionZ = 0.0;
            m_rotationAngle = 0.0;
            m_shiftValue = 0.0;
        }

        /// <summary>
        /// The position components are stored exactly as given, with no range check or unit
        /// conversion, and the same holds for Y and Z.
        /// </summary>
        public double StartPositionX
        {
            get
            {
                return m_startPositionX;
            }
            set
            {
                m_startPositionX = value;
            }
        }

        public double StartPositionY
        {
            get
            {
                return m_startPositionY;
            }
            set
            {
                m_startPositionY = value;
            }
        }

        public double StartPositionZ
        {
            get
            {
                return m_startPositionZ;
            }
            set
            {
                m_startPositionZ = value;
            }
        }

        /// <summary>
        /// The angle is not normalised, so a value such as 370 is kept as 370.
        /// </summary>
        public double RotationAngle
        {
            get
            {
                return m_rotationAngle;
            }
            set
            {
                m_rotationAngle = value;
            }
        }

        public double ShiftValue
        {
            get
            {
                return m_shiftValue;
            }
            set
            {
                m_shiftValue = value;
            }
        }
    }

    /////////////////////////////////////
    /// UtilityParams class implementation
    /////////////////////////////////////

    public class UtilityParams
    {
        /// <summary>
        /// Packed as bit value 1 of m_boolFlags by FlagsFromParams.
        /// </summary>
        private bool m_setYAxisLimit;
        /// <summary>
        /// Packed as bit value 2 of m_boolFlags by FlagsFromParams.
        /// </summary>
        private bool m_smoothSurfaceNormals;
        private double m_minYAxisLimit;
        private double m_maxYAxisLimit;
        private double m_smoothingThreshold;

        /// <summary>
        /// Packed form of the two bools: bit value 1 is m_setYAxisLimit and bit value 2 is
        /// m_smoothSurfaceNormals. It changes only through FlagsFromParams or the BoolFlags setter.
        /// Setting a bool property leaves it stale.
        /// </summary>
        private int m_boolFlags;

        /// <summary>
        /// Units value copied from the source object. It is never read in this class.
        /// </summary>
        private int m_scUnits;
        // Construction

        public UtilityParams(int scUnits)
        {
            // Units are stored before RestoreDefaults runs. m_boolFlags is not set here and keeps
            // its field default of 0 until FlagsFromParams or BoolFlags changes it.
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        public unsafe UtilityParams(UtilityParams param)
        {
            // Only the decoded fields and the units value are copied. m_boolFlags keeps its
            // default of 0 in the new object, so call FlagsFromParams before reading BoolFlags
            // from a copy.
            m_scUnits = param.m_scUnits;
            m_setYAxisLimit = param.m_setYAxisLimit;
            m_smoothSurfaceNormals = param.m_smoothSurfaceNormals;
            m_minYAxisLimit = param.m_minYAxisLimit;
            m_maxYAxisLimit = param.m_maxYAxisLimit;
            m_smoothingThreshold = param.m_smoothingThreshold;
        }

        // Operations

        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(UtilityParams param)
        {
            bool retVal;

            // Compares exactly the five decoded fields; the flag word and the units value are
            // ignored, so objects with different BoolFlags can still be equal. The doubles use
            // exact ==, so 0.1 + 0.2 and 0.3 differ, and a NaN in any double makes the result
            // false even against itself. A null param throws NullReferenceException.
            if (m_setYAxisLimit == param.m_setYAxisLimit && m_smoothSurfaceNormals == param.m_smoothSurfaceNormals && m_minYAxisLimit == param.m_minYAxisLimit && m_maxYAxisLimit == param.m_maxYAxisLimit && m_smoothingThreshold == param.m_smoothingThreshold)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        public UtilityParams op_Assign(UtilityParams param)
        {
            // The equality test covers exactly the five fields copied below, so skipping the copy
            // when it is true changes nothing. This object's flag word and units value are never
            // overwritten. A null param throws in op_Equality.
            if (param.op_Equality(this))
            {
                return this;
            }
            m_setYAxisLimit = param.m_setYAxisLimit;
            m_smoothSurfaceNormals = param.m_smoothSurfaceNormals;
            m_minYAxisLimit = param.m_minYAxisLimit;
            m_maxYAxisLimit = param.m_maxYAxisLimit;
            m_smoothingThreshold = param.m_smoothingThreshold;
            return this;
        }

        /// <summary>
        /// Decodes only bit values 1 and 2, and all other bits are ignored. For example, a word of
        /// 6 gives 6 &amp; 1 = 0, so SetYAxisLimit is false, and 6 &amp; 2 = 2, so
        /// SmoothSurfaceNormals is true. The doubles are not touched.
        /// </summary>
        public void FlagsToParams()
        {
            m_setYAxisLimit = ((m_boolFlags & 1) != 0);
            m_smoothSurfaceNormals = ((m_boolFlags & 2) != 0);
        }

        public void FlagsFromParams()
        {
            // Rebuilding from zero drops any bit other than 1 and 2. A previous word of 7 with
            // both bools false becomes 0, and with both true it becomes 3.
            m_boolFlags = 0;
            if (true == m_setYAxisLimit)
            {
                m_boolFlags |= 1;
            }
            if (true == m_smoothSurfaceNormals)
            {
                m_boolFlags |= 2;
            }
        }

        /// <summary>
        /// Resets only the five decoded fields. The flag word and the units value keep their
        /// values, so call FlagsFromParams afterwards if the word must match the reset bools.
        /// </summary>
        public void RestoreDefaults()
        {
            m_setYAxisLimit = false;
            m_smoothSurfaceNormals = false;
            m_minYAxisLimit = 0.0;
            m_maxYAxisLimit = 0.0;
            m_smoothingThreshold = 0.0;
        }

        // Access

        public bool SetYAxisLimit
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_setYAxisLimit;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_setYAxisLimit = value;
            }
        }

        //smooth
        public bool SmoothSurfaceNormals
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_smoothSurfaceNormals;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_smoothSurfaceNormals = value;
            }
        }

        /// <summary>
        /// Minimum and maximum are stored independently, and neither setter compares one with the
        /// other.
        /// </summary>
        public double MinYAxisLimit
        {
            get
            {
                return m_minYAxisLimit;
            }
            set
            {
                m_minYAxisLimit = value;
            }
        }

        public double MaxYAxisLimit
        {
            get
            {
                return m_maxYAxisLimit;
            }
            set
            {
                m_maxYAxisLimit = value;
            }
        }

        public double SmoothingThreshold
        {
            get
            {
                return m_smoothingThreshold;
            }
            set
            {
                m_smoothingThreshold = value;
            }
        }

        /// <summary>
        /// Setting the word does not change SetYAxisLimit or SmoothSurfaceNormals until
        /// FlagsToParams runs.
        /// </summary>
        public int BoolFlags
        {
            get
            {
                return m_boolFlags;
            }
            set
            {
                m_boolFlags = value;
            }
        }
    }

    /////////////////////////////////////
    /// ToolAxisDirectionLimitsParams class implementation
    /////////////////////////////////////

    public class ToolAxisDirectionLimitsParams
    {
        /// <summary>
        /// Z_AXIS after construction or RestoreDefaults. It is stored outside the flag word.
        /// </summary>
        private ConeAxisTypes m_coneAxisType;
        private bool m_limitXZ;
        private bool m_limitYZ;
        private bool m_limitXY;
        /// <summary>
        /// Packed as bit value 8 of m_boolFlags by FlagsFromParams.
        /// </summary>
        private bool m_orthogonalAngle;

        /// <summary>
        /// Start and end angles for three planes and for the orthogonal case. The setters never
        /// check that a start is below its end.
        /// </summary>
        private double m_angleStartXY;
        private double m_angleEndXY;
        private double m_angleStartXZ;
        private double m_angleEndXZ;
        private double m_angleStartYZ;
        private double m_angleEndYZ;
        private double m_angleStartOrthogonal;
        private double m_angleEndOrthogonal;

        /// <summary>
        /// Packed form of the four bools: 1 is XY, 2 is XZ, 4 is YZ and 8 is the orthogonal flag.
        /// The cone axis type and the eight angles are not packed.
        /// </summary>
        private int m_boolFlags;

        /// <summary>
        /// Set from the constructor argument and carried into copies made by the copy constructor.
        /// op_Equality and op_Assign leave it out.
        /// </summary>
        private int m_scUnits;

        // Construction

        public ToolAxisDirectionLimitsParams(int scUnits)
        {
            // Units are stored first, then RestoreDefaults sets every setting field. The flag word
            // starts at its field default of 0.
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        public unsafe ToolAxisDirectionLimitsParams(ToolAxisDirectionLimitsParams param)
        {
            // The units value is copied. m_boolFlags is not copied and stays 0
            // in the new object.
            m_scUnits = param.m_scUnits;
            // The fields are copied in a different order from their declarations, but all thirteen
            // setting fields are covered.
            m_coneAxisType = param.m_coneAxisType;
            m_limitXY = param.m_limitXY;
            m_limitXZ = param.m_limitXZ;
            m_limitYZ = param.m_limitYZ;
            m_orthogonalAngle = param.m_orthogonalAngle;

            m_angleStartXY = param.m_angleStartXY;
            m_angleStartYZ = param.m_angleStartYZ;
            m_angleStartXZ = param.m_angleStartXZ;
            m_angleStartOrthogonal = param.m_angleStartOrthogonal;

            m_angleEndXY = param.m_angleEndXY;
            m_angleEndXZ = param.m_angleEndXZ;
            m_angleEndYZ = param.m_angleEndYZ;
            m_angleEndOrthogonal = param.m_angleEndOrthogonal;
        }

        // Operations

        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(ToolAxisDirectionLimitsParams param)
        {
            bool retVal;

            // Compares thirteen fields: the cone axis type, four bools and eight angles. The flag
            // word and units are excluded. The angles use exact ==, so a NaN angle makes the
            // result false even against the same object.
            if (m_coneAxisType == param.m_coneAxisType && m_limitXY == param.m_limitXY && m_limitYZ == param.m_limitYZ && m_limitXZ == param.m_limitXZ && m_orthogonalAngle == param.m_orthogonalAngle && m_angleStartXY == param.m_angleStartXY && m_angleStartXZ == param.m_angleStartXZ && m_angleStartYZ == param.m_angleStartYZ && m_angleStartOrthogonal == param.m_angleStartOrthogonal && m_angleEndXY == param.m_angleEndXY && m_angleEndYZ == param.m_angleEndYZ && m_angleEndXZ == param.m_angleEndXZ && m_angleEndOrthogonal == param.m_angleEndOrthogonal)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        public ToolAxisDirectionLimitsParams op_Assign(ToolAxisDirectionLimitsParams param)
        {
            // op_Equality checks exactly the thirteen fields copied below, so the early return
            // never skips a change. This object's flag word and units stay as they were. A null
            // param throws NullReferenceException.
            if (param.op_Equality(this))
            {
                return this;
            }
            m_coneAxisType = param.m_coneAxisType;
            m_limitXY = param.m_limitXY;
            m_limitXZ = param.m_limitXZ;
            m_limitYZ = param.m_limitYZ;
            m_orthogonalAngle = param.m_orthogonalAngle;

            m_angleStartXY = param.m_angleStartXY;
            m_angleStartYZ = param.m_angleStartYZ;
            m_angleStartXZ = param.m_angleStartXZ;
            m_angleStartOrthogonal = param.m_angleStartOrthogonal;

            m_angleEndXY = param.m_angleEndXY;
            m_angleEndXZ = param.m_angleEndXZ;
            m_angleEndYZ = param.m_angleEndYZ;
            m_angleEndOrthogonal = param.m_angleEndOrthogonal;

            return this;
        }

        /// <summary>
        /// Decodes bit values 1, 2, 4 and 8. Higher bits are ignored. For example, a word of 5 (4 +
        /// 1) sets XY and YZ to true and XZ and orthogonal to false. The cone type and angles are
        /// left alone.
        /// </summary>
        public void FlagsToParams()
        {
            m_limitXY = ((m_boolFlags & 1) != 0);
            m_limitXZ = ((m_boolFlags & 2) != 0);
            m_limitYZ = ((m_boolFlags & 4) != 0);
            m_orthogonalAngle = ((m_boolFlags & 8) != 0);

        }

        public void FlagsFromParams()
        {
            // Starts from zero, so the result holds only these four bits. Setting all four bools
            // gives 15.
            m_boolFlags = 0;
            if (true == m_limitXY)
            {
                m_boolFlags |= 1;
            }
            if (true == m_limitXZ)
            {
                m_boolFlags |= 2;
            }
            if (true == m_limitYZ)
            {
                m_boolFlags |= 4;
            }
            if (true == m_orthogonalAngle)
            {
                m_boolFlags |= 8;
            }
        }

        /// <summary>
        /// Resets the cone type, the bools and the angles, but not the flag word or units. Call
        /// FlagsFromParams afterwards if the word must reflect the cleared bools.
        /// </summary>
        public void RestoreDefaults()
        {
            m_coneAxisType = ConeAxisTypes.Z_AXIS;
            m_limitXY = false;
            m_limitYZ = false;
            m_limitXZ = false;
            m_orthogonalAngle = false;

            m_angleStartXY = 0.0;
            m_angleStartYZ = 0.0;
            m_angleStartXZ = 0.0;
            m_angleStartOrthogonal = 0.0;

            // The three plane ranges default to the full span from 0 to 360.
            m_angleEndXY = 360.0;
            m_angleEndXZ = 360.0;
            m_angleEndYZ = 360.0;
            // The orthogonal range defaults to an end of 180 rather than 360.
            m_angleEndOrthogonal = 180.0;
        }

        // Access

        public ConeAxisTypes ConeAxisType
        {
            get
            {
                return m_coneAxisType;
            }
            set
            {
                m_coneAxisType = value;
            }
        }

        /// <summary>
        /// Like the other limit flags, this setter changes only the bool. The packed word keeps its
        /// old bit until FlagsFromParams runs.
        /// </summary>
        public bool LimitFlagXZ
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_limitXZ;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_limitXZ = value;
            }
        }

        public bool LimitFlagYZ
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_limitYZ;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_limitYZ = value;
            }
        }

        public bool LimitFlagXY
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_limitXY;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_limitXY = value;
            }
        }

        public bool LimitFlagOrthogonalAngle
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_orthogonalAngle;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_orthogonalAngle = value;
            }
        }

        /// <summary>
        /// None of the angle setters check ranges or wrap values, so negative values and values
        /// above 360 are stored as given.
        /// </summary>
        public double AngleStartXY
        {
            get
            {
                return m_angleStartXY;
            }
            set
            {
                m_angleStartXY = value;
            }
        }

        public double AngleEndXY
        {
            get
            {
                return m_angleEndXY;
            }
            set
            {
                m_angleEndXY = value;
            }
        }

        public double AngleStartXZ
        {
            get
            {
                return m_angleStartXZ;
            }
            set
            {
                m_angleStartXZ = value;
            }
        }

        public double AngleEndXZ
        {
            get
            {
                return m_angleEndXZ;
            }
            set
            {
                m_angleEndXZ = value;
            }
        }

        public double AngleStartYZ
        {
            get
            {
                return m_angleStartYZ;
            }
            set
            {
                m_angleStartYZ = value;
            }
        }

        public double AngleEndYZ
        {
            get
            {
                return m_angleEndYZ;
            }
            set
            {
                m_angleEndYZ = value;
            }
        }

        public double AngleStartOrthogonal
        {
            get
            {
                return m_angleStartOrthogonal;
            }
            set
            {
                m_angleStartOrthogonal = value;
            }
        }

        public double AngleEndOrthogonal
        {
            get
            {
                return m_angleEndOrthogonal;
            }
            set
            {
                m_angleEndOrthogonal = value;
            }
        }

        /// <summary>
        /// Writing the word does not update the four limit bools until FlagsToParams is called.
        /// </summary>
        public int BoolFlags
        {
            get
            {
                return m_boolFlags;
            }
            set
            {
                m_boolFlags = value;
            }
        }
    }

    /// <summary>
    /// Eight roughing switches with a packed word. It has no units value, and unlike the other flag
    /// classes, the word takes part in copying, comparison, assignment and defaults.
    /// </summary>
    public class RoughingParams
    {
        private bool m_sortingOptions;
        private bool m_transformRotate;
        private bool m_areaRoughing;
        private bool m_depthCuts;
        private bool m_morphPocket;
        private bool m_plunge;
        private bool m_multiPasses;
        private bool m_stockDefinition;

        /// <summary>
        /// Bits are assigned in field declaration order: 1 sorting options, 2 transform rotate, 4
        /// area roughing, 8 depth cuts, 16 morph pocket, 32 plunge, 64 multi passes, 128 stock
        /// definition.
        /// </summary>
        private int m_boolFlags;

        // Construction

        public RoughingParams(RoughingParams param)
        {
            m_sortingOptions = param.m_sortingOptions;
            m_transformRotate = param.m_transformRotate;
            m_areaRoughing = param.m_areaRoughing;
            m_depthCuts = param.m_depthCuts;
            m_morphPocket = param.m_morphPocket;
            m_plunge = param.m_plunge;
            m_multiPasses = param.m_multiPasses;
            m_stockDefinition = param.m_stockDefinition;
            // The copy carries the flag word as well, so a copy reads the same BoolFlags as its
            // source without calling FlagsFromParams.
            m_boolFlags = param.m_boolFlags;
        }

        /// <summary>
        /// Matches RestoreDefaults. All bools are false and the word is 0, so word and bools agree
        /// from the start.
        /// </summary>
        public RoughingParams()
        {
            m_sortingOptions = false;
            m_transformRotate = false;
            m_areaRoughing = false;
            m_depthCuts = false;
            m_morphPocket = false;
            m_plunge = false;
            m_multiPasses = false;
            m_stockDefinition = false;
            m_boolFlags = 0;
        }

        // Operations

        public RoughingParams op_Assign(RoughingParams param)
        {
            // op_Equality covers all nine fields copied below, so skipping when it is true changes
            // nothing. A null param throws NullReferenceException.
            if (param.op_Equality(this))
            {
                return this;
            }
            m_sortingOptions = param.m_sortingOptions;
            m_transformRotate = param.m_transformRotate;
            m_areaRoughing = param.m_areaRoughing;
            m_depthCuts = param.m_depthCuts;
            m_morphPocket = param.m_morphPocket;
            m_plunge = param.m_plunge;
            m_multiPasses = param.m_multiPasses;
            m_stockDefinition = param.m_stockDefinition;
            m_boolFlags = param.m_boolFlags;
            return this;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(RoughingParams param)
        {
            bool retVal;

            // The flag word is part of the test. Two objects with the same bools compare unequal
            // if one word is stale, so call FlagsFromParams on both first when only the bools
            // should count.
            if (m_sortingOptions == param.m_sortingOptions && m_transformRotate == param.m_transformRotate && m_areaRoughing == param.m_areaRoughing && m_depthCuts == param.m_depthCuts && m_morphPocket == param.m_morphPocket && m_plunge == param.m_plunge && m_multiPasses == param.m_multiPasses && m_stockDefinition == param.m_stockDefinition && m_boolFlags == param.m_boolFlags)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        // Sorting Options flags

        public void FlagsToParams()
        {
            // Decodes the low eight bits and ignores higher ones. For example, a word of 80 (64 +
            // 16) sets MorphPocket and MultiPasses to true and the other six to false.
            m_sortingOptions = ((m_boolFlags & 1) != 0);
            m_transformRotate = ((m_boolFlags & 2) != 0);
            m_areaRoughing = ((m_boolFlags & 4) != 0);
            m_depthCuts = ((m_boolFlags & 8) != 0);

            m_morphPocket = ((m_boolFlags & 16) != 0);
            m_plunge = ((m_boolFlags & 32) != 0);
            m_multiPasses = ((m_boolFlags & 64) != 0);
            m_stockDefinition = ((m_boolFlags & 128) != 0);
        }

        public void FlagsFromParams()
        {
            // Rebuilt from zero, so only the eight known bits can be set. With every bool true the
            // word becomes 255.
            m_boolFlags = 0;
            if (true == m_sortingOptions)
            {
                m_boolFlags |= 1;
            }
            if (true == m_transformRotate)
            {
                m_boolFlags |= 2;
            }
            if (true == m_areaRoughing)
            {
                m_boolFlags |= 4;
            }
            if (true == m_depthCuts)
            {
                m_boolFlags |= 8;
            }
            if (true == m_morphPocket)
            {
                m_boolFlags |= 16;
            }
            if (true == m_plunge)
            {
                m_boolFlags |= 32;
            }
            if (true == m_multiPasses)
            {
                m_boolFlags |= 64;
            }
            if (true == m_stockDefinition)
            {
                m_boolFlags |= 128;
            }
        }

        /// <summary>
        /// Also clears the word, so after a reset the word and the bools agree, with everything
        /// off.
        /// </summary>
        public void RestoreDefaults()
        {
            m_sortingOptions = false;
            m_transformRotate = false;
            m_areaRoughing = false;
            m_depthCuts = false;
            m_morphPocket = false;
            m_plunge = false;
            m_multiPasses = false;
            m_stockDefinition = false;
            m_boolFlags = 0;
        }

        // Access

        public bool SortingOptions
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_sortingOptions;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_sortingOptions = value;
            }
        }

        public bool TransformRotate
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_transformRotate;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_transformRotate = value;
            }
        }

        public bool AreaRoughing
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_areaRoughing;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_areaRoughing = value;
            }
        }

        public bool DepthCuts
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_depthCuts;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_depthCuts = value;
            }
        }

        public bool MorphPocket
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_morphPocket;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_morphPocket = value;
            }
        }

        public bool Plunge
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_plunge;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_plunge = value;
            }
        }

        public bool MultiPasses
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_multiPasses;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_multiPasses = value;
            }
        }

        public bool StockDefinition
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_stockDefinition;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_stockDefinition = value;
            }
        }

        /// <summary>
        /// A direct write leaves the eight bools unchanged until FlagsToParams decodes it.
        /// </summary>
        public int BoolFlags
        {
            get
            {
                return m_boolFlags;
            }
            set
            {
                m_boolFlags = value;
            }
        }
    }

    /// <summary>
    /// Two sorting switches packed into a word, plus a reverse type enum that is stored separately
    /// and never packed.
    /// </summary>
    public class RoughingParamsSortingOptions
    {
        private bool m_reverseOrder;
        /// <summary>
        /// ST_REVERSE_PASSES after construction or RestoreDefaults. FlagsToParams and
        /// FlagsFromParams never touch it.
        /// </summary>
        private ReverseTpTypes m_reverseTpType;
        private bool m_connectSlicesByShortestDistance;

        /// <summary>
        /// Packed form of the two bools: 1 is reverse order and 2 is connect slices by shortest
        /// distance.
        /// </summary>
        private int m_boolFlags;


        /// <summary>
        /// The units value is copied to any copy.
        /// </summary>
        private int m_scUnits;

        public RoughingParamsSortingOptions(int scUnits)
        {
            // Units are stored, then RestoreDefaults sets the three settings. The word starts at
            // its field default of 0.
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        public unsafe RoughingParamsSortingOptions(RoughingParamsSortingOptions param)
        {
            // Units and the three settings are copied. The flag word is not, so a copy reports a
            // BoolFlags of 0 until FlagsFromParams runs on it.
            m_scUnits = param.m_scUnits;
            m_reverseTpType = param.m_reverseTpType;
            m_reverseOrder = param.m_reverseOrder;
            m_connectSlicesByShortestDistance = param.m_connectSlicesByShortestDistance;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(RoughingParamsSortingOptions param)
        {
            bool retVal;

            // Compares the two bools and the reverse type exactly. The packed word and the units value
            // are left out.
            if (m_reverseTpType == param.m_reverseTpType && m_reverseOrder == param.m_reverseOrder && m_connectSlicesByShortestDistance == param.m_connectSlicesByShortestDistance)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }
        public RoughingParamsSortingOptions op_Assign(RoughingParamsSortingOptions param)
        {
            // Because op_Equality compares exactly the three fields copied below, the early return
            // skips nothing. The units value and flag word of this object are kept. A null param
            // throws NullReferenceException.
            if (param.op_Equality(this))
            {
                return this;
            }
            m_reverseTpType = param.m_reverseTpType;
            m_reverseOrder = param.m_reverseOrder;
            m_connectSlicesByShortestDistance = param.m_connectSlicesByShortestDistance;
            return this;
        }

        public void FlagsToParams()
        {
            // For example, a word of 2 gives ReverseOrder false and
            // ConnectSlicesByShortestDistance true. Bits above 2 are ignored, and ReverseTpType
            // keeps its value.
            m_reverseOrder = ((m_boolFlags & 1) != 0);
            m_connectSlicesByShortestDistance = ((m_boolFlags & 2) != 0);
        }

        public void FlagsFromParams()
        {
            // Starts from zero, so the result is 0 to 3 and bits from an earlier BoolFlags write
            // are dropped.
            m_boolFlags = 0;
            if (true == m_reverseOrder)
            {
                m_boolFlags |= 1;
            }
            if (true == m_connectSlicesByShortestDistance)
            {
                m_boolFlags |= 2;
            }
        }

        public void RestoreDefaults()
        {
            // Resets the enum and both bools only. The flag word and units keep their values, so
            // call FlagsFromParams afterwards if the word must match.
            m_reverseTpType = ReverseTpTypes.ST_REVERSE_PASSES;
            m_reverseOrder = false;
            m_connectSlicesByShortestDistance = false;
        }

        //reverse
        public bool ReverseOrder
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_reverseOrder;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_reverseOrder = value;
            }
        }

        /// <summary>
        /// Any value of the enum type is accepted, including an integer cast that names no defined
        /// member.
        /// </summary>
        public ReverseTpTypes ReverseTpType
        {
            get
            {
                return m_reverseTpType;
            }
            set
            {
                m_reverseTpType = value;
            }
        }

        //sort slices
        public bool ConnectSlicesByShortestDistance
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_connectSlicesByShortestDistance;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_connectSlicesByShortestDistance = value;
            }
        }

        /// <summary>
        /// Writing the word has no effect on ReverseOrder or ConnectSlicesByShortestDistance until
        /// FlagsToParams runs.
        /// </summary>
        public int BoolFlags
        {
            get
            {
                return m_boolFlags;
            }
            set
            {
                m_boolFlags = value;
            }
        }
    }
#endregion
}
