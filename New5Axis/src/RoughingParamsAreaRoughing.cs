namespace New5Axis
{
    ///<summary>
    /// <para>The RoughingParamsAreaRoughing class consists of parameters required for Area Roughing.</para>
    /// </summary>
    public class RoughingParamsAreaRoughing
    {
        /// <summary>
        /// The copy constructor, op_Equality, op_Inequality, op_Assign and RestoreDefaults each
        /// list the fields by hand. A new field must be added to each of them.
        /// </summary>
        private RotaryAxisAroundTypes m_rotaryAxisAroundType;
        private RoughingTypes m_roughingType;
        private AreaTypes m_areaType;
        private CuttingMethodTypes m_cuttingMethodType;
        private UsageStageTypes m_usageStageType;
        private SectionMachModeTypes m_sectionMachModeType;
        private TrimCutsMethodTypes m_trimCutsMethodType;
        private double m_rotationAxisDirectionX;
        private double m_rotationAxisDirectionY;
        private double m_rotationAxisDirectionZ;
        private double m_rotationAxisBasePointX;
        private double m_rotationAxisBasePointY;
        private double m_rotationAxisBasePointZ;
        private double m_maxStepover;
        private uint m_numberOfCuts;
        private bool m_alternateDirection;
        private double m_continueAtStart;
        private double m_continueAtEnd;
        private bool m_depthCuts;
        private int m_depthCutsNumber;
        private double m_depthCutsSpacing;
        private double m_depthCutsStartHeight;
        private bool m_trimCuts;
        private double m_lengthTrimmingPercent;
        private bool m_smoothingAboveSplitter;
        /// <summary>
        /// This is a packed copy of the four check-box booleans. It only changes through the
        /// BoolFlags setter or FlagsFromParams, and the booleans only change from it through
        /// FlagsToParams. Nothing keeps the two forms in step automatically.
        /// </summary>
        private int m_boolFlags;
        /// <summary>
        /// The unit system; RestoreDefaults reads it.
        /// </summary>
        private int m_scUnits;
        

        public RoughingParamsAreaRoughing(int scUnits)
        {
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        ///<summary>
        /// <para>Copy constructor of the RoughingParamsAreaRoughing class.</para>
        /// <returns>Copied RoughingParamsAreaRoughing</returns>
        /// <para><b>Example:</b> RoughingParamsAreaRoughing newParam = new RoughingParamsAreaRoughing(param);</para>
        /// </summary>
        unsafe public RoughingParamsAreaRoughing(RoughingParamsAreaRoughing param)
        {
            // The units value is copied from the source.
            // m_boolFlags is not copied and keeps its default of 0 in the new object.
            m_scUnits = param.m_scUnits;
            m_rotaryAxisAroundType = param.m_rotaryAxisAroundType;
            m_roughingType = param.m_roughingType;
            m_areaType = param.m_areaType;
            m_cuttingMethodType = param.m_cuttingMethodType;
            m_usageStageType = param.m_usageStageType;
            m_sectionMachModeType = param.m_sectionMachModeType;
            m_trimCutsMethodType = param.m_trimCutsMethodType;
            m_rotationAxisDirectionX = param.m_rotationAxisDirectionX;
            m_rotationAxisDirectionY = param.m_rotationAxisDirectionY;
            m_rotationAxisDirectionZ = param.m_rotationAxisDirectionZ;
            m_rotationAxisBasePointX = param.m_rotationAxisBasePointX;
            m_rotationAxisBasePointY = param.m_rotationAxisBasePointY;
            m_rotationAxisBasePointZ = param.m_rotationAxisBasePointZ;
            m_maxStepover = param.m_maxStepover;
            m_numberOfCuts = param.m_numberOfCuts;
            m_alternateDirection = param.m_alternateDirection;
            m_continueAtStart = param.m_continueAtStart;
            m_continueAtEnd = param.m_continueAtEnd;
            m_depthCuts = param.m_depthCuts;
            m_depthCutsNumber = param.m_depthCutsNumber;
            m_depthCutsSpacing = param.m_depthCutsSpacing;
            m_depthCutsStartHeight = param.m_depthCutsStartHeight;
            m_trimCuts = param.m_trimCuts;
            m_lengthTrimmingPercent = param.m_lengthTrimmingPercent;
            m_smoothingAboveSplitter = param.m_smoothingAboveSplitter;
        }

        /// <summary>
        ///	<para>Determines if the calling RoughingParamsAreaRoughing object is equal to another RoughingParamsAreaRoughing object.</para>
        /// </summary>
        /// <returns>Returns True if the objects have the same data members and False if they are not.</returns>
        /// <para><b> Example:</b> bEqual = param1.op_Equality(param2);</para>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool op_Equality(RoughingParamsAreaRoughing param)
        {
            // Exact == is used on the doubles, so values that differ only by rounding count as
            // unequal. BoolFlags and the units value are not compared. Two objects whose packed
            // flags differ but whose booleans match are equal.
            if (RotaryAxisAroundType == param.RotaryAxisAroundType &&
                RoughingType == param.RoughingType &&
                AreaType == param.AreaType &&
                CuttingMethodType == param.CuttingMethodType &&
                UsageStageType == param.UsageStageType &&
                SectionMachModeType == param.SectionMachModeType &&
                TrimCutsMethodType == param.TrimCutsMethodType &&
                RotationAxisDirectionX == param.RotationAxisDirectionX &&
                RotationAxisDirectionY == param.RotationAxisDirectionY &&
                RotationAxisDirectionZ == param.RotationAxisDirectionZ &&
                RotationAxisBasePointX == param.RotationAxisBasePointX &&
                RotationAxisBasePointY == param.RotationAxisBasePointY &&
                RotationAxisBasePointZ == param.RotationAxisBasePointZ &&
                MaxStepover == param.MaxStepover &&
                NumberOfCuts == param.NumberOfCuts &&
                AlternateDirection == param.AlternateDirection &&
                ContinueAtStart == param.ContinueAtStart &&
                ContinueAtEnd == param.ContinueAtEnd &&
                DepthCuts == param.DepthCuts &&
                DepthCutsNumber == param.DepthCutsNumber &&
                DepthCutsSpacing == param.DepthCutsSpacing &&
                DepthCutsStartHeight == param.DepthCutsStartHeight &&
                TrimCuts == param.TrimCuts &&
                LengthTrimmingPercent == param.LengthTrimmingPercent &&
                SmoothingAboveSplitter == param.SmoothingAboveSplitter )
                return (true);
            else
                return (false);
        }
        /// <summary>
        ///	<para>Determines if the calling RoughingParamsAreaRoughing object is not equal to another RoughingParamsAreaRoughing object.</para>
        /// </summary>
        /// <returns>Returns True if the objects do not have the same data members and False if they are the same.</returns>
        /// <para><b> Example:</b> bNotEqual = param1.op_Inequality(param2);</para>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool op_Inequality(RoughingParamsAreaRoughing param)
        {
            // This is the full negation of op_Equality, repeated by hand. Keep both condition
            // lists identical.
            if (RotaryAxisAroundType == param.RotaryAxisAroundType &&
                RoughingType == param.RoughingType &&
                AreaType == param.AreaType &&
                CuttingMethodType == param.CuttingMethodType &&
                UsageStageType == param.UsageStageType &&
                SectionMachModeType == param.SectionMachModeType &&
                TrimCutsMethodType == param.TrimCutsMethodType &&
                RotationAxisDirectionX == param.RotationAxisDirectionX &&
                RotationAxisDirectionY == param.RotationAxisDirectionY &&
                RotationAxisDirectionZ == param.RotationAxisDirectionZ &&
                RotationAxisBasePointX == param.RotationAxisBasePointX &&
                RotationAxisBasePointY == param.RotationAxisBasePointY &&
                RotationAxisBasePointZ == param.RotationAxisBasePointZ &&
                MaxStepover == param.MaxStepover &&
                NumberOfCuts == param.NumberOfCuts &&
                AlternateDirection == param.AlternateDirection &&
                ContinueAtStart == param.ContinueAtStart &&
                ContinueAtEnd == param.ContinueAtEnd &&
                DepthCuts == param.DepthCuts &&
                DepthCutsNumber == param.DepthCutsNumber &&
                DepthCutsSpacing == param.DepthCutsSpacing &&
                DepthCutsStartHeight == param.DepthCutsStartHeight &&
                TrimCuts == param.TrimCuts &&
                LengthTrimmingPercent == param.LengthTrimmingPercent &&
                SmoothingAboveSplitter == param.SmoothingAboveSplitter )
                return (false);
            else
                return (true);
        }
        /// <summary>
        ///	<para>Sets the calling RoughingParamsAreaRoughing object equal to another RoughingParamsAreaRoughing object.</para>
        /// <returns>Returns the calling object</returns>
        /// </summary>
        /// <para><b> Example:</b> param3.op_Assign(param1);</para>
        public RoughingParamsAreaRoughing op_Assign(RoughingParamsAreaRoughing param)
        {
            // When the objects already compare equal, the method returns without writing anything,
            // which also covers self-assignment. A null param throws NullReferenceException before
            // any field changes.
            if (param.op_Equality(this))
                return (this);

            // The units value and m_boolFlags are not assigned, so the target keeps its own
            // values for both.
            m_rotaryAxisAroundType = param.m_rotaryAxisAroundType;
            m_roughingType = param.m_roughingType;
            m_areaType = param.m_areaType;
            m_cuttingMethodType = param.m_cuttingMethodType;
            m_usageStageType = param.m_usageStageType;
            m_sectionMachModeType = param.m_sectionMachModeType;
            m_trimCutsMethodType = param.m_trimCutsMethodType;
            m_rotationAxisDirectionX = param.m_rotationAxisDirectionX;
            m_rotationAxisDirectionY = param.m_rotationAxisDirectionY;
            m_rotationAxisDirectionZ = param.m_rotationAxisDirectionZ;
            m_rotationAxisBasePointX = param.m_rotationAxisBasePointX;
            m_rotationAxisBasePointY = param.m_rotationAxisBasePointY;
            m_rotationAxisBasePointZ = param.m_rotationAxisBasePointZ;
            m_maxStepover = param.m_maxStepover;
            m_numberOfCuts = param.m_numberOfCuts;
            m_alternateDirection = param.m_alternateDirection;
            m_continueAtStart = param.m_continueAtStart;
            m_continueAtEnd = param.m_continueAtEnd;
            m_depthCuts = param.m_depthCuts;
            m_depthCutsNumber = param.m_depthCutsNumber;
            m_depthCutsSpacing = param.m_depthCutsSpacing;
            m_depthCutsStartHeight = param.m_depthCutsStartHeight;
            m_trimCuts = param.m_trimCuts;
            m_lengthTrimmingPercent = param.m_lengthTrimmingPercent;
            m_smoothingAboveSplitter = param.m_smoothingAboveSplitter;
            return (this);
        }
        ///<summary>
        /// <para>Sets the AlternateDirection, DepthCuts, TrimCuts and SmoothingAboveSplitter booleans from BoolFlags.</para>
        /// <para><b>Example:</b> param.FlagsToParams();</para>
        /// </summary>
        public void FlagsToParams()
        {
            // Bit layout: 0x1 is AlternateDirection, 0x2 is DepthCuts, 0x4 is TrimCuts and 0x8 is
            // SmoothingAboveSplitter. Higher bits are ignored. For example, flags 0x5 set
            // AlternateDirection and TrimCuts to true and the other two to false.
            m_alternateDirection = (m_boolFlags & 0x1) != 0;
            m_depthCuts = (m_boolFlags & 0x2) != 0;
            m_trimCuts = (m_boolFlags & 0x4) != 0;
            m_smoothingAboveSplitter = (m_boolFlags & 0x8) != 0;
        }

        ///<summary>
        /// <para>Sets BoolFlags from the AlternateDirection, DepthCuts, TrimCuts and SmoothingAboveSplitter booleans.</para>
        /// <para><b>Example:</b> param.FlagsFromParams();</para>
        /// </summary>
        public void FlagsFromParams()
        {
            // Clearing first makes the result depend only on the four booleans. Bits set earlier
            // through BoolFlags, including any above 0x8, are dropped. With all four booleans true
            // the result is 0xF, which is 15.
            m_boolFlags = 0;

            // These bit values must stay identical to the masks in FlagsToParams, or a round trip
            // would move options between check boxes.
            if (m_alternateDirection)
                m_boolFlags |= 0x1;
            if (m_depthCuts)
                m_boolFlags |= 0x2;
            if (m_trimCuts)
                m_boolFlags |= 0x4;
            if (m_smoothingAboveSplitter)
                m_boolFlags |= 0x8;
        }

        ///<summary>
        /// <para>Sets all of the parameters back to the defaults.</para>
        /// <para><b>Example:</b> param.RestoreDefaults();</para>
        /// </summary>
        unsafe public void RestoreDefaults()
        {
            // m_boolFlags is not reset here. Call FlagsFromParams afterwards if the packed form
            // must match the restored booleans.
            m_rotaryAxisAroundType = RotaryAxisAroundTypes.RAA_AxisX;
            m_roughingType = RoughingTypes.RT_REVOLVED_FLOOR;
            m_areaType = AreaTypes.AT_COMPLETE;
            m_cuttingMethodType = CuttingMethodTypes.CM_ZIG_ZAG_CLIMB_ONLY;
            m_usageStageType = UsageStageTypes.USE_BEFORE_TILTING;
            m_sectionMachModeType = SectionMachModeTypes.SMM_USE_STEPOVER;
            m_trimCutsMethodType = TrimCutsMethodTypes.TC_BY_CUT_LEN_PERCENTAGE;
            m_rotationAxisDirectionX = 0;
            m_rotationAxisDirectionY = 0;
            m_rotationAxisDirectionZ = 1;
            m_rotationAxisBasePointX = 0;
            m_rotationAxisBasePointY = 0;
            m_rotationAxisBasePointZ = 0;
            // NumberOfCuts defaults to 3.
            m_numberOfCuts = 3;
            m_alternateDirection = false;
            m_continueAtStart = 0;
            m_continueAtEnd = 0;
            m_depthCuts = false;
            // Depth cuts are off by default, with 0 cuts, 0 spacing and a start height of 0.
            m_depthCutsNumber = 0;
            m_depthCutsSpacing = 0;
            m_depthCutsStartHeight = 0;
            m_trimCuts = false;
            // LengthTrimmingPercent defaults to 2, on the 0 to 100 percent scale.
            m_lengthTrimmingPercent = 2;
            m_smoothingAboveSplitter = false;
            // it is defined as <int> C type, so <byte> size in C# wrapper is not allowed here
            if ( m_scUnits == 0 )
                m_maxStepover = 0.05;
            else
                m_maxStepover = 1.0f;
        }

        
        ///<summary>
        /// <para>This parameter is only enabled when RotaryAxisAroundType parameter is set to <b>RAA_CSYS</b>.</para>
        /// <para>It is the Orientation of the coordinate systems (3D planes as per Define Plane with XC, YC, and ZC values, but with Mirror and Dogleg settings as on the Machine tool) around which to rotate.</para>
        /// <para>More than one can be selected by repeatedly using Edit, Selection, ADD in the Toolpath, but this completely stops Toolpath Selection!</para>
        /// <para>The values for RotaryAxisAroundType are as follows:</para>
        /// <para><b>RAA_AxisX</b> - rotate machine around X axis</para>
        /// <para><b>RAA_AxisY</b> - rotate machine around Y axis</para>
        /// <para><b>RAA_AxisZ</b> - rotate machine around Z axis</para>
        /// <para><b>RAA_UserViewPlane</b> - rotate machine around the axis going through the basepoint of the rotation axis where one rotation axis is perpendicular to the current viewplane(XZ, XY or YZ)</para>
        /// <para><b>RAA_UserAxis</b> - rotate around user-defined axis</para>
        /// <para><b>RAA_CSYS</b> - rotate around coordinate systems</para>
        /// </summary>
        
        public RotaryAxisAroundTypes RotaryAxisAroundType
        {
            get
            {
                return ( m_rotaryAxisAroundType );
            }
            // Like the other setters in this class, this one stores the value without checking it
            // against the other fields.
            set { m_rotaryAxisAroundType = value; }
        }

        ///<summary>
        /// <para>This is the shape of the part around the axis that the toolpaths go around.</para>
        /// <para>Values are:</para>
        /// <para><b>RT_REVOLVED_FLOOR</b> - Revolved Floor</para>
        /// <para><b>RT_REVOLVED_SPLITTER</b> - Revolved Splitter</para>
        /// <para><b>RT_MAX_VERTICAL_SPLITTER</b> - Vertical Splitter Shape</para>
        /// <para><b>RT_MIN_VERTICAL_SPLITTER</b> - Max Vertical Splitter</para>
        /// </summary>

        public RoughingTypes RoughingType
        {
            get
            {
                return ( m_roughingType );
            }
            set { m_roughingType = value; }
        }

        ///<summary>
        /// <para>This is the area that the toolpaths are cut within.</para>
        /// <para><b>AT_COMPLETE</b> - Complete</para>
        /// <para><b>AT_POSITIVE_AXIS_ONLY</b> - Positive Axis Only</para>
        /// <para><b>AT_NEGATIVE_AXIS_ONLY</b> - Negative Axis Only</para>
        /// <para><b>AT_FINISH_PROFILE</b> - Finish Profile</para>
        /// </summary>

        public AreaTypes AreaType
        {
            get
            {
                return ( m_areaType );
            }
            set { m_areaType = value; }
        }

        ///<summary>
        /// <para>This is the Surface Finish of Cutting close to angles in the Part.</para>
        /// <para><b>CM_ZIG_ZAG_CLIMB_ONLY</b> - Zig Zag Climb Only</para>
        /// <para><b>CM_ZIG_ZAG_ON_FLAT_AREAS</b> - Zig Zag on Flat Areas</para>
        /// </summary>

        public CuttingMethodTypes CuttingMethodType
        {
            get
            {
                return ( m_cuttingMethodType );
            }
            set { m_cuttingMethodType = value; }
        }

        ///<summary>
        /// <para>These options determine where the toolpaths are being cut.</para>
        /// <para><b>USE_BEFORE_TILTING</b> - Use before Tilting</para>
        /// <para><b>USE_AFTER_TILTING</b> - Use after Tilting</para>
        /// </summary>

        public UsageStageTypes UsageStageType
        {
            get
            {
                return ( m_usageStageType );
            }
            set { m_usageStageType = value; }
        }

        ///<summary>
        /// <para>These options determine the amount and direction that the toolpaths are stepping over each other.</para>
        /// <para><b>SMM_USE_STEPOVER</b> - Maximum Stepover</para>
        /// <para><b>SMM_USE_TOLERANCE</b> - Tolerance</para>
        /// </summary>

        public SectionMachModeTypes SectionMachModeType
        {
            get
            {
                return ( m_sectionMachModeType );
            }
            set { m_sectionMachModeType = value; }
        }

        ///<summary>
        /// <para>This method determines the distance that the Area toolpaths are trimmed around any sharp corners.</para>
        /// <para><b>TC_BY_CUT_LEN_PERCENTAGE</b> - By Cut Length %</para>
        /// <para><b>TC_BY_SPECIFIED_LENGTH</b> - By Specified Length</para>
        /// </summary>

        public TrimCutsMethodTypes TrimCutsMethodType
        {
            get
            {
                return ( m_trimCutsMethodType );
            }
            set { m_trimCutsMethodType = value; }
        }

        ///<summary>
        /// <para>This allows you to enter your own specific axis of rotation.</para>
        /// <para>This parameter can only be entered if the 'RotaryAxisAroundType' is set to <b>RAA_UserAxis</b>.</para>
        /// </summary>

        public double RotationAxisDirectionX
        {
            get
            {
                return ( m_rotationAxisDirectionX );
            }
            // The axis components are stored as given. They are not normalised, and a zero vector
            // is accepted.
            set { m_rotationAxisDirectionX = value; }
        }

        ///<summary>
        /// <para>This allows you to enter your own specific axis of rotation.</para>
        /// <para>This parameter can only be entered if the 'RotaryAxisAroundType' is set to <b>RAA_UserAxis</b>.</para>
        /// </summary>

        public double RotationAxisDirectionY
        {
            get
            {
                return ( m_rotationAxisDirectionY );
            }
            set { m_rotationAxisDirectionY = value; }
        }

        ///<summary>
        /// <para>This allows you to enter your own specific axis of rotation.</para>
        /// <para>This parameter can only be entered if the 'RotaryAxisAroundType' is set to <b>RAA_UserAxis</b>.</para>
        /// </summary>

        public double RotationAxisDirectionZ
        {
            get
            {
                return ( m_rotationAxisDirectionZ );
            }
            set { m_rotationAxisDirectionZ = value; }
        }

        ///<summary>
        /// <para>This allows you to enter your own specific axis of rotation.</para>
        /// <para>This parameter can only be entered if the 'RotaryAxisAroundType' is set to <b>RAA_UserAxis</b>.</para>
        /// </summary>

        public double RotationAxisBasePointX
        {
            get
            {
                return ( m_rotationAxisBasePointX );
            }
            set { m_rotationAxisBasePointX = value; }
        }

        ///<summary>
        /// <para>This allows you to enter your own specific axis of rotation.</para>
        /// <para>This parameter can only be entered if the 'RotaryAxisAroundType' is set to <b>RAA_UserAxis</b>.</para>
        /// </summary>

        public double RotationAxisBasePointY
        {
            get
            {
                return ( m_rotationAxisBasePointY );
            }
            set { m_rotationAxisBasePointY = value; }
        }

        ///<summary>
        /// <para>This allows you to enter your own specific axis of rotation.</para>
        /// <para>This parameter can only be entered if the 'RotaryAxisAroundType' is set to <b>RAA_UserAxis</b>.</para>
        /// </summary>

        public double RotationAxisBasePointZ
        {
            get
            {
                return ( m_rotationAxisBasePointZ );
            }
            set { m_rotationAxisBasePointZ = value; }
        }

        ///<summary>
        /// <para>This is the maximum stepover between the toolpath cuts.</para>
        /// <para>A value of 0.05 is default for inches. A value of 1.0 is default for millimeters.</para>
        /// </summary>
        public double MaxStepover
        {
            get
            {
                return ( m_maxStepover );
            }
            // MaxStepover is not rescaled when the unit system changes. Only RestoreDefaults picks
            // a value from the units.
            set { m_maxStepover = value; }
        }

        ///<summary>
        /// <para>This allows you to set the amount of cuts in the toolpath.</para>
        /// </summary>

        public uint NumberOfCuts
        {
            get
            {
                return ( m_numberOfCuts );
            }
            // Because the type is uint, negative counts cannot be stored. 0 is accepted.
            set { m_numberOfCuts = value; }
        }

        ///<summary>
        /// <para>This parameter determines the rotation direction of toolpaths (clockwise or counterclockwise).</para>
        /// <para>To select or deselect the check box, click the <b>AlternateDirection</b> property.</para>
        /// </summary>
        public bool AlternateDirection
        {
            // U1 marshals the bool as a single byte for native callers. The other bool properties
            // use the same attribute.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return ( m_alternateDirection );
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { m_alternateDirection = value; }
        }

        ///<summary>
        /// <para>This parameter can be used to skip toolpaths when roughing wide thick parts.</para>
        /// <para>Use 'Continue at Start' to set the distance from the start that the toolpath will continue.</para>
        /// <para>The valid range is between 0.0 and 100000000.0</para>
        /// </summary>
        public double ContinueAtStart
        {
            get
            {
                return ( m_continueAtStart );
            }
            // No range check is applied here; the documented 0.0 to 100000000.0 range is not
            // enforced by this setter.
            set { m_continueAtStart = value; }
        }

        ///<summary>
        /// <para>This parameter can be used to skip toolpaths when roughing wide thick parts.</para>
        /// <para>Use 'Continue at End' to set the distance from the end that the toolpath will continue.</para>
        /// <para>The valid range is between 0.0 and 100000000.0</para>
        /// </summary>
        public double ContinueAtEnd
        {
            get
            {
                return ( m_continueAtEnd );
            }
            set { m_continueAtEnd = value; }
        }

        ///<summary>
        /// <para>This check box activates or deactivates the limits for the Depth Cuts settings.</para>
        /// <para>To select or deselect the check box, click the <b>DepthCuts</b> property.</para>
        /// </summary>
        public bool DepthCuts
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return ( m_depthCuts );
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { m_depthCuts = value; }
        }

        ///<summary>
        /// <para>If you want to apply Depth Cuts, enter the number of depth cuts.</para>
        /// <para>Valid entries are equal to or greater than 0 (for no cuts other than the default surface cut) and up to 999.</para>
        /// </summary>

        public int DepthCutsNumber
        {
            get
            {
                return ( m_depthCutsNumber );
            }
            // This is an int with no check, so values outside the documented 0 to 999 range,
            // including negatives, are stored as given.
            set { m_depthCutsNumber = value; }
        }

        ///<summary>
        /// <para>This parameter determines the distance between each depth cut cycle.</para>
        /// <para>The valid range is between 0.0 and 100000000.0</para>
        /// </summary>
        public double DepthCutsSpacing
        {
            get
            {
                return ( m_depthCutsSpacing );
            }
            set { m_depthCutsSpacing = value; }
        }

        ///<summary>
        /// <para>Height in the axis direction that the first depth cut will be taken.</para>
        /// </summary>
        public double DepthCutsStartHeight
        {
            get
            {
                return ( m_depthCutsStartHeight );
            }
            set { m_depthCutsStartHeight = value; }
        }

        ///<summary>
        /// <para>This check box activates or deactivates the limits for the Trim Cuts settings.</para>
        /// <para>To select or deselect the check box, click the <b>TrimCuts</b> property.</para>
        /// </summary>
        public bool TrimCuts
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return ( m_trimCuts );
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { m_trimCuts = value; }
        }

        ///<summary>
        /// <para>This parameter determines the percent of cut length trimmed by the toolpath.</para>
        /// <para>The valid range is between 0.0 and 100.0</para>
        /// </summary>
        public double LengthTrimmingPercent
        {
            get
            {
                return ( m_lengthTrimmingPercent );
            }
            // The value is not clamped to 0 to 100.
            set { m_lengthTrimmingPercent = value; }
        }

        ///<summary>
        /// <para>Activate the <b>SmoothingAboveSplitter</b> property to smooth out the toolpath motion.</para>
        /// <para>To select or deselect the check box, click the <b>SmoothingAboveSplitter</b> property.</para>
        /// </summary>
        public bool SmoothingAboveSplitter
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return ( m_smoothingAboveSplitter );
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { m_smoothingAboveSplitter = value; }
        }

        ///<summary>
        /// <para>These are the checkboxes used for various parameters.</para>
        /// <para>They are DepthCuts, AlternateDirection, TrimCuts and SmoothingAboveSplitter.</para>
        /// </summary>
        public int BoolFlags
        {
            get
            {
                return ( m_boolFlags );
            }
            // This stores the raw int. The four boolean properties keep their old values until
            // FlagsToParams is called.
            set { m_boolFlags = value; }
        }
    }
}
