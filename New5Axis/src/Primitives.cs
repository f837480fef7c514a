/*
 * Declares the option sets of the New5Axis namespace as int-backed enums, with every member given
 * an explicit value and listed from highest to lowest. Because each value is pinned, members can
 * be reordered in source freely, but renumbering one changes what any stored or exchanged integer
 * means. The enums hold no state and call nothing, and in each one zero names a member, so zero is
 * the default value.
 */
namespace New5Axis {
  /// <summary>
  /// A new field or default(ApplyDepthModeTypes) holds 0, which is DC_APPLY_WHOLE_TP.
  /// </summary>
  public enum ApplyDepthModeTypes
  {
    DC_APPLY_FIRST_PASS_ONLY = 2,
    DC_APPLY_FIRST_SLICE_ONLY = 1,
    DC_APPLY_WHOLE_TP = 0,
  }

  public enum AreaTypes
  {
    AT_RIGHT_SIDE = 2,
    AT_LEFT_SIDE = 1,
    AT_COMPLETE = 0,
  }

  /// <summary>
  /// Values run from 0 to 7 with no gaps, but a cast such as (CollisionStrategy)8 still compiles
  /// and yields an unnamed value, so Enum.IsDefined is needed to reject it.
  /// </summary>
  public enum CollisionStrategy
  {
    STOP_TOOLPATH = 7,
    REPORT_COLLISIONS = 6,
    KEEP_POINTS_COLL = 5,
    LEAVE_OUT_PLANES = 4,
    LEAVE_OUT_POINTS = 3,
    TILT_TOOL_AWAY = 2,
    MOVE_TOOL_ALONG_VECTOR = 1,
    RETRACT_TOOL = 0,
  }

  /// <summary>
  /// An uninitialized value is 0, which is AXIS_X, not AXIS_INVALID at 4.
  /// </summary>
  public enum CommonAxisTypes
  {
    AXIS_INVALID = 4,
    AXIS_USERDEFINED = 3,
    AXIS_Z = 2,
    AXIS_Y = 1,
    AXIS_X = 0,
  }

  public enum CoolantTypes
  {
    COOLANT_THROUGH_HIGH = 6,
    COOLANT_THROUGH_LOW = 5,
    COOLANT_FLOOD_HIGH = 4,
    COOLANT_FLOOD_LOW = 3,
    COOLANT_MIST = 2,
    COOLANT_FLOOD = 1,
    COOLANT_OFF = 0,
  }

  public enum ConeAxisTypes
  {
    USE_LEADING_CURVE = 4,
    USER_DEFINED_DIR = 3,
    Z_AXIS = 2,
    Y_AXIS = 1,
    X_AXIS = 0,
  }

  public enum CurveTiltTypes
  {
    AUTOMATIC_CURV = 5,
    FROM_START_TO_END_FOR_EACH_CONTOUR = 4,
    FROM_START_TO_END = 3,
    ANGLE_FROM_SPINDLE_MAIN_DIR = 2,
    ANGLE_FROM_CURV = 1,
    CLOSEST_PNT = 0,
  }

  public enum CutDirectionTypes
  {
    CUT_DIRECTION_CONV = 3,
    CUT_DIRECTION_CLIMB = 2,
    CUT_DIRECTION_CCW = 1,
    CUT_DIRECTION_CW = 0,
  }

  public enum CutOrderTypes
  {
    CUT_ORDER_OUTSIDE_IN = 2,
    CUT_ORDER_INSIDE_OUT = 1,
    CUT_ORDER_STANDARD = 0,
  }

  public enum CutsTypes
  {
    DC_MORPH_BY_STOCK_DEF = 2,
    DC_TRIM_BY_STOCK_DEF = 1,
    DC_IGNORE_STOCK_DEF = 0,
  }

  public enum CuttingAreaTypes
  {
    CUT_AREA_NUMBER_OF_CUTS = 3,
    CUT_AREA_LIMIT_CUTS = 2,
    CUT_AREA_EXACT_SURFACE = 1,
    CUT_AREA_AVOID_CUTS = 0,
  }

  public enum CuttingMethodTypes
  {
    CM_ZIG_ZAG_CLIMB_ONLY = 3,
    CM_ZIG_ZAG = 2,
    CM_ONE_WAY_ALONG_REV_ROT_AXIS = 1,
    CM_ONE_WAY_ALONG_ROT_AXIS = 0,
  }

  public enum CuttingModeTypes
  {
    CUT_MODE_PROJECT_CURVES = 6,
    CUT_MODE_BETWEEN_SURFACES = 5,
    CUT_MODE_PARALLEL_SURFACE = 4,
    CUT_MODE_PARALLEL_CURVE = 3,
    CUT_MODE_BETWEEN_CURVES = 2,
    CUT_MODE_ALONG_CURVE = 1,
    CUT_MODE_PARALLEL = 0,
  }

  public enum DepthCutsSortTypes
  {
    DC_SORT_BY_PASSES = 1,
    DC_SORT_BY_SLICES = 0,
  }

  public enum ExtAxisTypes
  {
    EXT_USER_AXIS = 3,
    EXT_AXIS_Z = 2,
    EXT_AXIS_Y = 1,
    EXT_AXIS_X = 0,
  }

  public enum FeedRateTypes
  {
    FEED_RATE_IPR = 1,
    FEED_RATE_IPM = 0,
  }

  /// <summary>
  /// STOP_TOOLPATH and RETRACT_TOOL also appear in CollisionStrategy but with other numbers (7 and
  /// 0 there), so converting between the two types through int maps 2 to TILT_TOOL_AWAY, not
  /// STOP_TOOLPATH.
  /// </summary>
  public enum GougeStgy
  {
    ADJUST_SIDE_ANGLE = 3,
    STOP_TOOLPATH = 2,
    RETRACT_TOOL = 1,
    AVOID_MOTION = 0,
  }

  public enum LeadPlaneTypes
  {
    LEAD_PLANE_TYPE_VERTICAL = 2,
    LEAD_PLANE_TYPE_NORMAL_TO_TOOL = 1,
    LEAD_PLANE_TYPE_TANGENT_TO_CUT = 0,
  }

  public enum LeadTypes
  {
    LEAD_TYPE_LINE = 2,
    LEAD_TYPE_ARC = 1,
    LEAD_TYPE_NONE = 0,
  }

  public enum LeadsParamsAxisOrientationTypes
  {
    TILTED = 2,
    TANGENTIAL = 1,
    FIXED = 0,
  }

  public enum LeadsParamsSizeTypes
  {
    TOOL_DIAMETER_VAL = 1,
    TOOL_DIAMETER_PCT = 0,
  }

  public enum LeadsParamsTypes
  {
    ORTHOGONAL_LINE = 8,
    REVERSE_TANG_LINE = 7,
    TANGENTIAL_LINE = 6,
    ORTHOGONAL_ARC = 5,
    HORIZONTAL_TANG_ARC = 4,
    REVERSE_VERT_TANG_ARC = 3,
    VERTICAL_TANG_ARC = 2,
    REVERSE_TANG_ARC = 1,
    TANGENTIAL_ARC = 0,
  }

  /// <summary>
  /// USE_LEAD_INOUT is its own value 2. It is not the bitwise OR of USE_LEAD_IN (0) and
  /// USE_LEAD_OUT (1), which gives 1.
  /// </summary>
  public enum LeadsParamsUseTypes
  {
    USE_LEAD_NONE = 3,
    USE_LEAD_INOUT = 2,
    USE_LEAD_OUT = 1,
    USE_LEAD_IN = 0,
  }

  /// <summary>
  /// The default value 0 is LOP_DONT_TRIM_TP.
  /// </summary>
  public enum LeaveStrategy
  {
    LOP_TRIM_TP_AFTER_LAST_COL = 5,
    LOP_TRIM_TP_BEFORE_FIRST_COL = 4,
    LOP_TRIM_TP_BETW_FIRST_AND_LAST_COL = 3,
    LOP_TRIM_TP_BEFORE_LAST_COL = 2,
    LOP_TRIM_TP_AFTER_FIRST_COL = 1,
    LOP_DONT_TRIM_TP = 0,
  }
}
