/*
 * Static holder for two leaderboard identifier strings, exposed as compile-time constants that
 * callers reference by name.
 */
using System.Xml.Serialization;
namespace leaderboardscripts
{
    public static class track1
    {
        public const string leaderboard_high_speed_drift = "LEADERBOARD_ID_PLACEHOLDER_HIGH_SPEED_DRIFT";
        public const string leaderboard_Cold_Mountain = "LEADERBOARD_ID_PLACEHOLDER_COLD_MOUNTAIN";
    }
}
