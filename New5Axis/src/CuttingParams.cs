/*
 * Holds one set of toolpath cutting settings as private fields behind plain get/set properties,
 * with defaults that depend on a unit code. The unit-code constructor and RestoreDefaults write
 * the same starting values. They choose one of two numeric default sets by whether the unit code
 * is zero, and RestoreDefaults then reapplies the swarf choices when the swarf flag is set. The
 * copy constructor and op_Assign copy the same list of values from another instance, leaving
 * BoolFlags out. FlagsFromParams packs five corner and extend/trim bools into the BoolFlags
 * integer and FlagsToParams unpacks it, so a caller exchanging the integer must run the matching
 * method before reading the other side.
 */
using System.Runtime.InteropServices;
namespace New5Axis
{
	/// <summary>
	/// The bool members carry U1 marshalling attributes, so when they are marshalled each bool
	/// crosses the boundary as a single byte instead of the default four-byte form.
	/// </summary>
	public class CuttingParams
	{
		/// <summary>
		/// Copies each setting from param one by one, including the unit code and the swarf flag,
		/// so the new instance also follows param's branch in a later RestoreDefaults. BoolFlags is
		/// not among the copied values and starts at zero, while the five bools it encodes are
		/// copied directly. Call FlagsFromParams on the copy if its packed form is needed. A null
		/// param throws NullReferenceException on the first access.
		/// </summary>
		public CuttingParams(CuttingParams param)
		{
			this.m_scUnits = param.m_scUnits;
			this.AvoidCuttingExactEdges = param.AvoidCuttingExactEdges;
		    this.m_IsSwarf = param.m_IsSwarf;
			this.ReverseToolPath = param.ReverseToolPath;
			this.UseBoundary = param.UseBoundary;
			this.StepType = param.StepType;
			this.CuttingMode = param.CuttingMode;
			this.RetraceType = param.RetraceType;
			this.PlanarAngle = param.PlanarAngle;
			this.CutOrder = param.CutOrder;
			this.CutDirection = param.CutDirection;
			this.ToolCuttingMode = param.ToolCuttingMode;
			this.AirMoveSafetyClearance = param.AirMoveSafetyClearance;
			this.RapidDistance = param.RapidDistance;
			this.RapidClearance = param.RapidClearance;
			this.PlungeClearance = param.PlungeClearance;
			this.SurfaceTolerance = param.SurfaceTolerance;
			this.Increment = param.Increment;
			this.NumberOfCuts = param.NumberOfCuts;
			this.DriveSurfacesStockToLeave = param.DriveSurfacesStockToLeave;
			this.AxialShift = param.AxialShift;
			this.AdditionalMargin = param.AdditionalMargin;
			this.ShiftFront = param.ShiftFront;
			this.ShiftSide = param.ShiftSide;
			this.CuttingArea = param.CuttingArea;
			this.EnforceCuttingDirection = param.EnforceCuttingDirection;
			this.SpiralFlag = param.SpiralFlag;
			this.ToolContact = param.ToolContact;
			this.SurfaceEdgeMergeDistance = param.SurfaceEdgeMergeDistance;
			this.AddToolRadiusToMargin = param.AddToolRadiusToMargin;
			this.AddToolRadiusToMarginPossiblyChangedByUser = param.AddToolRadiusToMarginPossiblyChangedByUser;
			this.StartMargin = param.StartMargin;
			this.EndMargin = param.EndMargin;
			this.Point1X = param.Point1X;
			this.Point1Y = param.Point1Y;
			this.Point1Z = param.Point1Z;
			this.Point2X = param.Point2X;
			this.Point2Y = param.Point2Y;
			this.Point2Z = param.Point2Z;
			this.DefaultRapidDistance = param.DefaultRapidDistance;
			this.DefaultRapidClearance = param.DefaultRapidClearance;
			this.DefaultPlungeClearance = param.DefaultPlungeClearance;
			this.RoundCorners = param.RoundCorners;
			this.ExtendTrim = param.ExtendTrim;
			this.ExtendTrimExtraLengthStartIsValue = param.ExtendTrimExtraLengthStartIsValue;
			this.ExtendTrimExtraLengthEndIsValue = param.ExtendTrimExtraLengthEndIsValue;
			this.ExtendTrimGaps = param.ExtendTrimGaps;
			this.RoundCornersAdditionalRadius = param.RoundCornersAdditionalRadius;
			this.ExtendTrimExtraLengthStart = param.ExtendTrimExtraLengthStart;
			this.ExtendTrimExtraLengthEnd = param.ExtendTrimExtraLengthEnd;
		}

		/// <summary>
		/// Builds a fresh set of defaults for the given unit code. A swarf value of true only sets
		/// m_IsSwarf here. This constructor does not call InitSwarfParams, so CuttingMode and
		/// ToolCuttingMode keep the parallel and auto defaults until RestoreDefaults or
		/// InitSwarfParams runs.
		/// </summary>
		public CuttingParams(int scUnits, [MarshalAs(UnmanagedType.U1)] bool IsSwarf)
		{
		    m_IsSwarf = IsSwarf;
			// m_scUnits must be set before the branch at the end, which picks the numeric defaults
			// from it. It has no property, so only the constructors and op_Assign change it.
			this.m_scUnits = scUnits;
			this.AddToolRadiusToMarginPossiblyChangedByUser = false;
			// ReverseToolPath is not assigned here, so a new instance starts with the bool default
			// of false.
			this.AvoidCuttingExactEdges = false;
			this.EnforceCuttingDirection = false;
			this.SpiralFlag = false;
			this.UseBoundary = false;
			// The enumerated choices start at increment stepping, parallel mode, zigzag retrace,
			// standard order, clockwise direction, auto tool cutting and auto contact. The run has
			// one cut, and every offset, margin and point coordinate is zero.
			this.StepType = StepTypes.STEP_TYPE_INCREMENT;
			this.CuttingMode = CuttingModeTypes.CUT_MODE_PARALLEL;
			this.RetraceType = RetraceTypes.RETRACE_TYPE_ZIGZAG;
			this.PlanarAngle = 0.0;
			this.CutOrder = CutOrderTypes.CUT_ORDER_STANDARD;
			this.ToolCuttingMode = ToolCuttingTypes.TOOL_CUTTING_TYPE_AUTO;
			this.CutDirection = CutDirectionTypes.CUT_DIRECTION_CW;
			this.CuttingArea = CuttingAreaTypes.CUT_AREA_AVOID_CUTS;
			this.ToolContact = ToolContactTypes.RUN_AUTO;
			this.NumberOfCuts = 1;
			this.DriveSurfacesStockToLeave = 0.0;
			this.AxialShift = 0.0;
			this.AddToolRadiusToMargin = false;
			this.StartMargin = 0.0;
			this.EndMargin = 0.0;
			this.Point1X = 0.0;
			this.Point1Y = 0.0;
			this.Point1Z = 0.0;
			this.Point2X = 0.0;
			this.Point2Y = 0.0;
			this.Point2Z = 0.0;
			this.ShiftFront = 0.0;
			this.ShiftSide = 0.0;
			this.RoundCorners = false;
			this.ExtendTrim = false;
			this.ExtendTrimExtraLengthStartIsValue = false;
			this.ExtendTrimExtraLengthEndIsValue = false;
			this.ExtendTrimGaps = false;
			this.ExtendTrimExtraLengthEndIsValue = false;
			this.ExtendTrimGaps = false;
			this.RoundCornersAdditionalRadius = 0.0;
			this.ExtendTrimExtraLengthStart = 0.0;
			this.ExtendTrimExtraLengthEnd = 0.0;
			// Any unit code other than exactly zero, including a negative one, takes the second
			// set. In both sets DefaultRapidClearance differs from the working RapidClearance: 1.0
			// against 1.5, and 25.4 against 30.0.
			if (this.m_scUnits == 0)
			{
				this.AirMoveSafetyClearance = 0.4;
				this.RapidClearance = 1.5;
				this.RapidDistance = 1.0;
				this.PlungeClearance = 0.1;
				this.DefaultRapidDistance = 1.0;
				this.DefaultRapidClearance = 1.0;
				this.DefaultPlungeClearance = 0.1;
				this.Increment = 0.1;
				this.SurfaceTolerance = 0.001;
				this.AdditionalMargin = 0.001;
				this.SurfaceEdgeMergeDistance = 0.02;
				// The early return skips the nonzero-unit assignments that follow.
				return;
			}
			// Several values here are the zero-unit ones times 25.4 (0.4 × 25.4 = 10.16, 1.0 ×
			// 25.4 = 25.4). Others are rounded instead of exact: PlungeClearance 0.1 becomes 2.5
			// rather than 2.54, and Increment 0.1 becomes 2.0.
			this.AirMoveSafetyClearance = 10.16;
			this.RapidClearance = 30.0;
			this.RapidDistance = 25.4;
			this.PlungeClearance = 2.5;
			this.DefaultRapidDistance = 25.4;
			this.DefaultRapidClearance = 25.4;
			this.DefaultPlungeClearance = 2.5;
			this.Increment = 2.0;
			this.SurfaceTolerance = 0.025;
			this.AdditionalMargin = 0.025;
			this.SurfaceEdgeMergeDistance = 0.1;
		}

		/// <summary>
		/// Assigns every setting of param into this instance in place and returns this, so calls
		/// can be chained as a.op_Assign(b).op_Assign(c).
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public CuttingParams op_Assign(CuttingParams param)
		{
			CuttingParams result;
			// Passing this instance itself returns at once without touching any field. A null
			// param fails this reference check and throws when m_IsSwarf is read.
			if (param == this)
			{
				result = this;
			}
			else
			{
				// Uses the same list as the copy constructor, again without BoolFlags. This
				// instance's packed flags therefore keep their earlier value and may not match the
				// copied bools until FlagsFromParams runs.
				this.m_IsSwarf = param.m_IsSwarf;
				this.m_scUnits = param.m_scUnits;
				this.AvoidCuttingExactEdges = param.AvoidCuttingExactEdges;
				this.ReverseToolPath = param.ReverseToolPath;
				this.UseBoundary = param.UseBoundary;
				this.StepType = param.StepType;
				this.CuttingMode = param.CuttingMode;
				this.RetraceType = param.RetraceType;
				this.PlanarAngle = param.PlanarAngle;
				this.CutOrder = param.CutOrder;
				this.CutDirection = param.CutDirection;
				this.ToolCuttingMode = param.ToolCuttingMode;
				this.AirMoveSafetyClearance = param.AirMoveSafetyClearance;
				this.RapidDistance = param.RapidDistance;
				this.RapidClearance = param.RapidClearance;
				this.PlungeClearance = param.PlungeClearance;
				this.SurfaceTolerance = param.SurfaceTolerance;
				this.Increment = param.Increment;
				this.NumberOfCuts = param.NumberOfCuts;
				this.DriveSurfacesStockToLeave = param.DriveSurfacesStockToLeave;
				this.AxialShift = param.AxialShift;
				this.AdditionalMargin = param.AdditionalMargin;
				this.ShiftFront = param.ShiftFront;
				this.ShiftSide = param.ShiftSide;
				this.CuttingArea = param.CuttingArea;
				this.EnforceCuttingDirection = param.EnforceCuttingDirection;
				this.SpiralFlag = param.SpiralFlag;
				this.ToolContact = param.ToolContact;
				this.SurfaceEdgeMergeDistance = param.SurfaceEdgeMergeDistance;
				this.AddToolRadiusToMargin = param.AddToolRadiusToMargin;
				this.AddToolRadiusToMarginPossiblyChangedByUser = param.AddToolRadiusToMarginPossiblyChangedByUser;
				this.StartMargin = param.StartMargin;
				this.EndMargin = param.EndMargin;
				this.Point1X = param.Point1X;
				this.Point1Y = param.Point1Y;
				this.Point1Z = param.Point1Z;
				this.Point2X = param.Point2X;
				this.Point2Y = param.Point2Y;
				this.Point2Z = param.Point2Z;
				this.DefaultRapidDistance = param.DefaultRapidDistance;
				this.DefaultRapidClearance = param.DefaultRapidClearance;
				this.DefaultPlungeClearance = param.DefaultPlungeClearance;
				this.RoundCorners = param.RoundCorners;
				this.ExtendTrim = param.ExtendTrim;
				this.ExtendTrimExtraLengthStartIsValue = param.ExtendTrimExtraLengthStartIsValue;
				this.ExtendTrimExtraLengthEndIsValue = param.ExtendTrimExtraLengthEndIsValue;
				this.ExtendTrimGaps = param.ExtendTrimGaps;
				this.RoundCornersAdditionalRadius = param.RoundCornersAdditionalRadius;
				this.ExtendTrimExtraLengthStart = param.ExtendTrimExtraLengthStart;
				this.ExtendTrimExtraLengthEnd = param.ExtendTrimExtraLengthEnd;
				result = this;
			}
			return result;
		}

		/// <summary>
		/// Switches the cutting mode and the tool-cutting choice to the swarf pair and marks the
		/// instance as swarf. Because of the flag, every later RestoreDefaults reapplies these two
		/// choices after resetting them. No other setting is touched.
		/// </summary>
		public void InitSwarfParams()
		{
			this.CuttingMode = CuttingModeTypes.CUT_MODE_PARALLEL_CURVE;
			this.ToolCuttingMode = ToolCuttingTypes.TOOL_CUTTING_TYPE_RADIUS;
		    this.m_IsSwarf = true;
		}

		/// <summary>
		/// Resets the same settings the unit-code constructor sets, using the stored unit code,
		/// then reapplies the swarf choices when m_IsSwarf is set. The unit code, the swarf flag,
		/// ReverseToolPath and BoolFlags keep their current values.
		/// </summary>
		public void RestoreDefaults()
		{
			// No value in this block depends on another, so the order within it does not matter;
			// only the swarf step at the end must come last.
			this.AddToolRadiusToMarginPossiblyChangedByUser = false;
			this.AvoidCuttingExactEdges = false;
			this.EnforceCuttingDirection = false;
			this.SpiralFlag = false;
			this.UseBoundary = false;
			this.StepType = StepTypes.STEP_TYPE_INCREMENT;
			this.CuttingMode = CuttingModeTypes.CUT_MODE_PARALLEL;
			this.RetraceType = RetraceTypes.RETRACE_TYPE_ZIGZAG;
			this.PlanarAngle = 0.0;
			this.CutOrder = CutOrderTypes.CUT_ORDER_STANDARD;
			this.ToolCuttingMode = ToolCuttingTypes.TOOL_CUTTING_TYPE_AUTO;
			this.CutDirection = CutDirectionTypes.CUT_DIRECTION_CW;
			this.CuttingArea = CuttingAreaTypes.CUT_AREA_AVOID_CUTS;
			this.ToolContact = ToolContactTypes.RUN_AUTO;
			this.NumberOfCuts = 1;
			this.DriveSurfacesStockToLeave = 0.0;
			this.AxialShift = 0.0;
			this.AddToolRadiusToMargin = false;
			this.StartMargin = 0.0;
			this.EndMargin = 0.0;
			this.Point1X = 0.0;
			this.Point1Y = 0.0;
			this.Point1Z = 0.0;
			this.Point2X = 0.0;
			this.Point2Y = 0.0;
			this.Point2Z = 0.0;
			this.ShiftFront = 0.0;
			this.ShiftSide = 0.0;
			this.RoundCorners = false;
			this.ExtendTrim = false;
			this.ExtendTrimExtraLengthStartIsValue = false;
			this.ExtendTrimExtraLengthEndIsValue = false;
			this.ExtendTrimGaps = false;
			this.ExtendTrimExtraLengthEndIsValue = false;
			this.ExtendTrimGaps = false;
			this.RoundCornersAdditionalRadius = 0.0;
			this.ExtendTrimExtraLengthStart = 0.0;
			this.ExtendTrimExtraLengthEnd = 0.0;
			// This is the constructor's branch written with else instead of an early return, so
			// the swarf step below runs for both unit sets.
			if (this.m_scUnits == 0)
			{
				this.AirMoveSafetyClearance = 0.4;
				this.RapidClearance = 1.5;
				this.RapidDistance = 1.0;
				this.PlungeClearance = 0.1;
				this.DefaultRapidDistance = 1.0;
				this.DefaultRapidClearance = 1.0;
				this.DefaultPlungeClearance = 0.1;
				this.Increment = 0.1;
				this.SurfaceTolerance = 0.001;
				this.AdditionalMargin = 0.001;
				this.SurfaceEdgeMergeDistance = 0.02;
			}
			else
			{
				this.AirMoveSafetyClearance = 10.16;
				this.RapidClearance = 30.0;
				this.RapidDistance = 25.4;
				this.PlungeClearance = 2.5;
				this.DefaultRapidDistance = 25.4;
				this.DefaultRapidClearance = 25.4;
				this.DefaultPlungeClearance = 2.5;
				this.Increment = 2.0;
				this.SurfaceTolerance = 0.025;
				this.AdditionalMargin = 0.025;
				this.SurfaceEdgeMergeDistance = 0.1;
			}
		    // This must follow the resets above. The reset puts CuttingMode back to parallel and
		    // ToolCuttingMode back to auto, and InitSwarfParams then replaces exactly those two.
		    // In the other order, a swarf instance would end up with the non-swarf pair.
		    if (this.m_IsSwarf)
		    {
		        InitSwarfParams();
		    }
		}

		/// <summary>
		/// Unpacks BoolFlags into its five bools by bit: 1 is RoundCorners, 2 is ExtendTrim, 4 is
		/// the start-length flag, 8 is the end-length flag and 16 is ExtendTrimGaps. For example,
		/// BoolFlags = 5 sets RoundCorners and ExtendTrimExtraLengthStartIsValue and clears the
		/// other three. Bits above 16 are ignored.
		/// </summary>
		public void FlagsToParams()
		{
			this.RoundCorners = ((this.BoolFlags & 1) != 0);
			this.ExtendTrim = ((this.BoolFlags & 2) != 0);
			this.ExtendTrimExtraLengthStartIsValue = ((this.BoolFlags & 4) != 0);
			this.ExtendTrimExtraLengthEndIsValue = ((this.BoolFlags & 8) != 0);
			this.ExtendTrimGaps = ((this.BoolFlags & 16) != 0);
		}

		/// <summary>
		/// Inverse of FlagsToParams with the same bit layout. A round trip of 37 through
		/// FlagsToParams and then FlagsFromParams yields 5, because bit 32 has no bool to hold it.
		/// </summary>
		public void FlagsFromParams()
		{
			// Clearing first means a flag that is now false, or any bit outside the five, does not
			// survive from the previous value; each true bool then ORs in its own bit.
			this.BoolFlags = 0;
			if (this.RoundCorners)
			{
				this.BoolFlags |= 1;
			}
			if (this.ExtendTrim)
			{
				this.BoolFlags |= 2;
			}
			if (this.ExtendTrimExtraLengthStartIsValue)
			{
				this.BoolFlags |= 4;
			}
			if (this.ExtendTrimExtraLengthEndIsValue)
			{
				this.BoolFlags |= 8;
			}
			if (this.ExtendTrimGaps)
			{
				this.BoolFlags |= 16;
			}
		}

		/// <summary>
		/// A public field rather than a property. RestoreDefaults reads it to decide whether
		/// InitSwarfParams runs, and the unit-code constructor, InitSwarfParams and both copy paths
		/// set it.
		/// </summary>
		public bool m_IsSwarf;
		
		private bool m_boolAvoidCuttingExactEdges;
		
		private bool m_boolReverseToolPath;

		private bool m_boolUseBoundary;

		private StepTypes m_StepType;

		private CuttingModeTypes m_CuttingMode;

		private RetraceTypes m_RetraceType;

		private CutDirectionTypes m_CutDirection;

		private CutOrderTypes m_CutOrder;

		private CuttingAreaTypes m_scCuttingArea; 

		private ToolContactTypes m_scToolContact;

		private ToolCuttingTypes m_scToolCuttingType;

		private double m_dblAirMoveSafetyClearance;

		private double m_dblRapidDistance;

		private double m_dblRapidClearance;

		private double m_dblPlungeClearance;

		private double m_dblSurfaceEdgeMergeDistance;

		private double m_dblShiftFront;

		private double m_dblShiftSide;

		private double m_dblPlanarAngle;

		private double m_dblDriveSurfacesStockToLeave;

		private double m_dblSurfaceTolerance;

		private double m_dblIncrement;
		
		private int m_lNumberOfCuts;
		
		private bool m_boolEnforceCuttingDirection;
		
		private bool m_boolSpiralFlag;
		
		private bool m_boolAddToolRadiusToMargin;

		private double m_dblStartMargin;

		private double m_dblEndMargin;

		private double m_dblPoint1X;

		private double m_dblPoint1Y;

		private double m_dblPoint1Z;

		private double m_dblPoint2X;

		private double m_dblPoint2Y;

		private double m_dblPoint2Z;

		private double m_dblAdditionalMargin;

		private double m_dblAxialShift;

		private double m_dblDefaultRapidDistance;

		private double m_dblDefaultRapidClearance;

		private double m_dblDefaultPlungeClearance;

		/// <summary>
		/// Packed form of the five bools below. It is stored separately from them and kept in step
		/// only by FlagsToParams and FlagsFromParams.
		/// </summary>
		private int m_scBoolFlags;

		private bool m_boolRoundCorners;
		
		private bool m_boolExtendTrim;
		
		private bool m_boolExtendTrimExtraLengthStartIsValue;
		
		private bool m_boolExtendTrimExtraLengthEndIsValue;
		
		private bool m_boolExtendTrimGaps;

		private double m_dblRoundCornersAdditionalRadius;

		private double m_dblExtendTrimExtraLengthStart;

		private double m_dblExtendTrimExtraLengthEnd;
		
		/// <summary>
		/// A public field that the unit-code constructor and RestoreDefaults reset to false and
		/// both copy paths carry over; no other code in this class reads or changes it.
		/// </summary>
		public bool AddToolRadiusToMarginPossiblyChangedByUser; 
        
        /// <summary>
        /// The unit code that the constructor and RestoreDefaults read: zero selects the first
        /// default set, and any other value selects the second.
        /// </summary>
        private int m_scUnits;
		
        /// <summary>
        /// Like the other bool properties, the getter and setter carry U1 attributes so the value
        /// is marshalled as one byte.
        /// </summary>
        public bool EnforceCuttingDirection
		{
            [return: MarshalAs(UnmanagedType.U1)]
            get
			{
				return this.m_boolEnforceCuttingDirection;
			}
            [param: MarshalAs(UnmanagedType.U1)]
            set
			{
				this.m_boolEnforceCuttingDirection = value;
			}
		}
		
		public bool AvoidCuttingExactEdges
		{
            [return: MarshalAs(UnmanagedType.U1)]
	        get
			{
				return this.m_boolAvoidCuttingExactEdges;
			}
            [param: MarshalAs(UnmanagedType.U1)]
            set
			{
				this.m_boolAvoidCuttingExactEdges = value;
			}
		}

		/// <summary>
		/// Neither the unit-code constructor nor RestoreDefaults resets this, so it starts false
		/// and keeps its value across later resets.
		/// </summary>
		public bool ReverseToolPath
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_boolReverseToolPath;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_boolReverseToolPath = value;
			}
		}

		public StepTypes StepType
		{
			get
			{
				return this.m_StepType;
			}
			set
			{
				this.m_StepType = value;
			}
		}

		/// <summary>
		/// InitSwarfParams overwrites this with the parallel-curve choice whenever RestoreDefaults
		/// runs on a swarf instance.
		/// </summary>
		public CuttingModeTypes CuttingMode
		{
			get
			{
				return this.m_CuttingMode;
			}
			set
			{
				this.m_CuttingMode = value;
			}
		}

		public RetraceTypes RetraceType
		{
			get
			{
				return this.m_RetraceType;
			}
			set
			{
				this.m_RetraceType = value;
			}
		}

		/// <summary>
		/// Backed by m_scToolCuttingType. InitSwarfParams sets it to the radius choice, and both
		/// resets put it back to auto.
		/// </summary>
		public ToolCuttingTypes ToolCuttingMode
		{
			get
			{
				return this.m_scToolCuttingType;
			}
			set
			{
				this.m_scToolCuttingType = value;
			}
		}

		public CutDirectionTypes CutDirection
		{
			get
			{
				return this.m_CutDirection;
			}
			set
			{
				this.m_CutDirection = value;
			}
		}

		public CutOrderTypes CutOrder
		{
			get
			{
				return this.m_CutOrder;
			}
			set
			{
				this.m_CutOrder = value;
			}
		}

        public CuttingAreaTypes CuttingArea
        {
            get
            {
                return this.m_scCuttingArea;
            }
            set
            {
                this.m_scCuttingArea = value;
            }
        }

		public ToolContactTypes ToolContact
		{
			get
			{
				return this.m_scToolContact;
			}
			set
			{
				this.m_scToolContact = value;
			}
		}

		/// <summary>
		/// Defaults to 0.4 or 10.16, depending on the unit code.
		/// </summary>
		public double AirMoveSafetyClearance
		{
			get
			{
				return this.m_dblAirMoveSafetyClearance;
			}
			set
			{
				this.m_dblAirMoveSafetyClearance = value;
			}
		}

		public double RapidDistance
		{
			get
			{
				return this.m_dblRapidDistance;
			}
			set
			{
				this.m_dblRapidDistance = value;
			}
		}

		public double RapidClearance
		{
			get
			{
				return this.m_dblRapidClearance;
			}
			set
			{
				this.m_dblRapidClearance = value;
			}
		}

		public double PlungeClearance
		{
			get
			{
				return this.m_dblPlungeClearance;
			}
			set
			{
				this.m_dblPlungeClearance = value;
			}
		}

		public double SurfaceEdgeMergeDistance
		{
			get
			{
				return this.m_dblSurfaceEdgeMergeDistance;
			}
			set
			{
				this.m_dblSurfaceEdgeMergeDistance = value;
			}
		}

		public double ShiftFront
		{
			get
			{
				return this.m_dblShiftFront;
			}
			set
			{
				this.m_dblShiftFront = value;
			}
		}

		public double ShiftSide
		{
			get
			{
				return this.m_dblShiftSide;
			}
			set
			{
				this.m_dblShiftSide = value;
			}
		}

		public double PlanarAngle
		{
			get
			{
				return this.m_dblPlanarAngle;
			}
			set
			{
				this.m_dblPlanarAngle = value;
			}
		}

		public double DriveSurfacesStockToLeave
		{
			get
			{
				return this.m_dblDriveSurfacesStockToLeave;
			}
			set
			{
				this.m_dblDriveSurfacesStockToLeave = value;
			}
		}

		public double SurfaceTolerance
		{
			get
			{
				return this.m_dblSurfaceTolerance;
			}
			set
			{
				this.m_dblSurfaceTolerance = value;
			}
		}

		/// <summary>
		/// Defaults to 0.1 for unit code zero and 2.0 otherwise, and the setter stores any value as
		/// given.
		/// </summary>
		public double Increment
		{
			get
			{
				return this.m_dblIncrement;
			}
			set
			{
				this.m_dblIncrement = value;
			}
		}

		/// <summary>
		/// Stored as an int exactly as given; both resets set it to 1.
		/// </summary>
		public int NumberOfCuts
		{
			get
			{
				return this.m_lNumberOfCuts;
			}
			set
			{
				this.m_lNumberOfCuts = value;
			}
		}

		public bool UseBoundary
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_boolUseBoundary;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_boolUseBoundary = value;
			}
		}

		public bool SpiralFlag
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_boolSpiralFlag;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_boolSpiralFlag = value;
			}
		}

		public bool AddToolRadiusToMargin
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_boolAddToolRadiusToMargin;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_boolAddToolRadiusToMargin = value;
			}
		}

		public double StartMargin
		{
			get
			{
				return this.m_dblStartMargin;
			}
			set
			{
				this.m_dblStartMargin = value;
			}
		}

		public double EndMargin
		{
			get
			{
				return this.m_dblEndMargin;
			}
			set
			{
				this.m_dblEndMargin = value;
			}
		}

		public double Point1X
		{
			get
			{
				return this.m_dblPoint1X;
			}
			set
			{
				this.m_dblPoint1X = value;
			}
		}

		public double Point1Y
		{
			get
			{
				return this.m_dblPoint1Y;
			}
			set
			{
				this.m_dblPoint1Y = value;
			}
		}

		public double Point1Z
		{
			get
			{
				return this.m_dblPoint1Z;
			}
			set
			{
				this.m_dblPoint1Z = value;
			}
		}

		public double Point2X
		{
			get
			{
				return this.m_dblPoint2X;
			}
			set
			{
				this.m_dblPoint2X = value;
			}
		}

		public double Point2Y
		{
			get
			{
				return this.m_dblPoint2Y;
			}
			set
			{
				this.m_dblPoint2Y = value;
			}
		}

		public double Point2Z
		{
			get
			{
				return this.m_dblPoint2Z;
			}
			set
			{
				this.m_dblPoint2Z = value;
			}
		}

		public double AdditionalMargin
		{
			get
			{
				return this.m_dblAdditionalMargin;
			}
			set
			{
				this.m_dblAdditionalMargin = value;
			}
		}

		public double AxialShift
		{
			get
			{
				return this.m_dblAxialShift;
			}
			set
			{
				this.m_dblAxialShift = value;
			}
		}

		/// <summary>
		/// The resets write the three Default* values alongside the working rapid and plunge
		/// values. Code here never reads them back, so they keep their reset values even after a
		/// caller changes RapidDistance, RapidClearance or PlungeClearance.
		/// </summary>
		public double DefaultRapidDistance
		{
			get
			{
				return this.m_dblDefaultRapidDistance;
			}
			set
			{
				this.m_dblDefaultRapidDistance = value;
			}
		}

		public double DefaultRapidClearance
		{
			get
			{
				return this.m_dblDefaultRapidClearance;
			}
			set
			{
				this.m_dblDefaultRapidClearance = value;
			}
		}

		public double DefaultPlungeClearance
		{
			get
			{
				return this.m_dblDefaultPlungeClearance;
			}
			set
			{
				this.m_dblDefaultPlungeClearance = value;
			}
		}

		/// <summary>
		/// Plain storage with no automatic syncing. Setting it leaves the five bools unchanged
		/// until FlagsToParams is called, and changing one of the bools leaves this stale until
		/// FlagsFromParams runs.
		/// </summary>
		public int BoolFlags
		{
			get
			{
				return this.m_scBoolFlags;
			}
			set
			{
				this.m_scBoolFlags = value;
			}
		}

		/// <summary>
		/// Encoded as bit 1 of BoolFlags.
		/// </summary>
		public bool RoundCorners
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_boolRoundCorners;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_boolRoundCorners = value;
			}
		}

		/// <summary>
		/// Encoded as bit 2 of BoolFlags.
		/// </summary>
		public bool ExtendTrim
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_boolExtendTrim;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_boolExtendTrim = value;
			}
		}

		/// <summary>
		/// Encoded as bit 4 of BoolFlags.
		/// </summary>
		public bool ExtendTrimExtraLengthStartIsValue
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_boolExtendTrimExtraLengthStartIsValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_boolExtendTrimExtraLengthStartIsValue = value;
			}
		}

		/// <summary>
		/// Encoded as bit 8 of BoolFlags.
		/// </summary>
		public bool ExtendTrimExtraLengthEndIsValue
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_boolExtendTrimExtraLengthEndIsValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_boolExtendTrimExtraLengthEndIsValue = value;
			}
		}

		/// <summary>
		/// Encoded as bit 16 of BoolFlags.
		/// </summary>
		public bool ExtendTrimGaps
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_boolExtendTrimGaps;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_boolExtendTrimGaps = value;
			}
		}

		/// <summary>
		/// Like the two extra lengths below, this double is copied and reset along with the flag
		/// bools but has no place in BoolFlags.
		/// </summary>
		public double RoundCornersAdditionalRadius
		{
			get
			{
				return this.m_dblRoundCornersAdditionalRadius;
			}
			set
			{
				this.m_dblRoundCornersAdditionalRadius = value;
			}
		}

		public double ExtendTrimExtraLengthStart
		{
			get
			{
				return this.m_dblExtendTrimExtraLengthStart;
			}
			set
			{
				this.m_dblExtendTrimExtraLengthStart = value;
			}
		}

		/// <summary>
		/// Both reset paths set this to zero, whatever the unit code.
		/// </summary>
		public double ExtendTrimExtraLengthEnd
		{
			get
			{
				return this.m_dblExtendTrimExtraLengthEnd;
			}
			set
			{
				this.m_dblExtendTrimExtraLengthEnd = value;
			}
		}
	}
}
