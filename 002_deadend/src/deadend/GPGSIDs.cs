/*
 * Holds the achievement and high-score leaderboard identifiers, plus a package name, as string
 * constants in one static class, so code can name them by field instead of repeating literals.
 */
using UnityEngine;

namespace deadend
{
public static class GPGSIds
{

   /// <summary>
   /// Each const value is built into the code that reads it, so a changed value takes effect there
   /// only after that code is rebuilt.
   /// </summary>
   public const string achievement_advanced_hunter = "ACHIEVEMENT_ADVANCED_HUNTER_ID";
   public const string package_name = "com.MivaLio.DeadEnd";
   public const string achievement_amature = "ACHIEVEMENT_AMATURE_ID";
   public const string achievement_hunter = "ACHIEVEMENT_HUNTER_ID";
   public const string leaderboard_high_score = "LEADERBOARD_HIGH_SCORE_ID";
   public const string achievement_professional_hunter = "ACHIEVEMENT_PROFESSIONAL_HUNTER_ID";
   public const string achievement_noob = "ACHIEVEMENT_NOOB_ID";
   public const string achievement_zombie_slayer = "ACHIEVEMENT_ZOMBIE_SLAYER_ID";
   public const string achievement_getting_used_to = "ACHIEVEMENT_GETTING_USED_TO_ID";

}
}
