/*
 * Seven tilt avoidance strategies, 0 to 6. UITiltStrategy shares only values 0 to 2, with the same
 * numbers.
 */
namespace New5Axis
{
    public enum TiltStrategy
    {
        AVOID_BY_CHANGE_FIXED_TILT_ANG = 6,
        AVOID_BY_ROTATE_AROUND_Z = 5,
        AVOID_BY_ROTATE_AROUND_Y = 4,
        AVOID_BY_ROTATE_AROUND_X = 3,
        AVOID_BY_LEADLAG_AND_SIDETILT = 2,
        AVOID_BY_SIDETILT = 1,
        AVOID_BY_LEADLAG = 0,
    }
}
