/// <summary>
/// Bitmap ids of the cut-control tab's pictures; each keys one picture.
/// </summary>
internal partial class Module1
{
	internal static int cut_rapid_area = 3001, cut_rapid_distance = 3002, cut_rapid_clearance = 3003, cut_plunge_clearance = 3004;
	internal static int cut_air_move_safety_clearance = 3005, cut_cutting_mode = 3006, cut_retrace_type = 3007, cut_spiral = 3008;
	internal static int cut_cut_direction = 3009, cut_enforce_cutting_direction = 3010, cut_planar_angle = 3011, cut_cut_order = 3012;
	internal static int cut_step_type = 3013, cut_increment = 3014, cut_cutting_area = 3015, cut_number_of_cuts = 3016;
	internal static int cut_reverse_tool_path = 3017, cut_axial_shift = 3018, cut_drive_surfaces_stock_to_leave = 3019, cut_use_boundary = 3020;
	internal static int cut_surface_tolerance = 3021, cut_start_point = 3022, cut_surface_edge_merge_distance = 3023, cut_tool_contact = 3024;
	internal static int cut_shift_front = 3025, cut_shift_side = 3026, cut_extend_trim = 3027;
}
