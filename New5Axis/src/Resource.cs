/*
 * Gives each tool-axis and through-geometry picture a fixed integer id, one constant per picture,
 * with no methods, no state and no lookup from an id back to a name. The values run from 2001 to
 * 2076 without gaps and rise by one in the alphabetical order of the names, so no two constants
 * share an id.
 */
namespace New5Axis
{
	/// <summary>
	/// Bitmap ids of the tool-axis and through-geometry pictures; each keys one picture.
	/// </summary>
	internal static class Resource
	{
		/// <summary>
		/// Ids 2001 to 2008 form the around_axis group. Its last four entries are the ext_axis
		/// choices in the order user, x, y, z, and every ext_axis group below keeps that same
		/// order.
		/// </summary>
		internal const int new_5axis_around_axis_angle_from_curve = 2001;
		internal const int new_5axis_around_axis_angle_from_spindle_main_dir = 2002;
		internal const int new_5axis_around_axis_automatic = 2003;
		internal const int new_5axis_around_axis_closest_point = 2004;
		internal const int new_5axis_around_axis_ext_axis_user = 2005;
		internal const int new_5axis_around_axis_ext_axis_x = 2006;
		internal const int new_5axis_around_axis_ext_axis_y = 2007;
		internal const int new_5axis_around_axis_ext_axis_z = 2008;
		internal const int new_5axis_damping_distance = 2009;
		/// <summary>
		/// Ids 2010 to 2015 hold the fixed_angle picture, its four ext_axis variants at 2011 to
		/// 2014, and the tool_axis_meet_tilt_flag picture at 2015.
		/// </summary>
		internal const int new_5axis_fixed_angle = 2010;
		internal const int new_5axis_fixed_angle_ext_axis_user = 2011;
		internal const int new_5axis_fixed_angle_ext_axis_x = 2012;
		internal const int new_5axis_fixed_angle_ext_axis_y = 2013;
		internal const int new_5axis_fixed_angle_ext_axis_z = 2014;
		internal const int new_5axis_fixed_angle_tool_axis_meet_tilt_flag = 2015;
		/// <summary>
		/// The from_beam_point_away group holds only ext_axis variants, at 2016 to 2019.
		/// </summary>
		internal const int new_5axis_from_beam_point_away_ext_axis_user = 2016;
		internal const int new_5axis_from_beam_point_away_ext_axis_x = 2017;
		internal const int new_5axis_from_beam_point_away_ext_axis_y = 2018;
		internal const int new_5axis_from_beam_point_away_ext_axis_z = 2019;
		/// <summary>
		/// Ids 2020 to 2024 form the from_curve_away group. The same suffixes recur in the
		/// thru_curve group at 2060 to 2065, and some of them in thru_lines at 2066 to 2069.
		/// </summary>
		internal const int new_5axis_from_curve_away_angle_from_curve = 2020;
		internal const int new_5axis_from_curve_away_angle_from_spindle_main_dir = 2021;
		internal const int new_5axis_from_curve_away_closest_point = 2022;
		internal const int new_5axis_from_curve_away_from_start_to_end = 2023;
		internal const int new_5axis_from_curve_away_from_start_to_end_for_each_contour = 2024;
		internal const int new_5axis_lag_angle = 2025;
		internal const int new_5axis_lead_angle = 2026;
		internal const int new_5axis_no_tilt = 2027;
		internal const int new_5axis_percent_tool_radius = 2028;
		/// <summary>
		/// Ids 2029 to 2034 are laid out like the fixed_angle group at 2010 to 2015: the base
		/// picture, then four ext_axis variants, then the tool_axis_meet_tilt_flag picture.
		/// </summary>
		internal const int new_5axis_relative_angle = 2029;
		internal const int new_5axis_relative_angle_ext_axis_user = 2030;
		internal const int new_5axis_relative_angle_ext_axis_x = 2031;
		internal const int new_5axis_relative_angle_ext_axis_y = 2032;
		internal const int new_5axis_relative_angle_ext_axis_z = 2033;
		internal const int new_5axis_relative_angle_tool_axis_meet_tilt_flag = 2034;
		/// <summary>
		/// These four ids, 2035 to 2038, carry the suffix _without after the axis letter, unlike
		/// every other ext_axis group.
		/// </summary>
		internal const int new_5axis_relative_imp_mach_layer_ext_axis_user_without = 2035;
		internal const int new_5axis_relative_imp_mach_layer_ext_axis_x_without = 2036;
		internal const int new_5axis_relative_imp_mach_layer_ext_axis_y_without = 2037;
		internal const int new_5axis_relative_imp_mach_layer_ext_axis_z_without = 2038;
		/// <summary>
		/// Ids 2039 to 2044 are the relative_to_cutting_dir base picture, four side_approximation
		/// pictures and the tilt_lines_snap_dist picture.
		/// </summary>
		internal const int new_5axis_relative_to_cutting_dir = 2039;
		internal const int new_5axis_relative_to_cutting_dir_side_approximation_none = 2040;
		internal const int new_5axis_relative_to_cutting_dir_side_approximation_smooth = 2041;
		internal const int new_5axis_relative_to_cutting_dir_side_approximation_smooth_local = 2042;
		internal const int new_5axis_relative_to_cutting_dir_side_approximation_two_vectors = 2043;
		internal const int new_5axis_relative_to_cutting_dir_side_tilt_lines_snap_dist = 2044;
		internal const int new_5axis_relative_to_imp_mach_layer_side_type_existing = 2045;
		internal const int new_5axis_relative_to_imp_mach_layer_side_type_none = 2046;
		/// <summary>
		/// Ids 2047 to 2054 are the eight pictures that share the side_ prefix.
		/// </summary>
		internal const int new_5axis_side_follow_surf_iso_dir = 2047;
		internal const int new_5axis_side_ortho_to_cut_at_each_contour = 2048;
		internal const int new_5axis_side_ortho_to_cut_at_each_pos = 2049;
		internal const int new_5axis_side_ortho_to_lower_edge_curve = 2050;
		internal const int new_5axis_side_tilt_angle = 2051;
		internal const int new_5axis_side_use_spindle_main_dir = 2052;
		internal const int new_5axis_side_use_tilt_line_def = 2053;
		internal const int new_5axis_side_use_user_defined_dir = 2054;
		/// <summary>
		/// These ids, 2055 to 2058, mirror from_beam_point_away at 2016 to 2019 suffix for suffix.
		/// </summary>
		internal const int new_5axis_thru_beam_point_ext_axis_user = 2055;
		internal const int new_5axis_thru_beam_point_ext_axis_x = 2056;
		internal const int new_5axis_thru_beam_point_ext_axis_y = 2057;
		internal const int new_5axis_thru_beam_point_ext_axis_z = 2058;
		internal const int new_5axis_thru_curve = 2059;
		internal const int new_5axis_thru_curve_angle_from_curve = 2060;
		internal const int new_5axis_thru_curve_angle_from_spindle_main_dir = 2061;
		internal const int new_5axis_thru_curve_automatic = 2062;
		internal const int new_5axis_thru_curve_closest_point = 2063;
		internal const int new_5axis_thru_curve_from_start_to_end = 2064;
		internal const int new_5axis_thru_curve_from_start_to_end_for_each_contour = 2065;
		internal const int new_5axis_thru_lines_angle_from_curve = 2066;
		internal const int new_5axis_thru_lines_angle_from_spindle_main_dir = 2067;
		internal const int new_5axis_thru_lines_closest_point = 2068;
		internal const int new_5axis_thru_lines_from_start_to_end = 2069;
		internal const int new_5axis_thru_lines_tilt_lines_snap_dist = 2070;
		internal const int new_5axis_tilt_angle = 2071;
		internal const int new_5axis_tilt_through_lines_closest_two_lines = 2072;
		internal const int new_5axis_tilt_through_lines_filter_interior = 2073;
		internal const int new_5axis_vector_control_advanced_fixed_angle_reverse_too_flag = 2074;
		internal const int new_5axis_vector_control_advanced_relative_angle_reverse_too_flag = 2075;
		internal const int new_5axis_vector_control_limits_tilt_pole_limit_flag = 2076;
	}
}
