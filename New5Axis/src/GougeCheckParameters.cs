using System;
using System.Runtime.InteropServices;

namespace New5Axis
{
    /// <summary>
    /// Parameters for collision avoidance and gouge checking.
    /// </summary>
    public class GougeCheckParameters
    {
        /// <summary>
        /// This value is copied and reset with the others, but it is separate from BoolFlags and is
        /// not used by the flag packing methods.
        /// </summary>
        public int flags;

        public bool DriveSurfaces;

        public bool CheckSurfaces;

        public bool StrategyRetractDropDownToolWhereNeeded;

        public bool StrategyRetractRemoveAreasWhereToolDropFails;

        /// <summary>
        /// Collision avoidance strategy.
        /// </summary>
        public CollisionStrategy Strategy;

        /// <summary>
        /// Collision move strategy.
        /// </summary>
        public MoveStrategy MoveStrategy;

        /// <summary>
        /// X direction of the custom move vector.
        /// </summary>
        public double MoveStrategyCustomX;

        /// <summary>
        /// Y direction of the custom move vector.
        /// </summary>
        public double MoveStrategyCustomY;

        /// <summary>
        /// Z direction of the custom move vector.
        /// </summary>
        public double MoveStrategyCustomZ;

        /// <summary>
        /// Collision tilt strategy.
        /// </summary>
        public TiltStrategy TiltStrategy;

        /// <summary>
        /// Collision tilt strategy sign.
        /// </summary>
        public TiltStrategySign TiltStrategySign;

        /// <summary>
        /// Collision tilt strategy angle.
        /// </summary>
        public double TiltStrategyAngle;

        /// <summary>
        /// Collision tilt strategy clearance angle.
        /// </summary>
        public double TiltStrategyClearanceAngle;

        /// <summary>
        /// Stock to leave for the final corrected tool path.
        /// </summary>
        public double StockToLeave;

        /// <summary>
        /// Tolerance of the final corrected tool path.
        /// </summary>
        public double SurfaceTolerance;

        /// <summary>
        /// Stock to leave strategy - default is Do Not Trim.
        /// </summary>
        public LeaveStrategy LeaveStrategy;

        /// <summary>
        /// Integer description of the Boolean flags of the GougeCheckParameters class.
        /// </summary>
        public int BoolFlags;

        /// <summary>
        /// Packed enable bits and positions of the tool axis optimization options.
        /// </summary>
        public uint ListPositions;

        /// <summary>
        /// If the project tool in dir position can be used if needed.
        /// </summary>
        public bool ProjectToolOnDirFlg;

        /// <summary>
        /// If the move tool outwards can be used if needed.
        /// </summary>
        public bool MoveToolOutwardsFlg;

        /// <summary>
        /// If the project tool inwards can be used if needed.
        /// </summary>
        public bool ProjectToolInwardsFlg;

        /// <summary>
        /// Affected areas in the result will be removed where projecting the tool fails.
        /// </summary>
        public bool RemoveAreasWhereProjectToolFails;

        public bool ReverseProjectionDirFlg;

        public bool TiltAxisFixFlg;

        /// <summary>
        /// In the rotary axis optimization process, do not change the rotary axis.
        /// </summary>
        public bool RotaryAxisFixFlg;
        public bool UseSplitContourWithinDistanceFlag;
        public bool ToolAxOrContinuousFlg;
        public bool TiltNonGroupingSegments;
        public bool ReusePastContoursSolutionFlg;

        /// <summary>
        /// Maximum inward distance to project the tool.
        /// </summary>
        public double MaxInwardDistance4ProjectTool;
        /// <summary>
        /// Maximum outward distance to move the tool.
        /// </summary>
        public double MaxOutwardDistance4MoveTool;
        /// <summary>
        /// Maximum tilt angle to be used while avoiding.
        /// </summary>
        public double AvoidMaxTiltAngle;
        /// <summary>
        /// Minimum tilt angle to be used while avoiding.
        /// </summary>
        public double AvoidMinTiltAngle;
        /// <summary>
        /// Maximum allowed angle in the cutting direction.
        /// </summary>
        public double MaxAllowedAngleInCutDirection;
        /// <summary>
        /// Minimum allowed angle in the cutting direction.
        /// </summary>
        public double MinAllowedAngleInCutDirection;
        /// <summary>
        /// This is one of the unit-dependent lengths chosen in RestoreDefaults.
        /// </summary>
        public double DistForToolAxOrContinuous;
        /// <summary>
        /// Maximum angle step while searching for correct tilt to avoid.
        /// </summary>
        public double MaxAngleStep;
        public double SplitContourWithinDistance;
        public double DeviationAngle;
        public double ReOptimizeFor;
        
        public bool Enable_stay_close_to_initial_tool_orientation;
        public bool Enable_respect_tool_axis_angle_limits_in_cut_direction;
        public bool Enable_keep_tool_axis_as_vertical_as_possible;
        public bool Enable_minimize_rotary_axis_moves;
        public bool Enable_minimize_tilt_axis_moves;

        public int Position_stay_close_to_initial_tool_orientation;
        public int Position_respect_tool_axis_angle_limits_in_cut_direction;
        public int Position_keep_tool_axis_as_vertical_as_possible;
        public int Position_minimize_rotary_axis_moves;
        public int Position_minimize_tilt_axis_moves;


        /// <summary>
        /// The unit value; 0 selects inch, any other value metric.
        /// </summary>
        public int m_scUnits;

        /// <summary>
        /// GougeCheckParameters copy operator.
        /// </summary>
        public unsafe GougeCheckParameters op_Assign(GougeCheckParameters param)
        {
            // Self-assignment returns early. Otherwise the unit value would be written onto itself
            // and every field copied to itself for no effect.
            if (param == this)
            {
                return this;
            }
            m_scUnits = param.m_scUnits;
            flags = param.flags;
            DriveSurfaces = param.DriveSurfaces;
            CheckSurfaces = param.CheckSurfaces;
            StrategyRetractDropDownToolWhereNeeded = param.StrategyRetractDropDownToolWhereNeeded;
            StrategyRetractRemoveAreasWhereToolDropFails = param.StrategyRetractRemoveAreasWhereToolDropFails;
            Strategy = param.Strategy;
            MoveStrategy = param.MoveStrategy;
            TiltStrategy = param.TiltStrategy;
            TiltStrategySign = param.TiltStrategySign;
            MoveStrategyCustomX = param.MoveStrategyCustomX;
            MoveStrategyCustomY = param.MoveStrategyCustomY;
            MoveStrategyCustomZ = param.MoveStrategyCustomZ;
            TiltStrategyAngle = param.TiltStrategyAngle;
            TiltStrategyClearanceAngle = param.TiltStrategyClearanceAngle;
            StockToLeave = param.StockToLeave;
            SurfaceTolerance = param.SurfaceTolerance;
            LeaveStrategy = param.LeaveStrategy;

            MaxInwardDistance4ProjectTool = param.MaxInwardDistance4ProjectTool;
            MaxOutwardDistance4MoveTool = param.MaxOutwardDistance4MoveTool;
            DistForToolAxOrContinuous = param.DistForToolAxOrContinuous;
            AvoidMaxTiltAngle = param.AvoidMaxTiltAngle;
            AvoidMinTiltAngle = param.AvoidMinTiltAngle;
            MaxAllowedAngleInCutDirection = param.MaxAllowedAngleInCutDirection;
            MinAllowedAngleInCutDirection = param.MinAllowedAngleInCutDirection;
            MaxAngleStep = param.MaxAngleStep;
            SplitContourWithinDistance = param.SplitContourWithinDistance;
            DeviationAngle = param.DeviationAngle;
            ReOptimizeFor = param.ReOptimizeFor;

            ProjectToolOnDirFlg = param.ProjectToolOnDirFlg;
            MoveToolOutwardsFlg = param.MoveToolOutwardsFlg;
            ProjectToolInwardsFlg = param.ProjectToolInwardsFlg;
            RemoveAreasWhereProjectToolFails = param.RemoveAreasWhereProjectToolFails;
            ReverseProjectionDirFlg = param.ReverseProjectionDirFlg;
            TiltAxisFixFlg = param.TiltAxisFixFlg;
            RotaryAxisFixFlg = param.RotaryAxisFixFlg;
            UseSplitContourWithinDistanceFlag = param.UseSplitContourWithinDistanceFlag;
            TiltNonGroupingSegments = param.TiltNonGroupingSegments;
            ToolAxOrContinuousFlg = param.ToolAxOrContinuousFlg;
            ReusePastContoursSolutionFlg = param.ReusePastContoursSolutionFlg;

            Enable_stay_close_to_initial_tool_orientation =
            param.Enable_stay_close_to_initial_tool_orientation;
            Enable_respect_tool_axis_angle_limits_in_cut_direction =
                param.Enable_respect_tool_axis_angle_limits_in_cut_direction;
            Enable_keep_tool_axis_as_vertical_as_possible =
                param.Enable_keep_tool_axis_as_vertical_as_possible;
            Enable_minimize_rotary_axis_moves =
                param.Enable_minimize_rotary_axis_moves;
            Enable_minimize_tilt_axis_moves =
                param.Enable_minimize_tilt_axis_moves;

            Position_stay_close_to_initial_tool_orientation = param.Position_stay_close_to_initial_tool_orientation;
            Position_respect_tool_axis_angle_limits_in_cut_direction = param.Position_respect_tool_axis_angle_limits_in_cut_direction;
            Position_keep_tool_axis_as_vertical_as_possible = param.Position_keep_tool_axis_as_vertical_as_possible;
            Position_minimize_rotary_axis_moves = param.Position_minimize_rotary_axis_moves;
            Position_minimize_tilt_axis_moves = param.Position_minimize_tilt_axis_moves;

            return this;
        }

        public GougeCheckParameters(int scUnits)
        {
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        /// <summary>
        /// GougeCheckParameters copy constructor.
        /// </summary>
        public unsafe GougeCheckParameters(GougeCheckParameters param)
        {
            // The unit value is copied from param.
            m_scUnits = param.m_scUnits;
            flags = param.flags;
            DriveSurfaces = param.DriveSurfaces;
            CheckSurfaces = param.CheckSurfaces;
            StrategyRetractDropDownToolWhereNeeded = param.StrategyRetractDropDownToolWhereNeeded;
            StrategyRetractRemoveAreasWhereToolDropFails = param.StrategyRetractRemoveAreasWhereToolDropFails;
            Strategy = param.Strategy;
            MoveStrategy = param.MoveStrategy;
            TiltStrategy = param.TiltStrategy;
            TiltStrategySign = param.TiltStrategySign;
            MoveStrategyCustomX = param.MoveStrategyCustomX;
            MoveStrategyCustomY = param.MoveStrategyCustomY;
            MoveStrategyCustomZ = param.MoveStrategyCustomZ;
            TiltStrategyAngle = param.TiltStrategyAngle;
            TiltStrategyClearanceAngle = param.TiltStrategyClearanceAngle;
            StockToLeave = param.StockToLeave;
            SurfaceTolerance = param.SurfaceTolerance;
            LeaveStrategy = param.LeaveStrategy;

            MaxInwardDistance4ProjectTool = param.MaxInwardDistance4ProjectTool;
            MaxOutwardDistance4MoveTool = param.MaxOutwardDistance4MoveTool;
            DistForToolAxOrContinuous = param.DistForToolAxOrContinuous;
            AvoidMaxTiltAngle = param.AvoidMaxTiltAngle;
            AvoidMinTiltAngle = param.AvoidMinTiltAngle;
            MaxAllowedAngleInCutDirection = param.MaxAllowedAngleInCutDirection;
            MinAllowedAngleInCutDirection = param.MinAllowedAngleInCutDirection;
            MaxAngleStep = param.MaxAngleStep;
            SplitContourWithinDistance = param.SplitContourWithinDistance;
            DeviationAngle = param.DeviationAngle;
            ReOptimizeFor = param.ReOptimizeFor;

            ProjectToolOnDirFlg = param.ProjectToolOnDirFlg;
            MoveToolOutwardsFlg = param.MoveToolOutwardsFlg;
            ProjectToolInwardsFlg = param.ProjectToolInwardsFlg;
            RemoveAreasWhereProjectToolFails = param.RemoveAreasWhereProjectToolFails;
            ReverseProjectionDirFlg = param.ReverseProjectionDirFlg;
            TiltAxisFixFlg = param.TiltAxisFixFlg;
            RotaryAxisFixFlg = param.RotaryAxisFixFlg;
            UseSplitContourWithinDistanceFlag = param.UseSplitContourWithinDistanceFlag;
            TiltNonGroupingSegments = param.TiltNonGroupingSegments;
            ToolAxOrContinuousFlg = param.ToolAxOrContinuousFlg;
            ReusePastContoursSolutionFlg = param.ReusePastContoursSolutionFlg;

            Enable_stay_close_to_initial_tool_orientation =
            param.Enable_stay_close_to_initial_tool_orientation;
            Enable_respect_tool_axis_angle_limits_in_cut_direction =
                param.Enable_respect_tool_axis_angle_limits_in_cut_direction;
            Enable_keep_tool_axis_as_vertical_as_possible =
                param.Enable_keep_tool_axis_as_vertical_as_possible;
            Enable_minimize_rotary_axis_moves =
                param.Enable_minimize_rotary_axis_moves;
            Enable_minimize_tilt_axis_moves =
                param.Enable_minimize_tilt_axis_moves;

            Position_stay_close_to_initial_tool_orientation = param.Position_stay_close_to_initial_tool_orientation;
            Position_respect_tool_axis_angle_limits_in_cut_direction = param.Position_respect_tool_axis_angle_limits_in_cut_direction;
            Position_keep_tool_axis_as_vertical_as_possible = param.Position_keep_tool_axis_as_vertical_as_possible;
            Position_minimize_rotary_axis_moves = param.Position_minimize_rotary_axis_moves;
            Position_minimize_tilt_axis_moves = param.Position_minimize_tilt_axis_moves;
        }

        /// <summary>
        /// Restore defaults for GougeCheckParameters.
        /// </summary>
        public unsafe void RestoreDefaults()
        {
            // This resets the flag fields but not BoolFlags or ListPositions. Call FlagsFromParams
            // afterwards if the packed words must match the defaults.
            flags = 0;
            DriveSurfaces = false;
            CheckSurfaces = false;
            StrategyRetractDropDownToolWhereNeeded = false;
            StrategyRetractRemoveAreasWhereToolDropFails = false;
            Strategy = CollisionStrategy.RETRACT_TOOL;
            MoveStrategy = MoveStrategy.AVOID_BY_RETRACT_ALONG_SURF_NORM;
            TiltStrategy = TiltStrategy.AVOID_BY_SIDETILT;
            TiltStrategySign = TiltStrategySign.SIGN_DONTCARE;
            MoveStrategyCustomX = 0.0;
            MoveStrategyCustomY = 0.0;
            MoveStrategyCustomZ = 0.0;
            // A tilt of 90 together with a clearance of 0 is the starting point. Angles here are
            // in the same units as AvoidMaxTiltAngle, whose default is also 90.
            TiltStrategyAngle = 90.0;
            TiltStrategyClearanceAngle = 0.0;
            StockToLeave = 0.0;
            LeaveStrategy = LeaveStrategy.LOP_DONT_TRIM_TP;
            // Tolerances and distances are length values that depend on the units. A zero unit
            // value selects the first, smaller set; any nonzero value selects the second set. The
            // angle defaults below are the same in both cases.
            if (m_scUnits == 0)
            {
                SurfaceTolerance = 0.001;
                MaxInwardDistance4ProjectTool = 0.04;
                MaxOutwardDistance4MoveTool = 0.04;
                DistForToolAxOrContinuous = 0.05;
            }
            else
            {
                SurfaceTolerance = 0.0254;
                MaxInwardDistance4ProjectTool = 1.0;
                MaxOutwardDistance4MoveTool = 1.0;
                DistForToolAxOrContinuous = 0.1;
            }
            AvoidMaxTiltAngle = 90.0;
            AvoidMinTiltAngle = 0.0;
            MaxAllowedAngleInCutDirection = 90.0;
            // The cut-direction limits default to a symmetric band from -90 to 90. Min is expected
            // to stay no greater than Max.
            MinAllowedAngleInCutDirection = -90.0;
            MaxAngleStep = 3.0;
            SplitContourWithinDistance = 0.1;
            DeviationAngle = 10.0;
            ReOptimizeFor = 0.5;
            ProjectToolOnDirFlg = false;
            MoveToolOutwardsFlg = false;
            ProjectToolInwardsFlg = false;
            RemoveAreasWhereProjectToolFails = false;
            ReverseProjectionDirFlg = false;
            TiltAxisFixFlg = false;
            RotaryAxisFixFlg = false;
            UseSplitContourWithinDistanceFlag = false;
            TiltNonGroupingSegments = false;
            ToolAxOrContinuousFlg = false;
            ReusePastContoursSolutionFlg = false;

            Enable_stay_close_to_initial_tool_orientation = false;
            Enable_respect_tool_axis_angle_limits_in_cut_direction = false;
            Enable_keep_tool_axis_as_vertical_as_possible = false;
            // By default only the rotary-axis and tilt-axis optimizations are enabled. The
            // positions 0 to 4 below give each option a distinct slot, all of which fit in the
            // three position bits used by ListPositions.
            Enable_minimize_rotary_axis_moves = true;
            Enable_minimize_tilt_axis_moves = true;

            Position_stay_close_to_initial_tool_orientation = 0;
            Position_respect_tool_axis_angle_limits_in_cut_direction = 1;
            Position_keep_tool_axis_as_vertical_as_possible = 2;
            Position_minimize_rotary_axis_moves = 3;
            Position_minimize_tilt_axis_moves = 4;
        }

        /// <summary>
        /// Whether checking against drive or check surfaces has been enabled.
        /// </summary>
        /// <returns>true if drive or check surfaces are enabled, false otherwise</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEnabled()
        {
            // This is true when either surface kind is enabled and false only when both are off.
            // The sbyte cast does not change the result.
            return (sbyte)((!DriveSurfaces && !CheckSurfaces) ? 0 : 1) != 0;
        }

        /// <summary>
        /// Whether Stock to leave value is needed.
        /// </summary>
        /// <returns>false if only drive surfaces are enabled, true otherwise</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEnabledStockToLeave()
        {
            // This is false only when drive surfaces are on and check surfaces are off. With both
            // off it still returns true, so callers should also consult IsEnabled.
            return (sbyte)((DriveSurfaces && !CheckSurfaces) ? 0 : 1) != 0;
        }

        /// <summary>
        /// Convert integer description of the flags into individual boolean flags.
        /// </summary>
        public void FlagsToParams()
        {
            // 0x01    If the project tool along dir position can be used if needed.
            this.ProjectToolOnDirFlg = (BoolFlags & 1) != 0;

            // 0x02    If the move tool outwards can be used if needed.
            this.MoveToolOutwardsFlg = (BoolFlags & 2) != 0;

            // 0x04    If the project tool inwards can be used if needed.
            this.ProjectToolInwardsFlg = (BoolFlags & 4) != 0;

            // 0x08    Remove areas where projecting the tool fails.
            this.RemoveAreasWhereProjectToolFails = (BoolFlags & 8) != 0;

            // 0x10    Reverse the projection direction.
            this.ReverseProjectionDirFlg = (BoolFlags & 16) != 0;

            // 0x20    Fix the tilt axis.
            this.TiltAxisFixFlg = (BoolFlags & 32) != 0;

            // 0x40    In the rotary axis optimization process, do not change the rotary axis.
            this.RotaryAxisFixFlg = (BoolFlags & 64) != 0;

            // 0x80    Use the split contour within distance.
            this.UseSplitContourWithinDistanceFlag = (BoolFlags & 128) != 0;

            // 0x100    Tilt for non grouping segments.
            this.TiltNonGroupingSegments = (BoolFlags & 256) != 0;

            // 0x200    Apply correction to individual points or tool axis regions.
            this.ToolAxOrContinuousFlg = (BoolFlags & 512) != 0;

            // 0x400    Reuse contours solution if available.
            this.ReusePastContoursSolutionFlg = (BoolFlags & 1024) != 0;

            // ListPositions holds five 4-bit fields, with minimize_tilt_axis_moves in the lowest.
            // In each field, bit 3 is the enable bit and bits 0 to 2 are the position, so each
            // position is read back as 0 to 7.
            uint num = ListPositions;
            this.Enable_minimize_tilt_axis_moves = (num & 8) != 0;
            this.Position_minimize_tilt_axis_moves = (int)(num & 7);
            // This shift brings the next field down into bits 0 to 3. The order of fields read
            // here must be the exact reverse of the order FlagsFromParams writes them.
            num >>= 4;
            this.Enable_minimize_rotary_axis_moves = (num & 8) != 0;
            this.Position_minimize_rotary_axis_moves = (int)(num & 7);
            num >>= 4;
            this.Enable_keep_tool_axis_as_vertical_as_possible = (num & 8) != 0;
            this.Position_keep_tool_axis_as_vertical_as_possible = (int)(num & 7);
            num >>= 4;
            this.Enable_respect_tool_axis_angle_limits_in_cut_direction = (num & 8) != 0;
            this.Position_respect_tool_axis_angle_limits_in_cut_direction = (int)(num & 7);
            num >>= 4;
            // After four shifts this is the field at bits 16 to 19, the first one FlagsFromParams
            // writes. Any bits above bit 19 are ignored.
            this.Enable_stay_close_to_initial_tool_orientation = (num & 8) != 0;
            this.Position_stay_close_to_initial_tool_orientation = (int)(num & 7);
        }

        /// <summary>
        /// Convert individual boolean flags into integer description of the flags.
        /// </summary>
        public void FlagsFromParams()
        {
            // The word is rebuilt from zero, so bits above 0x400 set earlier by FlagsToParams or
            // by a caller are dropped. The bit values must match the masks in FlagsToParams for a
            // round trip to preserve every flag.
            this.BoolFlags = 0;

            if (this.ProjectToolOnDirFlg)
            {
                this.BoolFlags |= 1;
            }

            if (this.MoveToolOutwardsFlg)
            {
                this.BoolFlags |= 2;
            }

            if (this.ProjectToolInwardsFlg)
            {
                this.BoolFlags |= 4;
            }

            if (this.RemoveAreasWhereProjectToolFails)
            {
                this.BoolFlags |= 8;
            }

            if (this.ReverseProjectionDirFlg)
            {
                this.BoolFlags |= 16;
            }

            if (this.TiltAxisFixFlg)
            {
                this.BoolFlags |= 32;
            }

            if (this.RotaryAxisFixFlg)
            {
                this.BoolFlags |= 64;
            }

            if (this.UseSplitContourWithinDistanceFlag)
            {
                this.BoolFlags |= 128;
            }

            if (this.TiltNonGroupingSegments)
            {
                this.BoolFlags |= 256;
            }

            if (this.ToolAxOrContinuousFlg)
            {
                this.BoolFlags |= 512;
            }

            if (this.ReusePastContoursSolutionFlg)
            {
                this.BoolFlags |= 1024;
            }

            // Cleared before packing because the loop below accumulates with += and shifts, so any
            // earlier contents would corrupt the fields.
            this.ListPositions = 0u;

            uint num = 0u;
            bool flag = false;

            num = (uint)this.Position_stay_close_to_initial_tool_orientation;
            flag = this.Enable_stay_close_to_initial_tool_orientation;
            // Only positions 0 to 7 fit in three bits. A larger value is silently wrapped, so 9
            // would be stored as 1.
            num &= 7u;
            // This sets bit 3 to the enable flag without a branch. 0 - 1 gives all ones when the
            // flag is set, so the XOR copies that bit in. Bit 3 is already clear after the mask
            // above, so the result is position | 8 when enabled and the bare position otherwise.
            num ^= ((uint)(0 - (flag ? 1 : 0)) ^ num) & 8u;
            // Adding into the zeroed low nibble acts as an OR, because the previous shift left
            // those four bits empty.
            this.ListPositions += num & 15u;
            // Each shift moves the fields already written up by one nibble. The first field
            // written ends in bits 16 to 19. With the defaults from RestoreDefaults the five
            // nibbles are 0x0, 0x1, 0x2, 0xB and 0xC, giving ListPositions = 0x012BC.
            this.ListPositions <<= 4;

            num = (uint)this.Position_respect_tool_axis_angle_limits_in_cut_direction;
            flag = this.Enable_respect_tool_axis_angle_limits_in_cut_direction;
            num &= 7u;
            num ^= ((uint)(0 - (flag ? 1 : 0)) ^ num) & 8u;
            this.ListPositions += num & 15u;
            this.ListPositions <<= 4;

            num = (uint)this.Position_keep_tool_axis_as_vertical_as_possible;
            flag = this.Enable_keep_tool_axis_as_vertical_as_possible;
            num &= 7u;
            num ^= ((uint)(0 - (flag ? 1 : 0)) ^ num) & 8u;
            this.ListPositions += num & 15u;
            this.ListPositions <<= 4;

            num = (uint)this.Position_minimize_rotary_axis_moves;
            flag = this.Enable_minimize_rotary_axis_moves;
            num &= 7u;
            num ^= ((uint)(0 - (flag ? 1 : 0)) ^ num) & 8u;
            this.ListPositions += num & 15u;
            this.ListPositions <<= 4;

            num = (uint)this.Position_minimize_tilt_axis_moves;
            flag = this.Enable_minimize_tilt_axis_moves;
            num &= 7u;
            num ^= ((uint)(0 - (flag ? 1 : 0)) ^ num) & 8u;
            // The last field is not shifted, so it stays in bits 0 to 3, which is where
            // FlagsToParams reads it first.
            this.ListPositions += num & 15u;
        }
    }
}
