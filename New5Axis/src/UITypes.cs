/*
 * Converts option values between pairs of enums, one named with a UI prefix and one without. Each
 * pair has two static methods: UI2DB… turns the UI value into its counterpart and DB2UI… turns it
 * back. Every method is a switch over member names with no fields or shared state, so the methods
 * can be called in any order. Each method sets its result to a fixed member before the switch. A
 * value that no case names, such as a member added to the enum later or an integer cast into it,
 * therefore comes back as that member and never raises an exception.
 */
namespace New5Axis
{
    /// <summary>
    /// Holds only static converters. Members are matched by name and never by numeric value, so the
    /// two enums of a pair may order or number their members differently without changing any
    /// result. For every pair here, converting a listed UI member forward and then back gives the
    /// starting member. The same holds for listed stored members going the other way. Adding a
    /// member to either enum without adding a case makes it fall through to that method's fallback.
    /// </summary>
    public class UITypes
    {
        /// <summary>
        /// Maps the cut tool-vector choice onto ToolVectorCutTypes. Its five UI_CUT_ members each
        /// go to the stored member with the same suffix.
        /// </summary>
        public static ToolVectorCutTypes UI2DBCutToolVectorCutTypes(UICutToolVectorCutTypes param)
        {
            // The switch has no default branch, so C# requires this initial value before the
            // return. Any param that no case names, for example a cast integer, leaves it as
            // NORMAL_TO_SURF.
            ToolVectorCutTypes outvar = ToolVectorCutTypes.NORMAL_TO_SURF;
            switch(param)
            {
            case UICutToolVectorCutTypes.UI_CUT_NORMAL_TO_SURF: outvar = ToolVectorCutTypes.NORMAL_TO_SURF; break;
            // ToolVectorCutTypes is shared with the swarf converters, so the LEAD_SIDE_ANGLE
            // written here is also a value that DB2UISwarfToolVectorCutTypes recognises.
            case UICutToolVectorCutTypes.UI_CUT_LEAD_SIDE_ANGLE: outvar = ToolVectorCutTypes.LEAD_SIDE_ANGLE; break;
            case UICutToolVectorCutTypes.UI_CUT_THROUGH_POINT: outvar = ToolVectorCutTypes.THROUGH_POINT; break;
            case UICutToolVectorCutTypes.UI_CUT_THROUGH_CURVE: outvar = ToolVectorCutTypes.THROUGH_CURVE; break;
            // FOLLOW_ISO_SURF is likewise shared with the swarf mapping, so a stored
            // FOLLOW_ISO_SURF can be read back as either UI_CUT_FOLLOW_ISO_SURF or
            // UI_SWARF_FOLLOW_ISO_SURF, depending on which inverse is called.
            case UICutToolVectorCutTypes.UI_CUT_FOLLOW_ISO_SURF: outvar = ToolVectorCutTypes.FOLLOW_ISO_SURF; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse of UI2DBCutToolVectorCutTypes over the same five members. For example,
        /// THROUGH_POINT becomes UI_CUT_THROUGH_POINT, and converting that forward gives
        /// THROUGH_POINT again.
        /// </summary>
        public static UICutToolVectorCutTypes DB2UICutToolVectorCutTypes(ToolVectorCutTypes param)
        {
            // Stored values outside these five cases come back as UI_CUT_NORMAL_TO_SURF. This
            // includes ORTHO_TO_LOWER_CURVE and ORTHO_TO_CUT_DIR, which the swarf converter can
            // write.
            UICutToolVectorCutTypes outvar = UICutToolVectorCutTypes.UI_CUT_NORMAL_TO_SURF;
            switch(param)
            {
            case ToolVectorCutTypes.NORMAL_TO_SURF: outvar = UICutToolVectorCutTypes.UI_CUT_NORMAL_TO_SURF; break;
            case ToolVectorCutTypes.LEAD_SIDE_ANGLE: outvar = UICutToolVectorCutTypes.UI_CUT_LEAD_SIDE_ANGLE; break;
            case ToolVectorCutTypes.THROUGH_POINT: outvar = UICutToolVectorCutTypes.UI_CUT_THROUGH_POINT; break;
            case ToolVectorCutTypes.THROUGH_CURVE: outvar = UICutToolVectorCutTypes.UI_CUT_THROUGH_CURVE; break;
            case ToolVectorCutTypes.FOLLOW_ISO_SURF: outvar = UICutToolVectorCutTypes.UI_CUT_FOLLOW_ISO_SURF; break;
            }
            return outvar;
        }

        /// <summary>
        /// Maps the swarf tool-vector choice into the same ToolVectorCutTypes enum that the cut
        /// converter fills. Its four members reach ORTHO_TO_LOWER_CURVE, ORTHO_TO_CUT_DIR,
        /// FOLLOW_ISO_SURF and LEAD_SIDE_ANGLE.
        /// </summary>
        public static ToolVectorCutTypes UI2DBSwarfToolVectorCutTypes(UISwarfToolVectorCutTypes param)
        {
            // This fallback differs from the cut converter's: an unmatched swarf value becomes
            // ORTHO_TO_LOWER_CURVE, not NORMAL_TO_SURF.
            ToolVectorCutTypes outvar = ToolVectorCutTypes.ORTHO_TO_LOWER_CURVE;
            switch(param)
            {
            case UISwarfToolVectorCutTypes.UI_SWARF_ORTHO_TO_LOWER_CURVE: outvar = ToolVectorCutTypes.ORTHO_TO_LOWER_CURVE; break;
            case UISwarfToolVectorCutTypes.UI_SWARF_ORTHO_TO_CUT_DIR: outvar = ToolVectorCutTypes.ORTHO_TO_CUT_DIR; break;
            case UISwarfToolVectorCutTypes.UI_SWARF_FOLLOW_ISO_SURF: outvar = ToolVectorCutTypes.FOLLOW_ISO_SURF; break;
            case UISwarfToolVectorCutTypes.UI_SWARF_LEAD_SIDE_ANGLE: outvar = ToolVectorCutTypes.LEAD_SIDE_ANGLE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reads a shared ToolVectorCutTypes value back into the swarf UI enum. The cases are in a
        /// different order from the forward method, which changes nothing because each case tests
        /// one member.
        /// </summary>
        public static UISwarfToolVectorCutTypes DB2UISwarfToolVectorCutTypes(ToolVectorCutTypes param)
        {
            // Values written by the cut converter and absent here, such as NORMAL_TO_SURF,
            // THROUGH_POINT or THROUGH_CURVE, match no case and return
            // UI_SWARF_ORTHO_TO_LOWER_CURVE.
            UISwarfToolVectorCutTypes outvar = UISwarfToolVectorCutTypes.UI_SWARF_ORTHO_TO_LOWER_CURVE;
            switch(param)
            {
            case ToolVectorCutTypes.LEAD_SIDE_ANGLE: outvar = UISwarfToolVectorCutTypes.UI_SWARF_LEAD_SIDE_ANGLE; break;
            case ToolVectorCutTypes.ORTHO_TO_LOWER_CURVE: outvar = UISwarfToolVectorCutTypes.UI_SWARF_ORTHO_TO_LOWER_CURVE; break;
            case ToolVectorCutTypes.ORTHO_TO_CUT_DIR: outvar = UISwarfToolVectorCutTypes.UI_SWARF_ORTHO_TO_CUT_DIR; break;
            case ToolVectorCutTypes.FOLLOW_ISO_SURF: outvar = UISwarfToolVectorCutTypes.UI_SWARF_FOLLOW_ISO_SURF; break;
            }
            return outvar;
        }

        /// <summary>
        /// Four tool cutting types, AUTO, CENTER, RADIUS and FRONT, map one to one onto the
        /// TOOL_CUTTING_TYPE_ members with the same suffixes.
        /// </summary>
        public static ToolCuttingTypes UI2DBToolCuttingTypes(UIToolCuttingTypes param)
        {
            // TOOL_CUTTING_TYPE_AUTO is both the first mapping listed and the result for any UI
            // value the switch does not name.
            ToolCuttingTypes outvar = ToolCuttingTypes.TOOL_CUTTING_TYPE_AUTO;
            switch(param)
            {
            case UIToolCuttingTypes.UI_TOOL_CUTTING_TYPE_AUTO: outvar = ToolCuttingTypes.TOOL_CUTTING_TYPE_AUTO; break;
            case UIToolCuttingTypes.UI_TOOL_CUTTING_TYPE_CENTER: outvar = ToolCuttingTypes.TOOL_CUTTING_TYPE_CENTER; break;
            case UIToolCuttingTypes.UI_TOOL_CUTTING_TYPE_RADIUS: outvar = ToolCuttingTypes.TOOL_CUTTING_TYPE_RADIUS; break;
            case UIToolCuttingTypes.UI_TOOL_CUTTING_TYPE_FRONT: outvar = ToolCuttingTypes.TOOL_CUTTING_TYPE_FRONT; break;
            }
            return outvar;
        }

        /// <summary>
        /// Mirror of UI2DBToolCuttingTypes, with the four members in the same order. For example,
        /// TOOL_CUTTING_TYPE_RADIUS returns UI_TOOL_CUTTING_TYPE_RADIUS.
        /// </summary>
        public static UIToolCuttingTypes DB2UIToolCuttingTypes(ToolCuttingTypes param)
        {
            // An unnamed stored value reads back as UI_TOOL_CUTTING_TYPE_AUTO, matching the
            // forward fallback.
            UIToolCuttingTypes outvar = UIToolCuttingTypes.UI_TOOL_CUTTING_TYPE_AUTO;
            switch(param)
            {
            case ToolCuttingTypes.TOOL_CUTTING_TYPE_AUTO: outvar = UIToolCuttingTypes.UI_TOOL_CUTTING_TYPE_AUTO; break;
            case ToolCuttingTypes.TOOL_CUTTING_TYPE_CENTER: outvar = UIToolCuttingTypes.UI_TOOL_CUTTING_TYPE_CENTER; break;
            case ToolCuttingTypes.TOOL_CUTTING_TYPE_RADIUS: outvar = UIToolCuttingTypes.UI_TOOL_CUTTING_TYPE_RADIUS; break;
            case ToolCuttingTypes.TOOL_CUTTING_TYPE_FRONT: outvar = UIToolCuttingTypes.UI_TOOL_CUTTING_TYPE_FRONT; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two-member feed-rate mapping: UI_FEED_RATE_IPM goes to FEED_RATE_IPM and
        /// UI_FEED_RATE_IPR goes to FEED_RATE_IPR.
        /// </summary>
        public static FeedRateTypes UI2DBFeedRateTypes(UIFeedRateTypes param)
        {
            // Anything other than those two UI members yields FEED_RATE_IPM.
            FeedRateTypes outvar = FeedRateTypes.FEED_RATE_IPM;
            switch(param)
            {
            case UIFeedRateTypes.UI_FEED_RATE_IPM: outvar = FeedRateTypes.FEED_RATE_IPM; break;
            case UIFeedRateTypes.UI_FEED_RATE_IPR: outvar = FeedRateTypes.FEED_RATE_IPR; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse of the feed-rate mapping. IPM and IPR stay distinct in both directions.
        /// </summary>
        public static UIFeedRateTypes DB2UIFeedRateTypes(FeedRateTypes param)
        {
            // The fallback UI_FEED_RATE_IPM pairs with the forward fallback, so an unmatched value
            // on either side lands on the IPM member.
            UIFeedRateTypes outvar = UIFeedRateTypes.UI_FEED_RATE_IPM;
            switch(param)
            {
            case FeedRateTypes.FEED_RATE_IPM: outvar = UIFeedRateTypes.UI_FEED_RATE_IPM; break;
            case FeedRateTypes.FEED_RATE_IPR: outvar = UIFeedRateTypes.UI_FEED_RATE_IPR; break;
            }
            return outvar;
        }

        /// <summary>
        /// Five turret positions map by name. The TURRETT_ spelling appears on both sides, so
        /// renaming it in one enum means editing every case here and in DB2UITurretTypes.
        /// </summary>
        public static TurretTypes UI2DBTurretTypes(UITurretTypes param)
        {
            // Any turret value not among the five cases becomes TURRETT_REAR.
            TurretTypes outvar = TurretTypes.TURRETT_REAR;
            switch(param)
            {
            case UITurretTypes.UI_TURRETT_REAR: outvar = TurretTypes.TURRETT_REAR; break;
            case UITurretTypes.UI_TURRETT_FRONT: outvar = TurretTypes.TURRETT_FRONT; break;
            case UITurretTypes.UI_TURRETT_SADDLE: outvar = TurretTypes.TURRETT_SADDLE; break;
            case UITurretTypes.UI_TURRETT_MAIN: outvar = TurretTypes.TURRETT_MAIN; break;
            case UITurretTypes.UI_TURRETT_RAIL: outvar = TurretTypes.TURRETT_RAIL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Returns the UI_TURRETT_ member for each of the five stored positions, in the same order
        /// as the forward switch.
        /// </summary>
        public static UITurretTypes DB2UITurretTypes(TurretTypes param)
        {
            // An unnamed stored turret reads as UI_TURRETT_REAR.
            UITurretTypes outvar = UITurretTypes.UI_TURRETT_REAR;
            switch(param)
            {
            case TurretTypes.TURRETT_REAR: outvar = UITurretTypes.UI_TURRETT_REAR; break;
            case TurretTypes.TURRETT_FRONT: outvar = UITurretTypes.UI_TURRETT_FRONT; break;
            case TurretTypes.TURRETT_SADDLE: outvar = UITurretTypes.UI_TURRETT_SADDLE; break;
            case TurretTypes.TURRETT_MAIN: outvar = UITurretTypes.UI_TURRETT_MAIN; break;
            case TurretTypes.TURRETT_RAIL: outvar = UITurretTypes.UI_TURRETT_RAIL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Seven coolant settings map one to one. OFF, FLOOD, MIST and the LOW and HIGH forms of
        /// FLOOD and THROUGH each keep their suffix.
        /// </summary>
        public static CoolantTypes UI2DBCoolantTypes(UICoolantTypes param)
        {
            // COOLANT_OFF is the result for any UI value outside the seven cases.
            CoolantTypes outvar = CoolantTypes.COOLANT_OFF;
            switch(param)
            {
            case UICoolantTypes.UI_COOLANT_OFF: outvar = CoolantTypes.COOLANT_OFF; break;
            case UICoolantTypes.UI_COOLANT_FLOOD: outvar = CoolantTypes.COOLANT_FLOOD; break;
            case UICoolantTypes.UI_COOLANT_MIST: outvar = CoolantTypes.COOLANT_MIST; break;
            // FLOOD_LOW and FLOOD_HIGH are separate cases from plain FLOOD, so the three stay
            // distinct after conversion rather than collapsing into one.
            case UICoolantTypes.UI_COOLANT_FLOOD_LOW: outvar = CoolantTypes.COOLANT_FLOOD_LOW; break;
            case UICoolantTypes.UI_COOLANT_FLOOD_HIGH: outvar = CoolantTypes.COOLANT_FLOOD_HIGH; break;
            case UICoolantTypes.UI_COOLANT_THROUGH_LOW: outvar = CoolantTypes.COOLANT_THROUGH_LOW; break;
            case UICoolantTypes.UI_COOLANT_THROUGH_HIGH: outvar = CoolantTypes.COOLANT_THROUGH_HIGH; break;
            }
            return outvar;
        }

        /// <summary>
        /// Mirror of UI2DBCoolantTypes. Tracing COOLANT_THROUGH_HIGH: it returns
        /// UI_COOLANT_THROUGH_HIGH, which converts forward to COOLANT_THROUGH_HIGH again.
        /// </summary>
        public static UICoolantTypes DB2UICoolantTypes(CoolantTypes param)
        {
            // An unnamed stored coolant value reads as UI_COOLANT_OFF.
            UICoolantTypes outvar = UICoolantTypes.UI_COOLANT_OFF;
            switch(param)
            {
            case CoolantTypes.COOLANT_OFF: outvar = UICoolantTypes.UI_COOLANT_OFF; break;
            case CoolantTypes.COOLANT_FLOOD: outvar = UICoolantTypes.UI_COOLANT_FLOOD; break;
            case CoolantTypes.COOLANT_MIST: outvar = UICoolantTypes.UI_COOLANT_MIST; break;
            case CoolantTypes.COOLANT_FLOOD_LOW: outvar = UICoolantTypes.UI_COOLANT_FLOOD_LOW; break;
            case CoolantTypes.COOLANT_FLOOD_HIGH: outvar = UICoolantTypes.UI_COOLANT_FLOOD_HIGH; break;
            case CoolantTypes.COOLANT_THROUGH_LOW: outvar = UICoolantTypes.UI_COOLANT_THROUGH_LOW; break;
            case CoolantTypes.COOLANT_THROUGH_HIGH: outvar = UICoolantTypes.UI_COOLANT_THROUGH_HIGH; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two spindle members, main and sub, map by name to SPINDLET_MAIN and SPINDLET_SUB.
        /// </summary>
        public static SpindleTypes UI2DBSpindleTypes(UISpindleTypes param)
        {
            // With only two cases, every other input returns SPINDLET_MAIN.
            SpindleTypes outvar = SpindleTypes.SPINDLET_MAIN;
            switch(param)
            {
            case UISpindleTypes.UI_SPINDLET_MAIN: outvar = SpindleTypes.SPINDLET_MAIN; break;
            case UISpindleTypes.UI_SPINDLET_SUB: outvar = SpindleTypes.SPINDLET_SUB; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse spindle mapping. SPINDLET_SUB gives UI_SPINDLET_SUB, and SPINDLET_MAIN gives
        /// UI_SPINDLET_MAIN.
        /// </summary>
        public static UISpindleTypes DB2UISpindleTypes(SpindleTypes param)
        {
            // Unmatched stored spindles read as UI_SPINDLET_MAIN.
            UISpindleTypes outvar = UISpindleTypes.UI_SPINDLET_MAIN;
            switch(param)
            {
            case SpindleTypes.SPINDLET_MAIN: outvar = UISpindleTypes.UI_SPINDLET_MAIN; break;
            case SpindleTypes.SPINDLET_SUB: outvar = UISpindleTypes.UI_SPINDLET_SUB; break;
            }
            return outvar;
        }

        /// <summary>
        /// Maps spindle rotation direction: UI_DIRECTION_CW goes to DIRECTION_CW and
        /// UI_DIRECTION_CCW goes to DIRECTION_CCW.
        /// </summary>
        public static SpindleDirectionTypes UI2DBSpindleDirectionTypes(UISpindleDirectionTypes param)
        {
            // DIRECTION_CW is returned when param is neither of the two named members.
            SpindleDirectionTypes outvar = SpindleDirectionTypes.DIRECTION_CW;
            switch(param)
            {
            case UISpindleDirectionTypes.UI_DIRECTION_CW: outvar = SpindleDirectionTypes.DIRECTION_CW; break;
            case UISpindleDirectionTypes.UI_DIRECTION_CCW: outvar = SpindleDirectionTypes.DIRECTION_CCW; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse spindle-direction mapping. SpindleDirectionTypes is a separate enum from
        /// CutDirectionTypes further down, even though both have CW and CCW members, so the two
        /// converter pairs cannot be swapped.
        /// </summary>
        public static UISpindleDirectionTypes DB2UISpindleDirectionTypes(SpindleDirectionTypes param)
        {
            // An unnamed stored direction gives UI_DIRECTION_CW.
            UISpindleDirectionTypes outvar = UISpindleDirectionTypes.UI_DIRECTION_CW;
            switch(param)
            {
            case SpindleDirectionTypes.DIRECTION_CW: outvar = UISpindleDirectionTypes.UI_DIRECTION_CW; break;
            case SpindleDirectionTypes.DIRECTION_CCW: outvar = UISpindleDirectionTypes.UI_DIRECTION_CCW; break;
            }
            return outvar;
        }

        /// <summary>
        /// Step type has two members, INCREMENT and SCALLOP, each mapped to the STEP_TYPE_ member
        /// with the same suffix.
        /// </summary>
        public static StepTypes UI2DBStepTypes(UIStepTypes param)
        {
            // Unmatched UI step values become STEP_TYPE_INCREMENT.
            StepTypes outvar = StepTypes.STEP_TYPE_INCREMENT;
            switch(param)
            {
            case UIStepTypes.UI_STEP_TYPE_INCREMENT: outvar = StepTypes.STEP_TYPE_INCREMENT; break;
            case UIStepTypes.UI_STEP_TYPE_SCALLOP: outvar = StepTypes.STEP_TYPE_SCALLOP; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse step mapping. STEP_TYPE_SCALLOP returns UI_STEP_TYPE_SCALLOP.
        /// </summary>
        public static UIStepTypes DB2UIStepTypes(StepTypes param)
        {
            // Any stored step value other than the two listed reads as UI_STEP_TYPE_INCREMENT.
            UIStepTypes outvar = UIStepTypes.UI_STEP_TYPE_INCREMENT;
            switch(param)
            {
            case StepTypes.STEP_TYPE_INCREMENT: outvar = UIStepTypes.UI_STEP_TYPE_INCREMENT; break;
            case StepTypes.STEP_TYPE_SCALLOP: outvar = UIStepTypes.UI_STEP_TYPE_SCALLOP; break;
            }
            return outvar;
        }

        /// <summary>
        /// Seven cutting modes map by name. The forward switch lists them in one order and
        /// DB2UICuttingModeTypes in another, which does not matter because each case tests one
        /// member.
        /// </summary>
        public static CuttingModeTypes UI2DBCuttingModeTypes(UICuttingModeTypes param)
        {
            // CUT_MODE_PARALLEL is the result for any UI mode the switch does not name.
            CuttingModeTypes outvar = CuttingModeTypes.CUT_MODE_PARALLEL;
            switch(param)
            {
            case UICuttingModeTypes.UI_CUT_MODE_PARALLEL: outvar = CuttingModeTypes.CUT_MODE_PARALLEL; break;
            case UICuttingModeTypes.UI_CUT_MODE_PARALLEL_SURFACE: outvar = CuttingModeTypes.CUT_MODE_PARALLEL_SURFACE; break;
            case UICuttingModeTypes.UI_CUT_MODE_BETWEEN_SURFACES: outvar = CuttingModeTypes.CUT_MODE_BETWEEN_SURFACES; break;
            case UICuttingModeTypes.UI_CUT_MODE_PARALLEL_CURVE: outvar = CuttingModeTypes.CUT_MODE_PARALLEL_CURVE; break;
            case UICuttingModeTypes.UI_CUT_MODE_BETWEEN_CURVES: outvar = CuttingModeTypes.CUT_MODE_BETWEEN_CURVES; break;
            case UICuttingModeTypes.UI_CUT_MODE_ALONG_CURVE: outvar = CuttingModeTypes.CUT_MODE_ALONG_CURVE; break;
            case UICuttingModeTypes.UI_CUT_MODE_PROJECT_CURVES: outvar = CuttingModeTypes.CUT_MODE_PROJECT_CURVES; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse of the cutting-mode mapping. For example, CUT_MODE_PROJECT_CURVES gives
        /// UI_CUT_MODE_PROJECT_CURVES, and converting that forward gives CUT_MODE_PROJECT_CURVES
        /// again.
        /// </summary>
        public static UICuttingModeTypes DB2UICuttingModeTypes(CuttingModeTypes param)
        {
            // An unnamed stored mode reads as UI_CUT_MODE_PARALLEL.
            UICuttingModeTypes outvar = UICuttingModeTypes.UI_CUT_MODE_PARALLEL;
            switch(param)
            {
            case CuttingModeTypes.CUT_MODE_PARALLEL: outvar = UICuttingModeTypes.UI_CUT_MODE_PARALLEL; break;
            case CuttingModeTypes.CUT_MODE_ALONG_CURVE: outvar = UICuttingModeTypes.UI_CUT_MODE_ALONG_CURVE; break;
            case CuttingModeTypes.CUT_MODE_BETWEEN_CURVES: outvar = UICuttingModeTypes.UI_CUT_MODE_BETWEEN_CURVES; break;
            case CuttingModeTypes.CUT_MODE_PARALLEL_CURVE: outvar = UICuttingModeTypes.UI_CUT_MODE_PARALLEL_CURVE; break;
            case CuttingModeTypes.CUT_MODE_PARALLEL_SURFACE: outvar = UICuttingModeTypes.UI_CUT_MODE_PARALLEL_SURFACE; break;
            case CuttingModeTypes.CUT_MODE_BETWEEN_SURFACES: outvar = UICuttingModeTypes.UI_CUT_MODE_BETWEEN_SURFACES; break;
            case CuttingModeTypes.CUT_MODE_PROJECT_CURVES: outvar = UICuttingModeTypes.UI_CUT_MODE_PROJECT_CURVES; break;
            }
            return outvar;
        }

        /// <summary>
        /// Retrace has two members, ZIGZAG and ZIG, each kept under the RETRACE_TYPE_ prefix.
        /// </summary>
        public static RetraceTypes UI2DBRetraceTypes(UIRetraceTypes param)
        {
            // Anything other than the two named UI members becomes RETRACE_TYPE_ZIGZAG.
            RetraceTypes outvar = RetraceTypes.RETRACE_TYPE_ZIGZAG;
            switch(param)
            {
            case UIRetraceTypes.UI_RETRACE_TYPE_ZIGZAG: outvar = RetraceTypes.RETRACE_TYPE_ZIGZAG; break;
            case UIRetraceTypes.UI_RETRACE_TYPE_ZIG: outvar = RetraceTypes.RETRACE_TYPE_ZIG; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse retrace mapping. RETRACE_TYPE_ZIG returns UI_RETRACE_TYPE_ZIG.
        /// </summary>
        public static UIRetraceTypes DB2UIRetraceTypes(RetraceTypes param)
        {
            // An unmatched stored retrace reads as UI_RETRACE_TYPE_ZIGZAG.
            UIRetraceTypes outvar = UIRetraceTypes.UI_RETRACE_TYPE_ZIGZAG;
            switch(param)
            {
            case RetraceTypes.RETRACE_TYPE_ZIGZAG: outvar = UIRetraceTypes.UI_RETRACE_TYPE_ZIGZAG; break;
            case RetraceTypes.RETRACE_TYPE_ZIG: outvar = UIRetraceTypes.UI_RETRACE_TYPE_ZIG; break;
            }
            return outvar;
        }

        /// <summary>
        /// Four cut directions, CW, CCW, CLIMB and CONV, map by name. No case relates CW or CCW to
        /// CLIMB or CONV, so each value is passed across exactly as chosen.
        /// </summary>
        public static CutDirectionTypes UI2DBCutDirectionTypes(UICutDirectionTypes param)
        {
            // Unnamed UI directions become CUT_DIRECTION_CW.
            CutDirectionTypes outvar = CutDirectionTypes.CUT_DIRECTION_CW;
            switch(param)
            {
            case UICutDirectionTypes.UI_CUT_DIRECTION_CW: outvar = CutDirectionTypes.CUT_DIRECTION_CW; break;
            case UICutDirectionTypes.UI_CUT_DIRECTION_CCW: outvar = CutDirectionTypes.CUT_DIRECTION_CCW; break;
            case UICutDirectionTypes.UI_CUT_DIRECTION_CLIMB: outvar = CutDirectionTypes.CUT_DIRECTION_CLIMB; break;
            case UICutDirectionTypes.UI_CUT_DIRECTION_CONV: outvar = CutDirectionTypes.CUT_DIRECTION_CONV; break;
            }
            return outvar;
        }

        /// <summary>
        /// Mirror of UI2DBCutDirectionTypes, listing the four members in the same order.
        /// </summary>
        public static UICutDirectionTypes DB2UICutDirectionTypes(CutDirectionTypes param)
        {
            // An unmatched stored direction reads as UI_CUT_DIRECTION_CW.
            UICutDirectionTypes outvar = UICutDirectionTypes.UI_CUT_DIRECTION_CW;
            switch(param)
            {
            case CutDirectionTypes.CUT_DIRECTION_CW: outvar = UICutDirectionTypes.UI_CUT_DIRECTION_CW; break;
            case CutDirectionTypes.CUT_DIRECTION_CCW: outvar = UICutDirectionTypes.UI_CUT_DIRECTION_CCW; break;
            case CutDirectionTypes.CUT_DIRECTION_CLIMB: outvar = UICutDirectionTypes.UI_CUT_DIRECTION_CLIMB; break;
            case CutDirectionTypes.CUT_DIRECTION_CONV: outvar = UICutDirectionTypes.UI_CUT_DIRECTION_CONV; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three cut orders, STANDARD, INSIDE_OUT and OUTSIDE_IN, map one to one.
        /// </summary>
        public static CutOrderTypes UI2DBCutOrderTypes(UICutOrderTypes param)
        {
            // Any other UI value gives CUT_ORDER_STANDARD.
            CutOrderTypes outvar = CutOrderTypes.CUT_ORDER_STANDARD;
            switch(param)
            {
            case UICutOrderTypes.UI_CUT_ORDER_STANDARD: outvar = CutOrderTypes.CUT_ORDER_STANDARD; break;
            case UICutOrderTypes.UI_CUT_ORDER_INSIDE_OUT: outvar = CutOrderTypes.CUT_ORDER_INSIDE_OUT; break;
            case UICutOrderTypes.UI_CUT_ORDER_OUTSIDE_IN: outvar = CutOrderTypes.CUT_ORDER_OUTSIDE_IN; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse of the cut-order mapping. CUT_ORDER_OUTSIDE_IN returns UI_CUT_ORDER_OUTSIDE_IN.
        /// </summary>
        public static UICutOrderTypes DB2UICutOrderTypes(CutOrderTypes param)
        {
            // An unnamed stored order reads as UI_CUT_ORDER_STANDARD.
            UICutOrderTypes outvar = UICutOrderTypes.UI_CUT_ORDER_STANDARD;
            switch(param)
            {
            case CutOrderTypes.CUT_ORDER_STANDARD: outvar = UICutOrderTypes.UI_CUT_ORDER_STANDARD; break;
            case CutOrderTypes.CUT_ORDER_INSIDE_OUT: outvar = UICutOrderTypes.UI_CUT_ORDER_INSIDE_OUT; break;
            case CutOrderTypes.CUT_ORDER_OUTSIDE_IN: outvar = UICutOrderTypes.UI_CUT_ORDER_OUTSIDE_IN; break;
            }
            return outvar;
        }

        /// <summary>
        /// Four cutting-area modes, AVOID_CUTS, EXACT_SURFACE, LIMIT_CUTS and NUMBER_OF_CUTS, map
        /// by name under the CUT_AREA_ prefix.
        /// </summary>
        public static CuttingAreaTypes UI2DBCuttingAreaTypes(UICuttingAreaTypes param)
        {
            // CUT_AREA_AVOID_CUTS is returned for UI values the switch does not name.
            CuttingAreaTypes outvar = CuttingAreaTypes.CUT_AREA_AVOID_CUTS;
            switch(param)
            {
            case UICuttingAreaTypes.UI_CUT_AREA_AVOID_CUTS: outvar = CuttingAreaTypes.CUT_AREA_AVOID_CUTS; break;
            case UICuttingAreaTypes.UI_CUT_AREA_EXACT_SURFACE: outvar = CuttingAreaTypes.CUT_AREA_EXACT_SURFACE; break;
            case UICuttingAreaTypes.UI_CUT_AREA_LIMIT_CUTS: outvar = CuttingAreaTypes.CUT_AREA_LIMIT_CUTS; break;
            case UICuttingAreaTypes.UI_CUT_AREA_NUMBER_OF_CUTS: outvar = CuttingAreaTypes.CUT_AREA_NUMBER_OF_CUTS; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse cutting-area mapping in the same member order as the forward switch.
        /// </summary>
        public static UICuttingAreaTypes DB2UICuttingAreaTypes(CuttingAreaTypes param)
        {
            // An unmatched stored area reads as UI_CUT_AREA_AVOID_CUTS.
            UICuttingAreaTypes outvar = UICuttingAreaTypes.UI_CUT_AREA_AVOID_CUTS;
            switch(param)
            {
            case CuttingAreaTypes.CUT_AREA_AVOID_CUTS: outvar = UICuttingAreaTypes.UI_CUT_AREA_AVOID_CUTS; break;
            case CuttingAreaTypes.CUT_AREA_EXACT_SURFACE: outvar = UICuttingAreaTypes.UI_CUT_AREA_EXACT_SURFACE; break;
            case CuttingAreaTypes.CUT_AREA_LIMIT_CUTS: outvar = UICuttingAreaTypes.UI_CUT_AREA_LIMIT_CUTS; break;
            case CuttingAreaTypes.CUT_AREA_NUMBER_OF_CUTS: outvar = UICuttingAreaTypes.UI_CUT_AREA_NUMBER_OF_CUTS; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two-member through-curve choice, CLOSEST_POINT and ALONG_CURVE. ThroughCurveTypes is its
        /// own enum and is not the THROUGH_CURVE member of ToolVectorCutTypes.
        /// </summary>
        public static ThroughCurveTypes UI2DBThroughCurveTypes(UIThroughCurveTypes param)
        {
            // Any UI value other than the two named ones becomes CLOSEST_POINT.
            ThroughCurveTypes outvar = ThroughCurveTypes.CLOSEST_POINT;
            switch(param)
            {
            case UIThroughCurveTypes.UI_CLOSEST_POINT: outvar = ThroughCurveTypes.CLOSEST_POINT; break;
            case UIThroughCurveTypes.UI_ALONG_CURVE: outvar = ThroughCurveTypes.ALONG_CURVE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse through-curve mapping. ALONG_CURVE gives UI_ALONG_CURVE.
        /// </summary>
        public static UIThroughCurveTypes DB2UIThroughCurveTypes(ThroughCurveTypes param)
        {
            // Unnamed stored values read as UI_CLOSEST_POINT.
            UIThroughCurveTypes outvar = UIThroughCurveTypes.UI_CLOSEST_POINT;
            switch(param)
            {
            case ThroughCurveTypes.CLOSEST_POINT: outvar = UIThroughCurveTypes.UI_CLOSEST_POINT; break;
            case ThroughCurveTypes.ALONG_CURVE: outvar = UIThroughCurveTypes.UI_ALONG_CURVE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three gouge strategies map by name. GougeStgy shares the member names RETRACT_TOOL and
        /// STOP_TOOLPATH with CollisionStrategy but is a different type, so a value of one cannot
        /// be handed to the other's converter.
        /// </summary>
        public static GougeStgy UI2DBGougeStgy(UIGougeStgy param)
        {
            // Unmatched UI gouge values become AVOID_MOTION.
            GougeStgy outvar = GougeStgy.AVOID_MOTION;
            switch(param)
            {
            case UIGougeStgy.UI_AVOID_MOTION: outvar = GougeStgy.AVOID_MOTION; break;
            case UIGougeStgy.UI_RETRACT_TOOL: outvar = GougeStgy.RETRACT_TOOL; break;
            case UIGougeStgy.UI_STOP_TOOLPATH: outvar = GougeStgy.STOP_TOOLPATH; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse gouge mapping. STOP_TOOLPATH returns UI_STOP_TOOLPATH of UIGougeStgy, not of
        /// UICollisionStrategy.
        /// </summary>
        public static UIGougeStgy DB2UIGougeStgy(GougeStgy param)
        {
            // An unnamed stored gouge strategy reads as UI_AVOID_MOTION.
            UIGougeStgy outvar = UIGougeStgy.UI_AVOID_MOTION;
            switch(param)
            {
            case GougeStgy.AVOID_MOTION: outvar = UIGougeStgy.UI_AVOID_MOTION; break;
            case GougeStgy.RETRACT_TOOL: outvar = UIGougeStgy.UI_RETRACT_TOOL; break;
            case GougeStgy.STOP_TOOLPATH: outvar = UIGougeStgy.UI_STOP_TOOLPATH; break;
            }
            return outvar;
        }

        /// <summary>
        /// Lead type has three members, NONE, ARC and LINE, each kept under the LEAD_TYPE_ prefix.
        /// </summary>
        public static LeadTypes UI2DBLeadTypes(UILeadTypes param)
        {
            // Anything outside the three cases becomes LEAD_TYPE_NONE.
            LeadTypes outvar = LeadTypes.LEAD_TYPE_NONE;
            switch(param)
            {
            case UILeadTypes.UI_LEAD_TYPE_NONE: outvar = LeadTypes.LEAD_TYPE_NONE; break;
            case UILeadTypes.UI_LEAD_TYPE_ARC: outvar = LeadTypes.LEAD_TYPE_ARC; break;
            case UILeadTypes.UI_LEAD_TYPE_LINE: outvar = LeadTypes.LEAD_TYPE_LINE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse lead-type mapping. LEAD_TYPE_ARC returns UI_LEAD_TYPE_ARC.
        /// </summary>
        public static UILeadTypes DB2UILeadTypes(LeadTypes param)
        {
            // An unmatched stored lead type reads as UI_LEAD_TYPE_NONE.
            UILeadTypes outvar = UILeadTypes.UI_LEAD_TYPE_NONE;
            switch(param)
            {
            case LeadTypes.LEAD_TYPE_NONE: outvar = UILeadTypes.UI_LEAD_TYPE_NONE; break;
            case LeadTypes.LEAD_TYPE_ARC: outvar = UILeadTypes.UI_LEAD_TYPE_ARC; break;
            case LeadTypes.LEAD_TYPE_LINE: outvar = UILeadTypes.UI_LEAD_TYPE_LINE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three lead planes, TANGENT_TO_CUT, NORMAL_TO_TOOL and VERTICAL, map one to one.
        /// </summary>
        public static LeadPlaneTypes UI2DBLeadPlaneTypes(UILeadPlaneTypes param)
        {
            // Unnamed UI planes give LEAD_PLANE_TYPE_TANGENT_TO_CUT.
            LeadPlaneTypes outvar = LeadPlaneTypes.LEAD_PLANE_TYPE_TANGENT_TO_CUT;
            switch(param)
            {
            case UILeadPlaneTypes.UI_LEAD_PLANE_TYPE_TANGENT_TO_CUT: outvar = LeadPlaneTypes.LEAD_PLANE_TYPE_TANGENT_TO_CUT; break;
            case UILeadPlaneTypes.UI_LEAD_PLANE_TYPE_NORMAL_TO_TOOL: outvar = LeadPlaneTypes.LEAD_PLANE_TYPE_NORMAL_TO_TOOL; break;
            case UILeadPlaneTypes.UI_LEAD_PLANE_TYPE_VERTICAL: outvar = LeadPlaneTypes.LEAD_PLANE_TYPE_VERTICAL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse lead-plane mapping in the same order as the forward switch.
        /// </summary>
        public static UILeadPlaneTypes DB2UILeadPlaneTypes(LeadPlaneTypes param)
        {
            // An unmatched stored plane reads as UI_LEAD_PLANE_TYPE_TANGENT_TO_CUT.
            UILeadPlaneTypes outvar = UILeadPlaneTypes.UI_LEAD_PLANE_TYPE_TANGENT_TO_CUT;
            switch(param)
            {
            case LeadPlaneTypes.LEAD_PLANE_TYPE_TANGENT_TO_CUT: outvar = UILeadPlaneTypes.UI_LEAD_PLANE_TYPE_TANGENT_TO_CUT; break;
            case LeadPlaneTypes.LEAD_PLANE_TYPE_NORMAL_TO_TOOL: outvar = UILeadPlaneTypes.UI_LEAD_PLANE_TYPE_NORMAL_TO_TOOL; break;
            case LeadPlaneTypes.LEAD_PLANE_TYPE_VERTICAL: outvar = UILeadPlaneTypes.UI_LEAD_PLANE_TYPE_VERTICAL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Six collision strategies map by name, from RETRACT_TOOL through REPORT_COLLISIONS.
        /// </summary>
        public static CollisionStrategy UI2DBCollisionStrategy(UICollisionStrategy param)
        {
            // Here the fallback is not the first case: an unnamed UI value becomes STOP_TOOLPATH,
            // which the fifth case also sets, rather than RETRACT_TOOL.
            CollisionStrategy outvar = CollisionStrategy.STOP_TOOLPATH;
            switch(param)
            {
            case UICollisionStrategy.UI_RETRACT_TOOL: outvar = CollisionStrategy.RETRACT_TOOL; break;
            case UICollisionStrategy.UI_MOVE_TOOL_ALONG_VECTOR: outvar = CollisionStrategy.MOVE_TOOL_ALONG_VECTOR; break;
            case UICollisionStrategy.UI_TILT_TOOL_AWAY: outvar = CollisionStrategy.TILT_TOOL_AWAY; break;
            case UICollisionStrategy.UI_LEAVE_OUT_POINTS: outvar = CollisionStrategy.LEAVE_OUT_POINTS; break;
            case UICollisionStrategy.UI_STOP_TOOLPATH: outvar = CollisionStrategy.STOP_TOOLPATH; break;
            case UICollisionStrategy.UI_REPORT_COLLISIONS: outvar = CollisionStrategy.REPORT_COLLISIONS; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse collision mapping. STOP_TOOLPATH is listed after REPORT_COLLISIONS, the reverse
        /// of the forward order for those two, which has no effect on the result.
        /// </summary>
        public static UICollisionStrategy DB2UICollisionStrategy(CollisionStrategy param)
        {
            // UI_STOP_TOOLPATH is the fallback on this side too, so an unmatched value on either
            // side ends at the stop member.
            UICollisionStrategy outvar = UICollisionStrategy.UI_STOP_TOOLPATH;
            switch(param)
            {
            case CollisionStrategy.RETRACT_TOOL: outvar = UICollisionStrategy.UI_RETRACT_TOOL; break;
            case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR: outvar = UICollisionStrategy.UI_MOVE_TOOL_ALONG_VECTOR; break;
            case CollisionStrategy.TILT_TOOL_AWAY: outvar = UICollisionStrategy.UI_TILT_TOOL_AWAY; break;
            case CollisionStrategy.LEAVE_OUT_POINTS: outvar = UICollisionStrategy.UI_LEAVE_OUT_POINTS; break;
            case CollisionStrategy.REPORT_COLLISIONS: outvar = UICollisionStrategy.UI_REPORT_COLLISIONS; break;
            case CollisionStrategy.STOP_TOOLPATH: outvar = UICollisionStrategy.UI_STOP_TOOLPATH; break;
            }
            return outvar;
        }

        /// <summary>
        /// Seventeen move strategies map by name, each under the AVOID_BY_RETRACT_ prefix.
        /// </summary>
        public static MoveStrategy UI2DBMoveStrategy(UIMoveStrategy param)
        {
            // Any UI move value not among the seventeen cases becomes AVOID_BY_RETRACT_IN_Z.
            MoveStrategy outvar = MoveStrategy.AVOID_BY_RETRACT_IN_Z;
            switch(param)
            {
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_Z: outvar = MoveStrategy.AVOID_BY_RETRACT_IN_Z; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_XY: outvar = MoveStrategy.AVOID_BY_RETRACT_IN_XY; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_XZ: outvar = MoveStrategy.AVOID_BY_RETRACT_IN_XZ; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_YZ: outvar = MoveStrategy.AVOID_BY_RETRACT_IN_YZ; break;
            // The _MIN members are separate cases from their plain counterparts, so
            // AVOID_BY_RETRACT_IN_Z_MIN never turns into AVOID_BY_RETRACT_IN_Z.
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_Z_MIN: outvar = MoveStrategy.AVOID_BY_RETRACT_IN_Z_MIN; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_X: outvar = MoveStrategy.AVOID_BY_RETRACT_IN_X; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_X_MIN: outvar = MoveStrategy.AVOID_BY_RETRACT_IN_X_MIN; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_Y: outvar = MoveStrategy.AVOID_BY_RETRACT_IN_Y; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_Y_MIN: outvar = MoveStrategy.AVOID_BY_RETRACT_IN_Y_MIN; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_ALONG_SURF_NORM: outvar = MoveStrategy.AVOID_BY_RETRACT_ALONG_SURF_NORM; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_AWAY_FROM_ORIGIN: outvar = MoveStrategy.AVOID_BY_RETRACT_AWAY_FROM_ORIGIN; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_MOVE_TO_CENTER_OF_CONT: outvar = MoveStrategy.AVOID_BY_RETRACT_MOVE_TO_CENTER_OF_CONT; break;
            // The OPT_IN_ members for XY, XZ and YZ are distinct from the IN_ members for the same
            // axes and are mapped on their own.
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_OPT_IN_XY: outvar = MoveStrategy.AVOID_BY_RETRACT_OPT_IN_XY; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_OPT_IN_XZ: outvar = MoveStrategy.AVOID_BY_RETRACT_OPT_IN_XZ; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_OPT_IN_YZ: outvar = MoveStrategy.AVOID_BY_RETRACT_OPT_IN_YZ; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_CUSTOM_DIR: outvar = MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR; break;
            case UIMoveStrategy.UI_AVOID_BY_RETRACT_ALONG_TOOL_CONTACT_LINE: outvar = MoveStrategy.AVOID_BY_RETRACT_ALONG_TOOL_CONTACT_LINE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Mirror of UI2DBMoveStrategy, with the seventeen members in the same order.
        /// AVOID_BY_RETRACT_IN_CUSTOM_DIR returns UI_AVOID_BY_RETRACT_IN_CUSTOM_DIR.
        /// </summary>
        public static UIMoveStrategy DB2UIMoveStrategy(MoveStrategy param)
        {
            // An unnamed stored move strategy reads as UI_AVOID_BY_RETRACT_IN_Z.
            UIMoveStrategy outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_Z;
            switch(param)
            {
            case MoveStrategy.AVOID_BY_RETRACT_IN_Z: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_Z; break;
            case MoveStrategy.AVOID_BY_RETRACT_IN_XY: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_XY; break;
            case MoveStrategy.AVOID_BY_RETRACT_IN_XZ: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_XZ; break;
            case MoveStrategy.AVOID_BY_RETRACT_IN_YZ: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_YZ; break;
            case MoveStrategy.AVOID_BY_RETRACT_IN_Z_MIN: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_Z_MIN; break;
            case MoveStrategy.AVOID_BY_RETRACT_IN_X: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_X; break;
            case MoveStrategy.AVOID_BY_RETRACT_IN_X_MIN: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_X_MIN; break;
            case MoveStrategy.AVOID_BY_RETRACT_IN_Y: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_Y; break;
            case MoveStrategy.AVOID_BY_RETRACT_IN_Y_MIN: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_Y_MIN; break;
            case MoveStrategy.AVOID_BY_RETRACT_ALONG_SURF_NORM: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_ALONG_SURF_NORM; break;
            case MoveStrategy.AVOID_BY_RETRACT_AWAY_FROM_ORIGIN: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_AWAY_FROM_ORIGIN; break;
            case MoveStrategy.AVOID_BY_RETRACT_MOVE_TO_CENTER_OF_CONT: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_MOVE_TO_CENTER_OF_CONT; break;
            case MoveStrategy.AVOID_BY_RETRACT_OPT_IN_XY: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_OPT_IN_XY; break;
            case MoveStrategy.AVOID_BY_RETRACT_OPT_IN_XZ: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_OPT_IN_XZ; break;
            case MoveStrategy.AVOID_BY_RETRACT_OPT_IN_YZ: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_OPT_IN_YZ; break;
            case MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_IN_CUSTOM_DIR; break;
            case MoveStrategy.AVOID_BY_RETRACT_ALONG_TOOL_CONTACT_LINE: outvar = UIMoveStrategy.UI_AVOID_BY_RETRACT_ALONG_TOOL_CONTACT_LINE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three tilt strategies. LEADLAG_AND_SIDETILT is its own member and is not assembled here
        /// from the other two.
        /// </summary>
        public static TiltStrategy UI2DBTiltStrategy(UITiltStrategy param)
        {
            // Unmatched UI tilt values become AVOID_BY_SIDETILT.
            TiltStrategy outvar = TiltStrategy.AVOID_BY_SIDETILT;
            switch(param)
            {
            case UITiltStrategy.UI_AVOID_BY_SIDETILT: outvar = TiltStrategy.AVOID_BY_SIDETILT; break;
            case UITiltStrategy.UI_AVOID_BY_LEADLAG: outvar = TiltStrategy.AVOID_BY_LEADLAG; break;
            case UITiltStrategy.UI_AVOID_BY_LEADLAG_AND_SIDETILT: outvar = TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse tilt mapping. TiltStrategy is a separate enum from TiltStrategyTypes, which is
        /// handled near the end.
        /// </summary>
        public static UITiltStrategy DB2UITiltStrategy(TiltStrategy param)
        {
            // An unnamed stored tilt reads as UI_AVOID_BY_SIDETILT.
            UITiltStrategy outvar = UITiltStrategy.UI_AVOID_BY_SIDETILT;
            switch(param)
            {
            case TiltStrategy.AVOID_BY_SIDETILT: outvar = UITiltStrategy.UI_AVOID_BY_SIDETILT; break;
            case TiltStrategy.AVOID_BY_LEADLAG: outvar = UITiltStrategy.UI_AVOID_BY_LEADLAG; break;
            case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT: outvar = UITiltStrategy.UI_AVOID_BY_LEADLAG_AND_SIDETILT; break;
            }
            return outvar;
        }

        /// <summary>
        /// Six leave strategies, all with the LOP_ prefix, map one to one. The various TRIM_TP_
        /// before, after and between forms are each separate cases.
        /// </summary>
        public static LeaveStrategy UI2DBLeaveStrategy(UILeaveStrategy param)
        {
            // Any UI value outside the six cases becomes LOP_DONT_TRIM_TP.
            LeaveStrategy outvar = LeaveStrategy.LOP_DONT_TRIM_TP;
            switch(param)
            {
            case UILeaveStrategy.UI_LOP_DONT_TRIM_TP: outvar = LeaveStrategy.LOP_DONT_TRIM_TP; break;
            case UILeaveStrategy.UI_LOP_TRIM_TP_AFTER_FIRST_COL: outvar = LeaveStrategy.LOP_TRIM_TP_AFTER_FIRST_COL; break;
            case UILeaveStrategy.UI_LOP_TRIM_TP_BEFORE_LAST_COL: outvar = LeaveStrategy.LOP_TRIM_TP_BEFORE_LAST_COL; break;
            case UILeaveStrategy.UI_LOP_TRIM_TP_BETW_FIRST_AND_LAST_COL: outvar = LeaveStrategy.LOP_TRIM_TP_BETW_FIRST_AND_LAST_COL; break;
            case UILeaveStrategy.UI_LOP_TRIM_TP_BEFORE_FIRST_COL: outvar = LeaveStrategy.LOP_TRIM_TP_BEFORE_FIRST_COL; break;
            case UILeaveStrategy.UI_LOP_TRIM_TP_AFTER_LAST_COL: outvar = LeaveStrategy.LOP_TRIM_TP_AFTER_LAST_COL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse leave mapping. LOP_TRIM_TP_BETW_FIRST_AND_LAST_COL returns
        /// UI_LOP_TRIM_TP_BETW_FIRST_AND_LAST_COL.
        /// </summary>
        public static UILeaveStrategy DB2UILeaveStrategy(LeaveStrategy param)
        {
            // An unmatched stored leave strategy reads as UI_LOP_DONT_TRIM_TP.
            UILeaveStrategy outvar = UILeaveStrategy.UI_LOP_DONT_TRIM_TP;
            switch(param)
            {
            case LeaveStrategy.LOP_DONT_TRIM_TP: outvar = UILeaveStrategy.UI_LOP_DONT_TRIM_TP; break;
            case LeaveStrategy.LOP_TRIM_TP_AFTER_FIRST_COL: outvar = UILeaveStrategy.UI_LOP_TRIM_TP_AFTER_FIRST_COL; break;
            case LeaveStrategy.LOP_TRIM_TP_BEFORE_LAST_COL: outvar = UILeaveStrategy.UI_LOP_TRIM_TP_BEFORE_LAST_COL; break;
            case LeaveStrategy.LOP_TRIM_TP_BETW_FIRST_AND_LAST_COL: outvar = UILeaveStrategy.UI_LOP_TRIM_TP_BETW_FIRST_AND_LAST_COL; break;
            case LeaveStrategy.LOP_TRIM_TP_BEFORE_FIRST_COL: outvar = UILeaveStrategy.UI_LOP_TRIM_TP_BEFORE_FIRST_COL; break;
            case LeaveStrategy.LOP_TRIM_TP_AFTER_LAST_COL: outvar = UILeaveStrategy.UI_LOP_TRIM_TP_AFTER_LAST_COL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three tilt signs, POSITIVE, NEGATIVE and DONTCARE, map by name.
        /// </summary>
        public static TiltStrategySign UI2DBTiltStrategySign(UITiltStrategySign param)
        {
            // The fallback is SIGN_DONTCARE, the last case listed rather than the first, so an
            // unnamed UI sign becomes DONTCARE and not POSITIVE.
            TiltStrategySign outvar = TiltStrategySign.SIGN_DONTCARE;
            switch(param)
            {
            case UITiltStrategySign.UI_SIGN_POSITIVE: outvar = TiltStrategySign.SIGN_POSITIVE; break;
            case UITiltStrategySign.UI_SIGN_NEGATIVE: outvar = TiltStrategySign.SIGN_NEGATIVE; break;
            case UITiltStrategySign.UI_SIGN_DONTCARE: outvar = TiltStrategySign.SIGN_DONTCARE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse sign mapping in the same order as the forward switch.
        /// </summary>
        public static UITiltStrategySign DB2UITiltStrategySign(TiltStrategySign param)
        {
            // UI_SIGN_DONTCARE is returned for unmatched stored signs, mirroring the forward
            // fallback.
            UITiltStrategySign outvar = UITiltStrategySign.UI_SIGN_DONTCARE;
            switch(param)
            {
            case TiltStrategySign.SIGN_POSITIVE: outvar = UITiltStrategySign.UI_SIGN_POSITIVE; break;
            case TiltStrategySign.SIGN_NEGATIVE: outvar = UITiltStrategySign.UI_SIGN_NEGATIVE; break;
            case TiltStrategySign.SIGN_DONTCARE: outvar = UITiltStrategySign.UI_SIGN_DONTCARE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Nine lead parameter shapes map one to one: six ending in ARC and three ending in LINE.
        /// </summary>
        public static LeadsParamsTypes UI2DBLeadsParamsTypes(UILeadsParamsTypes param)
        {
            // Unnamed UI shapes become TANGENTIAL_ARC.
            LeadsParamsTypes outvar = LeadsParamsTypes.TANGENTIAL_ARC;
            switch(param)
            {
            case UILeadsParamsTypes.UI_TANGENTIAL_ARC: outvar = LeadsParamsTypes.TANGENTIAL_ARC; break;
            case UILeadsParamsTypes.UI_REVERSE_TANG_ARC: outvar = LeadsParamsTypes.REVERSE_TANG_ARC; break;
            case UILeadsParamsTypes.UI_VERTICAL_TANG_ARC: outvar = LeadsParamsTypes.VERTICAL_TANG_ARC; break;
            case UILeadsParamsTypes.UI_REVERSE_VERT_TANG_ARC: outvar = LeadsParamsTypes.REVERSE_VERT_TANG_ARC; break;
            case UILeadsParamsTypes.UI_HORIZONTAL_TANG_ARC: outvar = LeadsParamsTypes.HORIZONTAL_TANG_ARC; break;
            case UILeadsParamsTypes.UI_ORTHOGONAL_ARC: outvar = LeadsParamsTypes.ORTHOGONAL_ARC; break;
            case UILeadsParamsTypes.UI_TANGENTIAL_LINE: outvar = LeadsParamsTypes.TANGENTIAL_LINE; break;
            case UILeadsParamsTypes.UI_REVERSE_TANG_LINE: outvar = LeadsParamsTypes.REVERSE_TANG_LINE; break;
            case UILeadsParamsTypes.UI_ORTHOGONAL_LINE: outvar = LeadsParamsTypes.ORTHOGONAL_LINE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse lead-shape mapping. ORTHOGONAL_LINE returns UI_ORTHOGONAL_LINE, and converting
        /// that forward gives ORTHOGONAL_LINE again.
        /// </summary>
        public static UILeadsParamsTypes DB2UILeadsParamsTypes(LeadsParamsTypes param)
        {
            // An unmatched stored shape reads as UI_TANGENTIAL_ARC.
            UILeadsParamsTypes outvar = UILeadsParamsTypes.UI_TANGENTIAL_ARC;
            switch(param)
            {
            case LeadsParamsTypes.TANGENTIAL_ARC: outvar = UILeadsParamsTypes.UI_TANGENTIAL_ARC; break;
            case LeadsParamsTypes.REVERSE_TANG_ARC: outvar = UILeadsParamsTypes.UI_REVERSE_TANG_ARC; break;
            case LeadsParamsTypes.VERTICAL_TANG_ARC: outvar = UILeadsParamsTypes.UI_VERTICAL_TANG_ARC; break;
            case LeadsParamsTypes.REVERSE_VERT_TANG_ARC: outvar = UILeadsParamsTypes.UI_REVERSE_VERT_TANG_ARC; break;
            case LeadsParamsTypes.HORIZONTAL_TANG_ARC: outvar = UILeadsParamsTypes.UI_HORIZONTAL_TANG_ARC; break;
            case LeadsParamsTypes.ORTHOGONAL_ARC: outvar = UILeadsParamsTypes.UI_ORTHOGONAL_ARC; break;
            case LeadsParamsTypes.TANGENTIAL_LINE: outvar = UILeadsParamsTypes.UI_TANGENTIAL_LINE; break;
            case LeadsParamsTypes.REVERSE_TANG_LINE: outvar = UILeadsParamsTypes.UI_REVERSE_TANG_LINE; break;
            case LeadsParamsTypes.ORTHOGONAL_LINE: outvar = UILeadsParamsTypes.UI_ORTHOGONAL_LINE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three axis orientations for lead parameters, FIXED, TANGENTIAL and TILTED, map by name.
        /// </summary>
        public static LeadsParamsAxisOrientationTypes UI2DBLeadsParamsAxisOrientationTypes(UILeadsParamsAxisOrientationTypes param)
        {
            // Any other UI value gives FIXED.
            LeadsParamsAxisOrientationTypes outvar = LeadsParamsAxisOrientationTypes.FIXED;
            switch(param)
            {
            case UILeadsParamsAxisOrientationTypes.UI_FIXED: outvar = LeadsParamsAxisOrientationTypes.FIXED; break;
            case UILeadsParamsAxisOrientationTypes.UI_TANGENTIAL: outvar = LeadsParamsAxisOrientationTypes.TANGENTIAL; break;
            case UILeadsParamsAxisOrientationTypes.UI_TILTED: outvar = LeadsParamsAxisOrientationTypes.TILTED; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse axis-orientation mapping. TILTED returns UI_TILTED.
        /// </summary>
        public static UILeadsParamsAxisOrientationTypes DB2UILeadsParamsAxisOrientationTypes(LeadsParamsAxisOrientationTypes param)
        {
            // An unnamed stored orientation reads as UI_FIXED.
            UILeadsParamsAxisOrientationTypes outvar = UILeadsParamsAxisOrientationTypes.UI_FIXED;
            switch(param)
            {
            case LeadsParamsAxisOrientationTypes.FIXED: outvar = UILeadsParamsAxisOrientationTypes.UI_FIXED; break;
            case LeadsParamsAxisOrientationTypes.TANGENTIAL: outvar = UILeadsParamsAxisOrientationTypes.UI_TANGENTIAL; break;
            case LeadsParamsAxisOrientationTypes.TILTED: outvar = UILeadsParamsAxisOrientationTypes.UI_TILTED; break;
            }
            return outvar;
        }

        /// <summary>
        /// Four first-entry link types map one to one. UI_NONE maps to LinkFirstEntryTypes.NONE, a
        /// member of this enum only.
        /// </summary>
        public static LinkFirstEntryTypes UI2DBLinkFirstEntryTypes(UILinkFirstEntryTypes param)
        {
            // Unmatched UI values also become NONE, so an unknown entry value cannot be told apart
            // from an explicit NONE after conversion.
            LinkFirstEntryTypes outvar = LinkFirstEntryTypes.NONE;
            switch(param)
            {
            case UILinkFirstEntryTypes.UI_NONE: outvar = LinkFirstEntryTypes.NONE; break;
            case UILinkFirstEntryTypes.UI_FROM_RAPID_PLANE: outvar = LinkFirstEntryTypes.FROM_RAPID_PLANE; break;
            case UILinkFirstEntryTypes.UI_USE_RAPID_DISTANCE: outvar = LinkFirstEntryTypes.USE_RAPID_DISTANCE; break;
            case UILinkFirstEntryTypes.UI_USE_FEED_DISTANCE: outvar = LinkFirstEntryTypes.USE_FEED_DISTANCE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse first-entry mapping. USE_FEED_DISTANCE returns UI_USE_FEED_DISTANCE.
        /// </summary>
        public static UILinkFirstEntryTypes DB2UILinkFirstEntryTypes(LinkFirstEntryTypes param)
        {
            // An unnamed stored entry type reads as UI_NONE.
            UILinkFirstEntryTypes outvar = UILinkFirstEntryTypes.UI_NONE;
            switch(param)
            {
            case LinkFirstEntryTypes.NONE: outvar = UILinkFirstEntryTypes.UI_NONE; break;
            case LinkFirstEntryTypes.FROM_RAPID_PLANE: outvar = UILinkFirstEntryTypes.UI_FROM_RAPID_PLANE; break;
            case LinkFirstEntryTypes.USE_RAPID_DISTANCE: outvar = UILinkFirstEntryTypes.UI_USE_RAPID_DISTANCE; break;
            case LinkFirstEntryTypes.USE_FEED_DISTANCE: outvar = UILinkFirstEntryTypes.UI_USE_FEED_DISTANCE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Five last-exit link types map by name. First-entry and last-exit are separate enums,
        /// each with its own NONE and distance members, so their converters cannot be swapped.
        /// </summary>
        public static LinkLastExitTypes UI2DBLinkLastExitTypes(UILinkLastExitTypes param)
        {
            // Any UI exit value outside the five cases becomes NONE.
            LinkLastExitTypes outvar = LinkLastExitTypes.NONE;
            switch(param)
            {
            case UILinkLastExitTypes.UI_NONE: outvar = LinkLastExitTypes.NONE; break;
            case UILinkLastExitTypes.UI_BACK_TO_RAPID_PLANE: outvar = LinkLastExitTypes.BACK_TO_RAPID_PLANE; break;
            case UILinkLastExitTypes.UI_USE_RAPID_DISTANCE: outvar = LinkLastExitTypes.USE_RAPID_DISTANCE; break;
            case UILinkLastExitTypes.UI_USE_FEED_DISTANCE: outvar = LinkLastExitTypes.USE_FEED_DISTANCE; break;
            // BACK_TO_CLEARANCE_THROUGH_TUBE_CENTER exists only on the exit side; the first-entry
            // enum has no case for it.
            case UILinkLastExitTypes.UI_BACK_TO_CLEARANCE_THROUGH_TUBE_CENTER: outvar = LinkLastExitTypes.BACK_TO_CLEARANCE_THROUGH_TUBE_CENTER; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse last-exit mapping in the same order as the forward switch.
        /// </summary>
        public static UILinkLastExitTypes DB2UILinkLastExitTypes(LinkLastExitTypes param)
        {
            // An unmatched stored exit reads as UI_NONE.
            UILinkLastExitTypes outvar = UILinkLastExitTypes.UI_NONE;
            switch(param)
            {
            case LinkLastExitTypes.NONE: outvar = UILinkLastExitTypes.UI_NONE; break;
            case LinkLastExitTypes.BACK_TO_RAPID_PLANE: outvar = UILinkLastExitTypes.UI_BACK_TO_RAPID_PLANE; break;
            case LinkLastExitTypes.USE_RAPID_DISTANCE: outvar = UILinkLastExitTypes.UI_USE_RAPID_DISTANCE; break;
            case LinkLastExitTypes.USE_FEED_DISTANCE: outvar = UILinkLastExitTypes.UI_USE_FEED_DISTANCE; break;
            case LinkLastExitTypes.BACK_TO_CLEARANCE_THROUGH_TUBE_CENTER: outvar = UILinkLastExitTypes.UI_BACK_TO_CLEARANCE_THROUGH_TUBE_CENTER; break;
            }
            return outvar;
        }

        /// <summary>
        /// Six link-move handling members, all with the ACTION_GAP_ prefix, map by name.
        /// BROKEN_FEED and BROKEN_FEED_RAP are distinct cases.
        /// </summary>
        public static LinkMoveHandlingTypes UI2DBLinkMoveHandlingTypes(UILinkMoveHandlingTypes param)
        {
            // Unnamed UI values become ACTION_GAP_DIRECT.
            LinkMoveHandlingTypes outvar = LinkMoveHandlingTypes.ACTION_GAP_DIRECT;
            switch(param)
            {
            case UILinkMoveHandlingTypes.UI_ACTION_GAP_DIRECT: outvar = LinkMoveHandlingTypes.ACTION_GAP_DIRECT; break;
            case UILinkMoveHandlingTypes.UI_ACTION_GAP_FOLLOW_SURFS: outvar = LinkMoveHandlingTypes.ACTION_GAP_FOLLOW_SURFS; break;
            case UILinkMoveHandlingTypes.UI_ACTION_GAP_BLEND_SPLINE: outvar = LinkMoveHandlingTypes.ACTION_GAP_BLEND_SPLINE; break;
            case UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED: outvar = LinkMoveHandlingTypes.ACTION_GAP_BROKEN_FEED; break;
            case UILinkMoveHandlingTypes.UI_ACTION_GAP_RAPID_PLANE: outvar = LinkMoveHandlingTypes.ACTION_GAP_RAPID_PLANE; break;
            case UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED_RAP: outvar = LinkMoveHandlingTypes.ACTION_GAP_BROKEN_FEED_RAP; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse link-move mapping. Its case order differs from the forward switch, which does
        /// not affect any result.
        /// </summary>
        public static UILinkMoveHandlingTypes DB2UILinkMoveHandlingTypes(LinkMoveHandlingTypes param)
        {
            // An unmatched stored value reads as UI_ACTION_GAP_DIRECT.
            UILinkMoveHandlingTypes outvar = UILinkMoveHandlingTypes.UI_ACTION_GAP_DIRECT;
            switch(param)
            {
            case LinkMoveHandlingTypes.ACTION_GAP_DIRECT: outvar = UILinkMoveHandlingTypes.UI_ACTION_GAP_DIRECT; break;
            case LinkMoveHandlingTypes.ACTION_GAP_BROKEN_FEED: outvar = UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED; break;
            case LinkMoveHandlingTypes.ACTION_GAP_RAPID_PLANE: outvar = UILinkMoveHandlingTypes.UI_ACTION_GAP_RAPID_PLANE; break;
            case LinkMoveHandlingTypes.ACTION_GAP_FOLLOW_SURFS: outvar = UILinkMoveHandlingTypes.UI_ACTION_GAP_FOLLOW_SURFS; break;
            case LinkMoveHandlingTypes.ACTION_GAP_BLEND_SPLINE: outvar = UILinkMoveHandlingTypes.UI_ACTION_GAP_BLEND_SPLINE; break;
            case LinkMoveHandlingTypes.ACTION_GAP_BROKEN_FEED_RAP: outvar = UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED_RAP; break;
            }
            return outvar;
        }

        /// <summary>
        /// Four lead-use members, IN, OUT, INOUT and NONE, map one to one.
        /// </summary>
        public static LeadsParamsUseTypes UI2DBLeadsParamsUseTypes(UILeadsParamsUseTypes param)
        {
            // The fallback is USE_LEAD_IN, not USE_LEAD_NONE, so an unnamed UI value turns into
            // lead-in rather than no lead.
            LeadsParamsUseTypes outvar = LeadsParamsUseTypes.USE_LEAD_IN;
            switch(param)
            {
            case UILeadsParamsUseTypes.UI_USE_LEAD_IN: outvar = LeadsParamsUseTypes.USE_LEAD_IN; break;
            case UILeadsParamsUseTypes.UI_USE_LEAD_OUT: outvar = LeadsParamsUseTypes.USE_LEAD_OUT; break;
            case UILeadsParamsUseTypes.UI_USE_LEAD_INOUT: outvar = LeadsParamsUseTypes.USE_LEAD_INOUT; break;
            case UILeadsParamsUseTypes.UI_USE_LEAD_NONE: outvar = LeadsParamsUseTypes.USE_LEAD_NONE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse lead-use mapping. USE_LEAD_NONE returns UI_USE_LEAD_NONE.
        /// </summary>
        public static UILeadsParamsUseTypes DB2UILeadsParamsUseTypes(LeadsParamsUseTypes param)
        {
            // An unmatched stored value reads as UI_USE_LEAD_IN, mirroring the forward fallback.
            UILeadsParamsUseTypes outvar = UILeadsParamsUseTypes.UI_USE_LEAD_IN;
            switch(param)
            {
            case LeadsParamsUseTypes.USE_LEAD_IN: outvar = UILeadsParamsUseTypes.UI_USE_LEAD_IN; break;
            case LeadsParamsUseTypes.USE_LEAD_OUT: outvar = UILeadsParamsUseTypes.UI_USE_LEAD_OUT; break;
            case LeadsParamsUseTypes.USE_LEAD_INOUT: outvar = UILeadsParamsUseTypes.UI_USE_LEAD_INOUT; break;
            case LeadsParamsUseTypes.USE_LEAD_NONE: outvar = UILeadsParamsUseTypes.UI_USE_LEAD_NONE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two lead-size members map by name: TOOL_DIAMETER_PCT and TOOL_DIAMETER_VAL.
        /// </summary>
        public static LeadsParamsSizeTypes UI2DBLeadsParamsSizeTypes(UILeadsParamsSizeTypes param)
        {
            // Anything other than the two named UI members becomes TOOL_DIAMETER_PCT.
            LeadsParamsSizeTypes outvar = LeadsParamsSizeTypes.TOOL_DIAMETER_PCT;
            switch(param)
            {
            case UILeadsParamsSizeTypes.UI_TOOL_DIAMETER_PCT: outvar = LeadsParamsSizeTypes.TOOL_DIAMETER_PCT; break;
            case UILeadsParamsSizeTypes.UI_TOOL_DIAMETER_VAL: outvar = LeadsParamsSizeTypes.TOOL_DIAMETER_VAL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse lead-size mapping. TOOL_DIAMETER_VAL returns UI_TOOL_DIAMETER_VAL.
        /// </summary>
        public static UILeadsParamsSizeTypes DB2UILeadsParamsSizeTypes(LeadsParamsSizeTypes param)
        {
            // An unnamed stored size type reads as UI_TOOL_DIAMETER_PCT.
            UILeadsParamsSizeTypes outvar = UILeadsParamsSizeTypes.UI_TOOL_DIAMETER_PCT;
            switch(param)
            {
            case LeadsParamsSizeTypes.TOOL_DIAMETER_PCT: outvar = UILeadsParamsSizeTypes.UI_TOOL_DIAMETER_PCT; break;
            case LeadsParamsSizeTypes.TOOL_DIAMETER_VAL: outvar = UILeadsParamsSizeTypes.UI_TOOL_DIAMETER_VAL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two start-point selection members map by name: SP_USE_POSITION and
        /// SP_USE_SURFACE_NORMAL.
        /// </summary>
        public static StartPointSelectionTypes UI2DBStartPointSelectionTypes(UIStartPointSelectionTypes param)
        {
            // Unmatched UI values become SP_USE_POSITION.
            StartPointSelectionTypes outvar = StartPointSelectionTypes.SP_USE_POSITION;
            switch(param)
            {
            case UIStartPointSelectionTypes.UI_SP_USE_POSITION: outvar = StartPointSelectionTypes.SP_USE_POSITION; break;
            case UIStartPointSelectionTypes.UI_SP_USE_SURFACE_NORMAL: outvar = StartPointSelectionTypes.SP_USE_SURFACE_NORMAL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse start-point selection mapping.
        /// </summary>
        public static UIStartPointSelectionTypes DB2UIStartPointSelectionTypes(StartPointSelectionTypes param)
        {
            // An unnamed stored selection reads as UI_SP_USE_POSITION.
            UIStartPointSelectionTypes outvar = UIStartPointSelectionTypes.UI_SP_USE_POSITION;
            switch(param)
            {
            case StartPointSelectionTypes.SP_USE_POSITION: outvar = UIStartPointSelectionTypes.UI_SP_USE_POSITION; break;
            case StartPointSelectionTypes.SP_USE_SURFACE_NORMAL: outvar = UIStartPointSelectionTypes.UI_SP_USE_SURFACE_NORMAL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three start-point offset members, SHIFT_BY_VAL, ROTATE_BY_DEG and
        /// MINIMIZE_SURF_NORM_CHANGE, map one to one.
        /// </summary>
        public static StartPointOffsetTypes UI2DBStartPointOffsetTypes(UIStartPointOffsetTypes param)
        {
            // Any UI value outside these cases gives SP_SHIFT_BY_VAL.
            StartPointOffsetTypes outvar = StartPointOffsetTypes.SP_SHIFT_BY_VAL;
            switch(param)
            {
            case UIStartPointOffsetTypes.UI_SP_SHIFT_BY_VAL: outvar = StartPointOffsetTypes.SP_SHIFT_BY_VAL; break;
            case UIStartPointOffsetTypes.UI_SP_ROTATE_BY_DEG: outvar = StartPointOffsetTypes.SP_ROTATE_BY_DEG; break;
            case UIStartPointOffsetTypes.UI_SP_MINIMIZE_SURF_NORM_CHANGE: outvar = StartPointOffsetTypes.SP_MINIMIZE_SURF_NORM_CHANGE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse offset mapping. SP_ROTATE_BY_DEG returns UI_SP_ROTATE_BY_DEG.
        /// </summary>
        public static UIStartPointOffsetTypes DB2UIStartPointOffsetTypes(StartPointOffsetTypes param)
        {
            // An unmatched stored offset reads as UI_SP_SHIFT_BY_VAL.
            UIStartPointOffsetTypes outvar = UIStartPointOffsetTypes.UI_SP_SHIFT_BY_VAL;
            switch(param)
            {
            case StartPointOffsetTypes.SP_SHIFT_BY_VAL: outvar = UIStartPointOffsetTypes.UI_SP_SHIFT_BY_VAL; break;
            case StartPointOffsetTypes.SP_ROTATE_BY_DEG: outvar = UIStartPointOffsetTypes.UI_SP_ROTATE_BY_DEG; break;
            case StartPointOffsetTypes.SP_MINIMIZE_SURF_NORM_CHANGE: outvar = UIStartPointOffsetTypes.UI_SP_MINIMIZE_SURF_NORM_CHANGE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Four rotary-axis members, RAA_AxisX, Y, Z and U, map by name, keeping the mixed-case
        /// Axis spelling on both sides.
        /// </summary>
        public static RotaryAxisAroundTypes UI2DBRotaryAxisAroundTypes(UIRotaryAxisAroundTypes param)
        {
            // Unnamed UI values become RAA_AxisX.
            RotaryAxisAroundTypes outvar = RotaryAxisAroundTypes.RAA_AxisX;
            switch(param)
            {
            case UIRotaryAxisAroundTypes.UI_RAA_AxisX: outvar = RotaryAxisAroundTypes.RAA_AxisX; break;
            case UIRotaryAxisAroundTypes.UI_RAA_AxisY: outvar = RotaryAxisAroundTypes.RAA_AxisY; break;
            case UIRotaryAxisAroundTypes.UI_RAA_AxisZ: outvar = RotaryAxisAroundTypes.RAA_AxisZ; break;
            case UIRotaryAxisAroundTypes.UI_RAA_AxisU: outvar = RotaryAxisAroundTypes.RAA_AxisU; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse rotary-axis mapping in the same order as the forward switch.
        /// </summary>
        public static UIRotaryAxisAroundTypes DB2UIRotaryAxisAroundTypes(RotaryAxisAroundTypes param)
        {
            // An unmatched stored axis reads as UI_RAA_AxisX.
            UIRotaryAxisAroundTypes outvar = UIRotaryAxisAroundTypes.UI_RAA_AxisX;
            switch(param)
            {
            case RotaryAxisAroundTypes.RAA_AxisX: outvar = UIRotaryAxisAroundTypes.UI_RAA_AxisX; break;
            case RotaryAxisAroundTypes.RAA_AxisY: outvar = UIRotaryAxisAroundTypes.UI_RAA_AxisY; break;
            case RotaryAxisAroundTypes.RAA_AxisZ: outvar = UIRotaryAxisAroundTypes.UI_RAA_AxisZ; break;
            case RotaryAxisAroundTypes.RAA_AxisU: outvar = UIRotaryAxisAroundTypes.UI_RAA_AxisU; break;
            }
            return outvar;
        }

        /// <summary>
        /// Four transform orientations with the same X, Y, Z and U suffixes as
        /// RotaryAxisAroundTypes. They are a separate enum, so a RAA_ value cannot be passed here.
        /// </summary>
        public static TransformOrientationTypes UI2DBTransformOrientationTypes(UITransformOrientationTypes param)
        {
            // Any UI value outside the four cases becomes OR_AxisX.
            TransformOrientationTypes outvar = TransformOrientationTypes.OR_AxisX;
            switch(param)
            {
            case UITransformOrientationTypes.UI_OR_AxisX: outvar = TransformOrientationTypes.OR_AxisX; break;
            case UITransformOrientationTypes.UI_OR_AxisY: outvar = TransformOrientationTypes.OR_AxisY; break;
            case UITransformOrientationTypes.UI_OR_AxisZ: outvar = TransformOrientationTypes.OR_AxisZ; break;
            case UITransformOrientationTypes.UI_OR_AxisU: outvar = TransformOrientationTypes.OR_AxisU; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse orientation mapping. OR_AxisU returns UI_OR_AxisU.
        /// </summary>
        public static UITransformOrientationTypes DB2UITransformOrientationTypes(TransformOrientationTypes param)
        {
            // An unnamed stored orientation reads as UI_OR_AxisX.
            UITransformOrientationTypes outvar = UITransformOrientationTypes.UI_OR_AxisX;
            switch(param)
            {
            case TransformOrientationTypes.OR_AxisX: outvar = UITransformOrientationTypes.UI_OR_AxisX; break;
            case TransformOrientationTypes.OR_AxisY: outvar = UITransformOrientationTypes.UI_OR_AxisY; break;
            case TransformOrientationTypes.OR_AxisZ: outvar = UITransformOrientationTypes.UI_OR_AxisZ; break;
            case TransformOrientationTypes.OR_AxisU: outvar = UITransformOrientationTypes.UI_OR_AxisU; break;
            }
            return outvar;
        }

        /// <summary>
        /// Four transform sort members, by complete toolpath, passes, slices and partial toolpath,
        /// map one to one under the TPR_SORT_BY_ prefix.
        /// </summary>
        public static TransformSortTypes UI2DBTransformSortTypes(UITransformSortTypes param)
        {
            // Unmatched UI values become TPR_SORT_BY_COMPLETE_TOOLPATH.
            TransformSortTypes outvar = TransformSortTypes.TPR_SORT_BY_COMPLETE_TOOLPATH;
            switch(param)
            {
            case UITransformSortTypes.UI_TPR_SORT_BY_COMPLETE_TOOLPATH: outvar = TransformSortTypes.TPR_SORT_BY_COMPLETE_TOOLPATH; break;
            case UITransformSortTypes.UI_TPR_SORT_BY_PASSES: outvar = TransformSortTypes.TPR_SORT_BY_PASSES; break;
            case UITransformSortTypes.UI_TPR_SORT_BY_SLICES: outvar = TransformSortTypes.TPR_SORT_BY_SLICES; break;
            case UITransformSortTypes.UI_TPR_SORT_BY_PARTIAL_TOOLPATH: outvar = TransformSortTypes.TPR_SORT_BY_PARTIAL_TOOLPATH; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse sort mapping. TPR_SORT_BY_SLICES returns UI_TPR_SORT_BY_SLICES.
        /// </summary>
        public static UITransformSortTypes DB2UITransformSortTypes(TransformSortTypes param)
        {
            // An unnamed stored sort reads as UI_TPR_SORT_BY_COMPLETE_TOOLPATH.
            UITransformSortTypes outvar = UITransformSortTypes.UI_TPR_SORT_BY_COMPLETE_TOOLPATH;
            switch(param)
            {
            case TransformSortTypes.TPR_SORT_BY_COMPLETE_TOOLPATH: outvar = UITransformSortTypes.UI_TPR_SORT_BY_COMPLETE_TOOLPATH; break;
            case TransformSortTypes.TPR_SORT_BY_PASSES: outvar = UITransformSortTypes.UI_TPR_SORT_BY_PASSES; break;
            case TransformSortTypes.TPR_SORT_BY_SLICES: outvar = UITransformSortTypes.UI_TPR_SORT_BY_SLICES; break;
            case TransformSortTypes.TPR_SORT_BY_PARTIAL_TOOLPATH: outvar = UITransformSortTypes.UI_TPR_SORT_BY_PARTIAL_TOOLPATH; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two stock-apply stages map by name: BEFORE_ROTATION and AFTER_ROTATION.
        /// </summary>
        public static StockApplyStageTypes UI2DBStockApplyStageTypes(UIStockApplyStageTypes param)
        {
            // Anything other than the two named members becomes TPR_APPLY_STOCK_BEFORE_ROTATION.
            StockApplyStageTypes outvar = StockApplyStageTypes.TPR_APPLY_STOCK_BEFORE_ROTATION;
            switch(param)
            {
            case UIStockApplyStageTypes.UI_TPR_APPLY_STOCK_BEFORE_ROTATION: outvar = StockApplyStageTypes.TPR_APPLY_STOCK_BEFORE_ROTATION; break;
            case UIStockApplyStageTypes.UI_TPR_APPLY_STOCK_AFTER_ROTATION: outvar = StockApplyStageTypes.TPR_APPLY_STOCK_AFTER_ROTATION; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse stock-stage mapping.
        /// </summary>
        public static UIStockApplyStageTypes DB2UIStockApplyStageTypes(StockApplyStageTypes param)
        {
            // An unmatched stored stage reads as UI_TPR_APPLY_STOCK_BEFORE_ROTATION.
            UIStockApplyStageTypes outvar = UIStockApplyStageTypes.UI_TPR_APPLY_STOCK_BEFORE_ROTATION;
            switch(param)
            {
            case StockApplyStageTypes.TPR_APPLY_STOCK_BEFORE_ROTATION: outvar = UIStockApplyStageTypes.UI_TPR_APPLY_STOCK_BEFORE_ROTATION; break;
            case StockApplyStageTypes.TPR_APPLY_STOCK_AFTER_ROTATION: outvar = UIStockApplyStageTypes.UI_TPR_APPLY_STOCK_AFTER_ROTATION; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two link-apply stages, BEFORE_ROTATE and AFTER_ROTATE. This is a separate enum from
        /// StockApplyStageTypes, whose members end in ROTATION rather than ROTATE.
        /// </summary>
        public static LinkApplyStageTypes UI2DBLinkApplyStageTypes(UILinkApplyStageTypes param)
        {
            // Unnamed UI values become TPR_LINK_BEFORE_ROTATE.
            LinkApplyStageTypes outvar = LinkApplyStageTypes.TPR_LINK_BEFORE_ROTATE;
            switch(param)
            {
            case UILinkApplyStageTypes.UI_TPR_LINK_BEFORE_ROTATE: outvar = LinkApplyStageTypes.TPR_LINK_BEFORE_ROTATE; break;
            case UILinkApplyStageTypes.UI_TPR_LINK_AFTER_ROTATE: outvar = LinkApplyStageTypes.TPR_LINK_AFTER_ROTATE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse link-stage mapping. TPR_LINK_AFTER_ROTATE returns UI_TPR_LINK_AFTER_ROTATE.
        /// </summary>
        public static UILinkApplyStageTypes DB2UILinkApplyStageTypes(LinkApplyStageTypes param)
        {
            // An unmatched stored stage reads as UI_TPR_LINK_BEFORE_ROTATE.
            UILinkApplyStageTypes outvar = UILinkApplyStageTypes.UI_TPR_LINK_BEFORE_ROTATE;
            switch(param)
            {
            case LinkApplyStageTypes.TPR_LINK_BEFORE_ROTATE: outvar = UILinkApplyStageTypes.UI_TPR_LINK_BEFORE_ROTATE; break;
            case LinkApplyStageTypes.TPR_LINK_AFTER_ROTATE: outvar = UILinkApplyStageTypes.UI_TPR_LINK_AFTER_ROTATE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two stock offset modes, SHRINK and EXPAND, map one to one under the SOM_ prefix.
        /// </summary>
        public static StockOffsetModeTypes UI2DBStockOffsetModeTypes(UIStockOffsetModeTypes param)
        {
            // Any other UI value gives SOM_SHRINK.
            StockOffsetModeTypes outvar = StockOffsetModeTypes.SOM_SHRINK;
            switch(param)
            {
            case UIStockOffsetModeTypes.UI_SOM_SHRINK: outvar = StockOffsetModeTypes.SOM_SHRINK; break;
            case UIStockOffsetModeTypes.UI_SOM_EXPAND: outvar = StockOffsetModeTypes.SOM_EXPAND; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse offset-mode mapping.
        /// </summary>
        public static UIStockOffsetModeTypes DB2UIStockOffsetModeTypes(StockOffsetModeTypes param)
        {
            // An unnamed stored mode reads as UI_SOM_SHRINK.
            UIStockOffsetModeTypes outvar = UIStockOffsetModeTypes.UI_SOM_SHRINK;
            switch(param)
            {
            case StockOffsetModeTypes.SOM_SHRINK: outvar = UIStockOffsetModeTypes.UI_SOM_SHRINK; break;
            case StockOffsetModeTypes.SOM_EXPAND: outvar = UIStockOffsetModeTypes.UI_SOM_EXPAND; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two reverse-toolpath members whose prefixes differ, ST_REVERSE_PASSES and
        /// TPR_REVERSE_COMPLETE_TOOLPATH. Each keeps its own prefix across the conversion.
        /// </summary>
        public static ReverseTpTypes UI2DBReverseTpTypes(UIReverseTpTypes param)
        {
            // Unmatched UI values become ST_REVERSE_PASSES.
            ReverseTpTypes outvar = ReverseTpTypes.ST_REVERSE_PASSES;
            switch(param)
            {
            case UIReverseTpTypes.UI_ST_REVERSE_PASSES: outvar = ReverseTpTypes.ST_REVERSE_PASSES; break;
            case UIReverseTpTypes.UI_TPR_REVERSE_COMPLETE_TOOLPATH: outvar = ReverseTpTypes.TPR_REVERSE_COMPLETE_TOOLPATH; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse mapping for ReverseTpTypes. TPR_REVERSE_COMPLETE_TOOLPATH returns
        /// UI_TPR_REVERSE_COMPLETE_TOOLPATH.
        /// </summary>
        public static UIReverseTpTypes DB2UIReverseTpTypes(ReverseTpTypes param)
        {
            // An unnamed stored value reads as UI_ST_REVERSE_PASSES.
            UIReverseTpTypes outvar = UIReverseTpTypes.UI_ST_REVERSE_PASSES;
            switch(param)
            {
            case ReverseTpTypes.ST_REVERSE_PASSES: outvar = UIReverseTpTypes.UI_ST_REVERSE_PASSES; break;
            case ReverseTpTypes.TPR_REVERSE_COMPLETE_TOOLPATH: outvar = UIReverseTpTypes.UI_TPR_REVERSE_COMPLETE_TOOLPATH; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two multi-pass sort members, by slices and by passes, map by name under the MC_ prefix.
        /// </summary>
        public static MultiPassesSortTypes UI2DBMultiPassesSortTypes(UIMultiPassesSortTypes param)
        {
            // Anything outside the two cases becomes MC_SORT_BY_SLICES.
            MultiPassesSortTypes outvar = MultiPassesSortTypes.MC_SORT_BY_SLICES;
            switch(param)
            {
            case UIMultiPassesSortTypes.UI_MC_SORT_BY_SLICES: outvar = MultiPassesSortTypes.MC_SORT_BY_SLICES; break;
            case UIMultiPassesSortTypes.UI_MC_SORT_BY_PASSES: outvar = MultiPassesSortTypes.MC_SORT_BY_PASSES; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse multi-pass sort mapping.
        /// </summary>
        public static UIMultiPassesSortTypes DB2UIMultiPassesSortTypes(MultiPassesSortTypes param)
        {
            // An unmatched stored sort reads as UI_MC_SORT_BY_SLICES.
            UIMultiPassesSortTypes outvar = UIMultiPassesSortTypes.UI_MC_SORT_BY_SLICES;
            switch(param)
            {
            case MultiPassesSortTypes.MC_SORT_BY_SLICES: outvar = UIMultiPassesSortTypes.UI_MC_SORT_BY_SLICES; break;
            case MultiPassesSortTypes.MC_SORT_BY_PASSES: outvar = UIMultiPassesSortTypes.UI_MC_SORT_BY_PASSES; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two pocket-area members, MP_FULL and MP_BY_NO_CUTS, map one to one.
        /// </summary>
        public static PocketAreaTypes UI2DBPocketAreaTypes(UIPocketAreaTypes param)
        {
            // Unnamed UI values become MP_FULL.
            PocketAreaTypes outvar = PocketAreaTypes.MP_FULL;
            switch(param)
            {
            case UIPocketAreaTypes.UI_MP_FULL: outvar = PocketAreaTypes.MP_FULL; break;
            case UIPocketAreaTypes.UI_MP_BY_NO_CUTS: outvar = PocketAreaTypes.MP_BY_NO_CUTS; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse pocket-area mapping. MP_BY_NO_CUTS returns UI_MP_BY_NO_CUTS.
        /// </summary>
        public static UIPocketAreaTypes DB2UIPocketAreaTypes(PocketAreaTypes param)
        {
            // An unmatched stored value reads as UI_MP_FULL.
            UIPocketAreaTypes outvar = UIPocketAreaTypes.UI_MP_FULL;
            switch(param)
            {
            case PocketAreaTypes.MP_FULL: outvar = UIPocketAreaTypes.UI_MP_FULL; break;
            case PocketAreaTypes.MP_BY_NO_CUTS: outvar = UIPocketAreaTypes.UI_MP_BY_NO_CUTS; break;
            }
            return outvar;
        }

        /// <summary>
        /// Depth-cut sort has the same SLICES and PASSES suffixes as MultiPassesSortTypes but is
        /// its own enum with the DC_ prefix, so the two converter pairs cannot be swapped.
        /// </summary>
        public static DepthCutsSortTypes UI2DBDepthCutsSortTypes(UIDepthCutsSortTypes param)
        {
            // Any UI value other than the two named ones becomes DC_SORT_BY_SLICES.
            DepthCutsSortTypes outvar = DepthCutsSortTypes.DC_SORT_BY_SLICES;
            switch(param)
            {
            case UIDepthCutsSortTypes.UI_DC_SORT_BY_SLICES: outvar = DepthCutsSortTypes.DC_SORT_BY_SLICES; break;
            case UIDepthCutsSortTypes.UI_DC_SORT_BY_PASSES: outvar = DepthCutsSortTypes.DC_SORT_BY_PASSES; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse depth-cut sort mapping.
        /// </summary>
        public static UIDepthCutsSortTypes DB2UIDepthCutsSortTypes(DepthCutsSortTypes param)
        {
            // An unnamed stored sort reads as UI_DC_SORT_BY_SLICES.
            UIDepthCutsSortTypes outvar = UIDepthCutsSortTypes.UI_DC_SORT_BY_SLICES;
            switch(param)
            {
            case DepthCutsSortTypes.DC_SORT_BY_SLICES: outvar = UIDepthCutsSortTypes.UI_DC_SORT_BY_SLICES; break;
            case DepthCutsSortTypes.DC_SORT_BY_PASSES: outvar = UIDepthCutsSortTypes.UI_DC_SORT_BY_PASSES; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three apply-depth modes, whole toolpath, first slice only and first pass only, map by
        /// name.
        /// </summary>
        public static ApplyDepthModeTypes UI2DBApplyDepthModeTypes(UIApplyDepthModeTypes param)
        {
            // Unmatched UI values become DC_APPLY_WHOLE_TP.
            ApplyDepthModeTypes outvar = ApplyDepthModeTypes.DC_APPLY_WHOLE_TP;
            switch(param)
            {
            case UIApplyDepthModeTypes.UI_DC_APPLY_WHOLE_TP: outvar = ApplyDepthModeTypes.DC_APPLY_WHOLE_TP; break;
            case UIApplyDepthModeTypes.UI_DC_APPLY_FIRST_SLICE_ONLY: outvar = ApplyDepthModeTypes.DC_APPLY_FIRST_SLICE_ONLY; break;
            case UIApplyDepthModeTypes.UI_DC_APPLY_FIRST_PASS_ONLY: outvar = ApplyDepthModeTypes.DC_APPLY_FIRST_PASS_ONLY; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse apply-depth mapping. DC_APPLY_FIRST_PASS_ONLY returns
        /// UI_DC_APPLY_FIRST_PASS_ONLY.
        /// </summary>
        public static UIApplyDepthModeTypes DB2UIApplyDepthModeTypes(ApplyDepthModeTypes param)
        {
            // An unnamed stored mode reads as UI_DC_APPLY_WHOLE_TP.
            UIApplyDepthModeTypes outvar = UIApplyDepthModeTypes.UI_DC_APPLY_WHOLE_TP;
            switch(param)
            {
            case ApplyDepthModeTypes.DC_APPLY_WHOLE_TP: outvar = UIApplyDepthModeTypes.UI_DC_APPLY_WHOLE_TP; break;
            case ApplyDepthModeTypes.DC_APPLY_FIRST_SLICE_ONLY: outvar = UIApplyDepthModeTypes.UI_DC_APPLY_FIRST_SLICE_ONLY; break;
            case ApplyDepthModeTypes.DC_APPLY_FIRST_PASS_ONLY: outvar = UIApplyDepthModeTypes.UI_DC_APPLY_FIRST_PASS_ONLY; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three cuts types, IGNORE, TRIM and MORPH by stock definition, map one to one.
        /// </summary>
        public static CutsTypes UI2DBCutsTypes(UICutsTypes param)
        {
            // Anything outside the three cases becomes DC_IGNORE_STOCK_DEF.
            CutsTypes outvar = CutsTypes.DC_IGNORE_STOCK_DEF;
            switch(param)
            {
            case UICutsTypes.UI_DC_IGNORE_STOCK_DEF: outvar = CutsTypes.DC_IGNORE_STOCK_DEF; break;
            case UICutsTypes.UI_DC_TRIM_BY_STOCK_DEF: outvar = CutsTypes.DC_TRIM_BY_STOCK_DEF; break;
            case UICutsTypes.UI_DC_MORPH_BY_STOCK_DEF: outvar = CutsTypes.DC_MORPH_BY_STOCK_DEF; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse cuts-type mapping in the same order as the forward switch.
        /// </summary>
        public static UICutsTypes DB2UICutsTypes(CutsTypes param)
        {
            // An unmatched stored value reads as UI_DC_IGNORE_STOCK_DEF.
            UICutsTypes outvar = UICutsTypes.UI_DC_IGNORE_STOCK_DEF;
            switch(param)
            {
            case CutsTypes.DC_IGNORE_STOCK_DEF: outvar = UICutsTypes.UI_DC_IGNORE_STOCK_DEF; break;
            case CutsTypes.DC_TRIM_BY_STOCK_DEF: outvar = UICutsTypes.UI_DC_TRIM_BY_STOCK_DEF; break;
            case CutsTypes.DC_MORPH_BY_STOCK_DEF: outvar = UICutsTypes.UI_DC_MORPH_BY_STOCK_DEF; break;
            }
            return outvar;
        }

        /// <summary>
        /// Only one case is listed, and it sets the same member as the initial value, so every
        /// input returns RT_REVOLVED_FLOOR. A UI member added to this enum also comes out as
        /// RT_REVOLVED_FLOOR until a case is written for it.
        /// </summary>
        public static RoughingTypes UI2DBRoughingTypes(UIRoughingTypes param)
        {
            // Starting value and only mapped result of this method.
            RoughingTypes outvar = RoughingTypes.RT_REVOLVED_FLOOR;
            switch(param)
            {
            case UIRoughingTypes.UI_RT_REVOLVED_FLOOR: outvar = RoughingTypes.RT_REVOLVED_FLOOR; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse roughing mapping. As in the forward method, the single case and the initial
        /// value agree, so every stored value reads as UI_RT_REVOLVED_FLOOR.
        /// </summary>
        public static UIRoughingTypes DB2UIRoughingTypes(RoughingTypes param)
        {
            // Starting value and only possible result here.
            UIRoughingTypes outvar = UIRoughingTypes.UI_RT_REVOLVED_FLOOR;
            switch(param)
            {
            case RoughingTypes.RT_REVOLVED_FLOOR: outvar = UIRoughingTypes.UI_RT_REVOLVED_FLOOR; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three area members, COMPLETE, LEFT_SIDE and RIGHT_SIDE, map by name under the AT_
        /// prefix.
        /// </summary>
        public static AreaTypes UI2DBAreaTypes(UIAreaTypes param)
        {
            // Unnamed UI areas become AT_COMPLETE.
            AreaTypes outvar = AreaTypes.AT_COMPLETE;
            switch(param)
            {
            case UIAreaTypes.UI_AT_COMPLETE: outvar = AreaTypes.AT_COMPLETE; break;
            case UIAreaTypes.UI_AT_LEFT_SIDE: outvar = AreaTypes.AT_LEFT_SIDE; break;
            case UIAreaTypes.UI_AT_RIGHT_SIDE: outvar = AreaTypes.AT_RIGHT_SIDE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse area mapping. AT_RIGHT_SIDE returns UI_AT_RIGHT_SIDE.
        /// </summary>
        public static UIAreaTypes DB2UIAreaTypes(AreaTypes param)
        {
            // An unmatched stored area reads as UI_AT_COMPLETE.
            UIAreaTypes outvar = UIAreaTypes.UI_AT_COMPLETE;
            switch(param)
            {
            case AreaTypes.AT_COMPLETE: outvar = UIAreaTypes.UI_AT_COMPLETE; break;
            case AreaTypes.AT_LEFT_SIDE: outvar = UIAreaTypes.UI_AT_LEFT_SIDE; break;
            case AreaTypes.AT_RIGHT_SIDE: outvar = UIAreaTypes.UI_AT_RIGHT_SIDE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Four cutting methods map one to one: one-way along the rotation axis, one-way along the
        /// reversed axis, zig-zag, and zig-zag climb only.
        /// </summary>
        public static CuttingMethodTypes UI2DBCuttingMethodTypes(UICuttingMethodTypes param)
        {
            // Any UI method outside the four cases becomes CM_ONE_WAY_ALONG_ROT_AXIS.
            CuttingMethodTypes outvar = CuttingMethodTypes.CM_ONE_WAY_ALONG_ROT_AXIS;
            switch(param)
            {
            case UICuttingMethodTypes.UI_CM_ONE_WAY_ALONG_ROT_AXIS: outvar = CuttingMethodTypes.CM_ONE_WAY_ALONG_ROT_AXIS; break;
            case UICuttingMethodTypes.UI_CM_ONE_WAY_ALONG_REV_ROT_AXIS: outvar = CuttingMethodTypes.CM_ONE_WAY_ALONG_REV_ROT_AXIS; break;
            case UICuttingMethodTypes.UI_CM_ZIG_ZAG: outvar = CuttingMethodTypes.CM_ZIG_ZAG; break;
            case UICuttingMethodTypes.UI_CM_ZIG_ZAG_CLIMB_ONLY: outvar = CuttingMethodTypes.CM_ZIG_ZAG_CLIMB_ONLY; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse cutting-method mapping. CM_ZIG_ZAG_CLIMB_ONLY stays distinct from CM_ZIG_ZAG in
        /// both directions.
        /// </summary>
        public static UICuttingMethodTypes DB2UICuttingMethodTypes(CuttingMethodTypes param)
        {
            // An unnamed stored method reads as UI_CM_ONE_WAY_ALONG_ROT_AXIS.
            UICuttingMethodTypes outvar = UICuttingMethodTypes.UI_CM_ONE_WAY_ALONG_ROT_AXIS;
            switch(param)
            {
            case CuttingMethodTypes.CM_ONE_WAY_ALONG_ROT_AXIS: outvar = UICuttingMethodTypes.UI_CM_ONE_WAY_ALONG_ROT_AXIS; break;
            case CuttingMethodTypes.CM_ONE_WAY_ALONG_REV_ROT_AXIS: outvar = UICuttingMethodTypes.UI_CM_ONE_WAY_ALONG_REV_ROT_AXIS; break;
            case CuttingMethodTypes.CM_ZIG_ZAG: outvar = UICuttingMethodTypes.UI_CM_ZIG_ZAG; break;
            case CuttingMethodTypes.CM_ZIG_ZAG_CLIMB_ONLY: outvar = UICuttingMethodTypes.UI_CM_ZIG_ZAG_CLIMB_ONLY; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two usage stages, USE_BEFORE_TILTING and USE_AFTER_COLL_CONTROL, map by name.
        /// </summary>
        public static UsageStageTypes UI2DBUsageStageTypes(UIUsageStageTypes param)
        {
            // Unmatched UI values become USE_BEFORE_TILTING.
            UsageStageTypes outvar = UsageStageTypes.USE_BEFORE_TILTING;
            switch(param)
            {
            case UIUsageStageTypes.UI_USE_BEFORE_TILTING: outvar = UsageStageTypes.USE_BEFORE_TILTING; break;
            case UIUsageStageTypes.UI_USE_AFTER_COLL_CONTROL: outvar = UsageStageTypes.USE_AFTER_COLL_CONTROL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse usage-stage mapping.
        /// </summary>
        public static UIUsageStageTypes DB2UIUsageStageTypes(UsageStageTypes param)
        {
            // An unnamed stored stage reads as UI_USE_BEFORE_TILTING.
            UIUsageStageTypes outvar = UIUsageStageTypes.UI_USE_BEFORE_TILTING;
            switch(param)
            {
            case UsageStageTypes.USE_BEFORE_TILTING: outvar = UIUsageStageTypes.UI_USE_BEFORE_TILTING; break;
            case UsageStageTypes.USE_AFTER_COLL_CONTROL: outvar = UIUsageStageTypes.UI_USE_AFTER_COLL_CONTROL; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two section machining modes, SMM_USE_STEPOVER and SMM_USE_NR_OF_CUTS, map one to one.
        /// </summary>
        public static SectionMachModeTypes UI2DBSectionMachModeTypes(UISectionMachModeTypes param)
        {
            // Anything other than the two named members becomes SMM_USE_STEPOVER.
            SectionMachModeTypes outvar = SectionMachModeTypes.SMM_USE_STEPOVER;
            switch(param)
            {
            case UISectionMachModeTypes.UI_SMM_USE_STEPOVER: outvar = SectionMachModeTypes.SMM_USE_STEPOVER; break;
            case UISectionMachModeTypes.UI_SMM_USE_NR_OF_CUTS: outvar = SectionMachModeTypes.SMM_USE_NR_OF_CUTS; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse section-mode mapping. SMM_USE_NR_OF_CUTS returns UI_SMM_USE_NR_OF_CUTS.
        /// </summary>
        public static UISectionMachModeTypes DB2UISectionMachModeTypes(SectionMachModeTypes param)
        {
            // An unmatched stored mode reads as UI_SMM_USE_STEPOVER.
            UISectionMachModeTypes outvar = UISectionMachModeTypes.UI_SMM_USE_STEPOVER;
            switch(param)
            {
            case SectionMachModeTypes.SMM_USE_STEPOVER: outvar = UISectionMachModeTypes.UI_SMM_USE_STEPOVER; break;
            case SectionMachModeTypes.SMM_USE_NR_OF_CUTS: outvar = UISectionMachModeTypes.UI_SMM_USE_NR_OF_CUTS; break;
            }
            return outvar;
        }

        /// <summary>
        /// Two trim-cut methods, by cut-length percentage and when curvature exceeds tool diameter,
        /// map by name under the TC_ prefix.
        /// </summary>
        public static TrimCutsMethodTypes UI2DBTrimCutsMethodTypes(UITrimCutsMethodTypes param)
        {
            // Unnamed UI values become TC_BY_CUT_LEN_PERCENTAGE.
            TrimCutsMethodTypes outvar = TrimCutsMethodTypes.TC_BY_CUT_LEN_PERCENTAGE;
            switch(param)
            {
            case UITrimCutsMethodTypes.UI_TC_BY_CUT_LEN_PERCENTAGE: outvar = TrimCutsMethodTypes.TC_BY_CUT_LEN_PERCENTAGE; break;
            case UITrimCutsMethodTypes.UI_TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA: outvar = TrimCutsMethodTypes.TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse trim-cut mapping.
        /// </summary>
        public static UITrimCutsMethodTypes DB2UITrimCutsMethodTypes(TrimCutsMethodTypes param)
        {
            // An unmatched stored method reads as UI_TC_BY_CUT_LEN_PERCENTAGE.
            UITrimCutsMethodTypes outvar = UITrimCutsMethodTypes.UI_TC_BY_CUT_LEN_PERCENTAGE;
            switch(param)
            {
            case TrimCutsMethodTypes.TC_BY_CUT_LEN_PERCENTAGE: outvar = UITrimCutsMethodTypes.UI_TC_BY_CUT_LEN_PERCENTAGE; break;
            case TrimCutsMethodTypes.TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA: outvar = UITrimCutsMethodTypes.UI_TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA; break;
            }
            return outvar;
        }

        /// <summary>
        /// Five tool contact members map one to one. AUTO, CENTER, RADIUS and FRONT echo
        /// ToolCuttingTypes, but this is a separate RUN_ enum that also has RUN_AT_USER_GIVE_POINT.
        /// </summary>
        public static ToolContactTypes UI2DBToolContactTypes(UIToolContactTypes param)
        {
            // Any UI value outside the five cases becomes RUN_AUTO.
            ToolContactTypes outvar = ToolContactTypes.RUN_AUTO;
            switch(param)
            {
            case UIToolContactTypes.UI_RUN_AUTO: outvar = ToolContactTypes.RUN_AUTO; break;
            case UIToolContactTypes.UI_RUN_CENTER: outvar = ToolContactTypes.RUN_CENTER; break;
            case UIToolContactTypes.UI_RUN_RADIUS: outvar = ToolContactTypes.RUN_RADIUS; break;
            case UIToolContactTypes.UI_RUN_FRONT: outvar = ToolContactTypes.RUN_FRONT; break;
            case UIToolContactTypes.UI_RUN_AT_USER_GIVE_POINT: outvar = ToolContactTypes.RUN_AT_USER_GIVE_POINT; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse tool-contact mapping. RUN_AT_USER_GIVE_POINT returns UI_RUN_AT_USER_GIVE_POINT.
        /// </summary>
        public static UIToolContactTypes DB2UIToolContactTypes(ToolContactTypes param)
        {
            // An unnamed stored contact reads as UI_RUN_AUTO.
            UIToolContactTypes outvar = UIToolContactTypes.UI_RUN_AUTO;
            switch(param)
            {
            case ToolContactTypes.RUN_AUTO: outvar = UIToolContactTypes.UI_RUN_AUTO; break;
            case ToolContactTypes.RUN_CENTER: outvar = UIToolContactTypes.UI_RUN_CENTER; break;
            case ToolContactTypes.RUN_RADIUS: outvar = UIToolContactTypes.UI_RUN_RADIUS; break;
            case ToolContactTypes.RUN_FRONT: outvar = UIToolContactTypes.UI_RUN_FRONT; break;
            case ToolContactTypes.RUN_AT_USER_GIVE_POINT: outvar = UIToolContactTypes.UI_RUN_AT_USER_GIVE_POINT; break;
            }
            return outvar;
        }

        /// <summary>
        /// Eleven tilt strategy types map by name, from NO_TILT to RELATIVE_TO_IMPELLER_MACH_LAYER.
        /// This enum is distinct from the three-member TiltStrategy handled earlier.
        /// </summary>
        public static TiltStrategyTypes UI2DBTiltStrategyTypes(UITiltStrategyTypes param)
        {
            // Unmatched UI values become NO_TILT, so an unknown tilt is passed on as no tilt at
            // all.
            TiltStrategyTypes outvar = TiltStrategyTypes.NO_TILT;
            switch(param)
            {
            case UITiltStrategyTypes.UI_NO_TILT: outvar = TiltStrategyTypes.NO_TILT; break;
            case UITiltStrategyTypes.UI_RELATIVE_TO_CUTTING_DIR: outvar = TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR; break;
            case UITiltStrategyTypes.UI_RELATIVE_ANGLE: outvar = TiltStrategyTypes.RELATIVE_ANGLE; break;
            case UITiltStrategyTypes.UI_FIXED_ANGLE: outvar = TiltStrategyTypes.FIXED_ANGLE; break;
            case UITiltStrategyTypes.UI_AROUND_AXIS: outvar = TiltStrategyTypes.AROUND_AXIS; break;
            case UITiltStrategyTypes.UI_THRU_BEAMPOINT: outvar = TiltStrategyTypes.THRU_BEAMPOINT; break;
            case UITiltStrategyTypes.UI_THRU_CURVE: outvar = TiltStrategyTypes.THRU_CURVE; break;
            case UITiltStrategyTypes.UI_THRU_LINES: outvar = TiltStrategyTypes.THRU_LINES; break;
            case UITiltStrategyTypes.UI_FROM_BEAMPOINT_AWAY: outvar = TiltStrategyTypes.FROM_BEAMPOINT_AWAY; break;
            case UITiltStrategyTypes.UI_FROM_CURVE_AWAY: outvar = TiltStrategyTypes.FROM_CURVE_AWAY; break;
            case UITiltStrategyTypes.UI_RELATIVE_TO_IMPELLER_MACH_LAYER: outvar = TiltStrategyTypes.RELATIVE_TO_IMPELLER_MACH_LAYER; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse of UI2DBTiltStrategyTypes with the eleven members in the same order.
        /// FROM_CURVE_AWAY returns UI_FROM_CURVE_AWAY.
        /// </summary>
        public static UITiltStrategyTypes DB2UITiltStrategyTypes(TiltStrategyTypes param)
        {
            // An unnamed stored tilt type reads as UI_NO_TILT.
            UITiltStrategyTypes outvar = UITiltStrategyTypes.UI_NO_TILT;
            switch(param)
            {
            case TiltStrategyTypes.NO_TILT: outvar = UITiltStrategyTypes.UI_NO_TILT; break;
            case TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR: outvar = UITiltStrategyTypes.UI_RELATIVE_TO_CUTTING_DIR; break;
            case TiltStrategyTypes.RELATIVE_ANGLE: outvar = UITiltStrategyTypes.UI_RELATIVE_ANGLE; break;
            case TiltStrategyTypes.FIXED_ANGLE: outvar = UITiltStrategyTypes.UI_FIXED_ANGLE; break;
            case TiltStrategyTypes.AROUND_AXIS: outvar = UITiltStrategyTypes.UI_AROUND_AXIS; break;
            case TiltStrategyTypes.THRU_BEAMPOINT: outvar = UITiltStrategyTypes.UI_THRU_BEAMPOINT; break;
            case TiltStrategyTypes.THRU_CURVE: outvar = UITiltStrategyTypes.UI_THRU_CURVE; break;
            case TiltStrategyTypes.THRU_LINES: outvar = UITiltStrategyTypes.UI_THRU_LINES; break;
            case TiltStrategyTypes.FROM_BEAMPOINT_AWAY: outvar = UITiltStrategyTypes.UI_FROM_BEAMPOINT_AWAY; break;
            case TiltStrategyTypes.FROM_CURVE_AWAY: outvar = UITiltStrategyTypes.UI_FROM_CURVE_AWAY; break;
            case TiltStrategyTypes.RELATIVE_TO_IMPELLER_MACH_LAYER: outvar = UITiltStrategyTypes.UI_RELATIVE_TO_IMPELLER_MACH_LAYER; break;
            }
            return outvar;
        }

        /// <summary>
        /// Seven side-tilt members map one to one. ORTHO_TO_CUT_DIR_AT_EACH_POS and
        /// ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR are separate cases.
        /// </summary>
        public static SideTiltTypes UI2DBSideTiltTypes(UISideTiltTypes param)
        {
            // Any UI side-tilt value outside the seven cases becomes FOLLOW_SURF_ISO_DIR.
            SideTiltTypes outvar = SideTiltTypes.FOLLOW_SURF_ISO_DIR;
            switch(param)
            {
            case UISideTiltTypes.UI_FOLLOW_SURF_ISO_DIR: outvar = SideTiltTypes.FOLLOW_SURF_ISO_DIR; break;
            case UISideTiltTypes.UI_ORTHO_TO_CUT_DIR_AT_EACH_POS: outvar = SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_POS; break;
            case UISideTiltTypes.UI_ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR: outvar = SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR; break;
            case UISideTiltTypes.UI_USE_SPINDLE_MAIN_DIR: outvar = SideTiltTypes.USE_SPINDLE_MAIN_DIR; break;
            case UISideTiltTypes.UI_USE_USER_DEFINED_DIR: outvar = SideTiltTypes.USE_USER_DEFINED_DIR; break;
            case UISideTiltTypes.UI_USE_TILT_LINE_DEF: outvar = SideTiltTypes.USE_TILT_LINE_DEF; break;
            case UISideTiltTypes.UI_ORTHO_TO_LOWER_EDGE_CURVE: outvar = SideTiltTypes.ORTHO_TO_LOWER_EDGE_CURVE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse side-tilt mapping. ORTHO_TO_LOWER_EDGE_CURVE returns
        /// UI_ORTHO_TO_LOWER_EDGE_CURVE.
        /// </summary>
        public static UISideTiltTypes DB2UISideTiltTypes(SideTiltTypes param)
        {
            // An unmatched stored side tilt reads as UI_FOLLOW_SURF_ISO_DIR.
            UISideTiltTypes outvar = UISideTiltTypes.UI_FOLLOW_SURF_ISO_DIR;
            switch(param)
            {
            case SideTiltTypes.FOLLOW_SURF_ISO_DIR: outvar = UISideTiltTypes.UI_FOLLOW_SURF_ISO_DIR; break;
            case SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_POS: outvar = UISideTiltTypes.UI_ORTHO_TO_CUT_DIR_AT_EACH_POS; break;
            case SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR: outvar = UISideTiltTypes.UI_ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR; break;
            case SideTiltTypes.USE_SPINDLE_MAIN_DIR: outvar = UISideTiltTypes.UI_USE_SPINDLE_MAIN_DIR; break;
            case SideTiltTypes.USE_USER_DEFINED_DIR: outvar = UISideTiltTypes.UI_USE_USER_DEFINED_DIR; break;
            case SideTiltTypes.USE_TILT_LINE_DEF: outvar = UISideTiltTypes.UI_USE_TILT_LINE_DEF; break;
            case SideTiltTypes.ORTHO_TO_LOWER_EDGE_CURVE: outvar = UISideTiltTypes.UI_ORTHO_TO_LOWER_EDGE_CURVE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Five side-tilt approximation members map by name. The type names are spelled
        /// Aproximation while the members use APPROXIMATE and APPROXIMATION, and each spelling must
        /// be kept exactly when editing.
        /// </summary>
        public static SideTiltAproximationTypes UI2DBSideTiltAproximationTypes(UISideTiltAproximationTypes param)
        {
            // Unnamed UI values become APPROXIMATE_BY_ONE_VECTOR.
            SideTiltAproximationTypes outvar = SideTiltAproximationTypes.APPROXIMATE_BY_ONE_VECTOR;
            switch(param)
            {
            case UISideTiltAproximationTypes.UI_APPROXIMATE_BY_ONE_VECTOR: outvar = SideTiltAproximationTypes.APPROXIMATE_BY_ONE_VECTOR; break;
            case UISideTiltAproximationTypes.UI_APPROXIMATE_BY_TWO_VECTORS: outvar = SideTiltAproximationTypes.APPROXIMATE_BY_TWO_VECTORS; break;
            case UISideTiltAproximationTypes.UI_SMOOTH_APPROXIMATION: outvar = SideTiltAproximationTypes.SMOOTH_APPROXIMATION; break;
            case UISideTiltAproximationTypes.UI_SMOOTH_LOCAL_APPROXIMATION: outvar = SideTiltAproximationTypes.SMOOTH_LOCAL_APPROXIMATION; break;
            case UISideTiltAproximationTypes.UI_NONE_APPROXIMATION: outvar = SideTiltAproximationTypes.NONE_APPROXIMATION; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse approximation mapping. NONE_APPROXIMATION returns UI_NONE_APPROXIMATION.
        /// </summary>
        public static UISideTiltAproximationTypes DB2UISideTiltAproximationTypes(SideTiltAproximationTypes param)
        {
            // An unmatched stored value reads as UI_APPROXIMATE_BY_ONE_VECTOR.
            UISideTiltAproximationTypes outvar = UISideTiltAproximationTypes.UI_APPROXIMATE_BY_ONE_VECTOR;
            switch(param)
            {
            case SideTiltAproximationTypes.APPROXIMATE_BY_ONE_VECTOR: outvar = UISideTiltAproximationTypes.UI_APPROXIMATE_BY_ONE_VECTOR; break;
            case SideTiltAproximationTypes.APPROXIMATE_BY_TWO_VECTORS: outvar = UISideTiltAproximationTypes.UI_APPROXIMATE_BY_TWO_VECTORS; break;
            case SideTiltAproximationTypes.SMOOTH_APPROXIMATION: outvar = UISideTiltAproximationTypes.UI_SMOOTH_APPROXIMATION; break;
            case SideTiltAproximationTypes.SMOOTH_LOCAL_APPROXIMATION: outvar = UISideTiltAproximationTypes.UI_SMOOTH_LOCAL_APPROXIMATION; break;
            case SideTiltAproximationTypes.NONE_APPROXIMATION: outvar = UISideTiltAproximationTypes.UI_NONE_APPROXIMATION; break;
            }
            return outvar;
        }

        /// <summary>
        /// Six curve-tilt members map one to one. FROM_START_TO_END and
        /// FROM_START_TO_END_FOR_EACH_CONTOUR are separate cases.
        /// </summary>
        public static CurveTiltTypes UI2DBCurveTiltTypes(UICurveTiltTypes param)
        {
            // Any UI value outside the six cases becomes CLOSEST_PNT.
            CurveTiltTypes outvar = CurveTiltTypes.CLOSEST_PNT;
            switch(param)
            {
            case UICurveTiltTypes.UI_CLOSEST_PNT: outvar = CurveTiltTypes.CLOSEST_PNT; break;
            case UICurveTiltTypes.UI_ANGLE_FROM_CURV: outvar = CurveTiltTypes.ANGLE_FROM_CURV; break;
            case UICurveTiltTypes.UI_ANGLE_FROM_SPINDLE_MAIN_DIR: outvar = CurveTiltTypes.ANGLE_FROM_SPINDLE_MAIN_DIR; break;
            case UICurveTiltTypes.UI_FROM_START_TO_END: outvar = CurveTiltTypes.FROM_START_TO_END; break;
            case UICurveTiltTypes.UI_FROM_START_TO_END_FOR_EACH_CONTOUR: outvar = CurveTiltTypes.FROM_START_TO_END_FOR_EACH_CONTOUR; break;
            case UICurveTiltTypes.UI_AUTOMATIC_CURV: outvar = CurveTiltTypes.AUTOMATIC_CURV; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse curve-tilt mapping in the same order as the forward switch.
        /// </summary>
        public static UICurveTiltTypes DB2UICurveTiltTypes(CurveTiltTypes param)
        {
            // An unnamed stored curve tilt reads as UI_CLOSEST_PNT.
            UICurveTiltTypes outvar = UICurveTiltTypes.UI_CLOSEST_PNT;
            switch(param)
            {
            case CurveTiltTypes.CLOSEST_PNT: outvar = UICurveTiltTypes.UI_CLOSEST_PNT; break;
            case CurveTiltTypes.ANGLE_FROM_CURV: outvar = UICurveTiltTypes.UI_ANGLE_FROM_CURV; break;
            case CurveTiltTypes.ANGLE_FROM_SPINDLE_MAIN_DIR: outvar = UICurveTiltTypes.UI_ANGLE_FROM_SPINDLE_MAIN_DIR; break;
            case CurveTiltTypes.FROM_START_TO_END: outvar = UICurveTiltTypes.UI_FROM_START_TO_END; break;
            case CurveTiltTypes.FROM_START_TO_END_FOR_EACH_CONTOUR: outvar = UICurveTiltTypes.UI_FROM_START_TO_END_FOR_EACH_CONTOUR; break;
            case CurveTiltTypes.AUTOMATIC_CURV: outvar = UICurveTiltTypes.UI_AUTOMATIC_CURV; break;
            }
            return outvar;
        }

        /// <summary>
        /// Three through-lines members map by name: all lines weighted by distance, always the
        /// closest two lines, and on-surface lines.
        /// </summary>
        public static TiltThroughLinesTypes UI2DBTiltThroughLinesTypes(UITiltThroughLinesTypes param)
        {
            // Unmatched UI values become USE_ALL_LINES_WEIGHTED_BY_DISTANCE.
            TiltThroughLinesTypes outvar = TiltThroughLinesTypes.USE_ALL_LINES_WEIGHTED_BY_DISTANCE;
            switch(param)
            {
            case UITiltThroughLinesTypes.UI_USE_ALL_LINES_WEIGHTED_BY_DISTANCE: outvar = TiltThroughLinesTypes.USE_ALL_LINES_WEIGHTED_BY_DISTANCE; break;
            case UITiltThroughLinesTypes.UI_USE_ALWAYS_CLOSEST_TWO_LINES: outvar = TiltThroughLinesTypes.USE_ALWAYS_CLOSEST_TWO_LINES; break;
            case UITiltThroughLinesTypes.UI_USE_ON_SURFACE_LINES: outvar = TiltThroughLinesTypes.USE_ON_SURFACE_LINES; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse through-lines mapping. USE_ON_SURFACE_LINES returns UI_USE_ON_SURFACE_LINES.
        /// </summary>
        public static UITiltThroughLinesTypes DB2UITiltThroughLinesTypes(TiltThroughLinesTypes param)
        {
            // An unnamed stored value reads as UI_USE_ALL_LINES_WEIGHTED_BY_DISTANCE.
            UITiltThroughLinesTypes outvar = UITiltThroughLinesTypes.UI_USE_ALL_LINES_WEIGHTED_BY_DISTANCE;
            switch(param)
            {
            case TiltThroughLinesTypes.USE_ALL_LINES_WEIGHTED_BY_DISTANCE: outvar = UITiltThroughLinesTypes.UI_USE_ALL_LINES_WEIGHTED_BY_DISTANCE; break;
            case TiltThroughLinesTypes.USE_ALWAYS_CLOSEST_TWO_LINES: outvar = UITiltThroughLinesTypes.UI_USE_ALWAYS_CLOSEST_TWO_LINES; break;
            case TiltThroughLinesTypes.USE_ON_SURFACE_LINES: outvar = UITiltThroughLinesTypes.UI_USE_ON_SURFACE_LINES; break;
            }
            return outvar;
        }

        /// <summary>
        /// Four ext-axis members map one to one: X, Y, Z and a user axis, all under the EXT_
        /// prefix.
        /// </summary>
        public static ExtAxisTypes UI2DBExtAxisTypes(UIExtAxisTypes param)
        {
            // Any UI value outside the four cases becomes EXT_AXIS_X.
            ExtAxisTypes outvar = ExtAxisTypes.EXT_AXIS_X;
            switch(param)
            {
            case UIExtAxisTypes.UI_EXT_AXIS_X: outvar = ExtAxisTypes.EXT_AXIS_X; break;
            case UIExtAxisTypes.UI_EXT_AXIS_Y: outvar = ExtAxisTypes.EXT_AXIS_Y; break;
            case UIExtAxisTypes.UI_EXT_AXIS_Z: outvar = ExtAxisTypes.EXT_AXIS_Z; break;
            case UIExtAxisTypes.UI_EXT_USER_AXIS: outvar = ExtAxisTypes.EXT_USER_AXIS; break;
            }
            return outvar;
        }

        /// <summary>
        /// Reverse ext-axis mapping. EXT_USER_AXIS returns UI_EXT_USER_AXIS.
        /// </summary>
        public static UIExtAxisTypes DB2UIExtAxisTypes(ExtAxisTypes param)
        {
            // An unmatched stored axis reads as UI_EXT_AXIS_X.
            UIExtAxisTypes outvar = UIExtAxisTypes.UI_EXT_AXIS_X;
            switch(param)
            {
            case ExtAxisTypes.EXT_AXIS_X: outvar = UIExtAxisTypes.UI_EXT_AXIS_X; break;
            case ExtAxisTypes.EXT_AXIS_Y: outvar = UIExtAxisTypes.UI_EXT_AXIS_Y; break;
            case ExtAxisTypes.EXT_AXIS_Z: outvar = UIExtAxisTypes.UI_EXT_AXIS_Z; break;
            case ExtAxisTypes.EXT_USER_AXIS: outvar = UIExtAxisTypes.UI_EXT_USER_AXIS; break;
            }
            return outvar;
        }

        /// <summary>
        /// Five cone-axis members map by name: the X, Y and Z axes, a user-defined direction, and
        /// USE_LEADING_CURVE. This enum is separate from ExtAxisTypes despite the shared axis
        /// letters.
        /// </summary>
        public static ConeAxisTypes UI2DBConeAxisTypes(UIConeAxisTypes param)
        {
            // Unnamed UI values become X_AXIS.
            ConeAxisTypes outvar = ConeAxisTypes.X_AXIS;
            switch(param)
            {
            case UIConeAxisTypes.UI_X_AXIS: outvar = ConeAxisTypes.X_AXIS; break;
            case UIConeAxisTypes.UI_Y_AXIS: outvar = ConeAxisTypes.Y_AXIS; break;
            case UIConeAxisTypes.UI_Z_AXIS: outvar = ConeAxisTypes.Z_AXIS; break;
            case UIConeAxisTypes.UI_USER_DEFINED_DIR: outvar = ConeAxisTypes.USER_DEFINED_DIR; break;
            case UIConeAxisTypes.UI_USE_LEADING_CURVE: outvar = ConeAxisTypes.USE_LEADING_CURVE; break;
            }
            return outvar;
        }

        /// <summary>
        /// Inverse cone-axis mapping, the last pair in the class. USE_LEADING_CURVE returns
        /// UI_USE_LEADING_CURVE.
        /// </summary>
        public static UIConeAxisTypes DB2UIConeAxisTypes(ConeAxisTypes param)
        {
            // An unmatched stored cone axis reads as UI_X_AXIS.
            UIConeAxisTypes outvar = UIConeAxisTypes.UI_X_AXIS;
            switch(param)
            {
            case ConeAxisTypes.X_AXIS: outvar = UIConeAxisTypes.UI_X_AXIS; break;
            case ConeAxisTypes.Y_AXIS: outvar = UIConeAxisTypes.UI_Y_AXIS; break;
            case ConeAxisTypes.Z_AXIS: outvar = UIConeAxisTypes.UI_Z_AXIS; break;
            case ConeAxisTypes.USER_DEFINED_DIR: outvar = UIConeAxisTypes.UI_USER_DEFINED_DIR; break;
            case ConeAxisTypes.USE_LEADING_CURVE: outvar = UIConeAxisTypes.UI_USE_LEADING_CURVE; break;
            }
            return outvar;
        }
    }
}
