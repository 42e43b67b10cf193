using UnityEngine;

 /// <summary>
 /// Each value is passed on as the id itself, so it must match the id the game service expects.
 /// Renaming the constant leaves the id unchanged.
 /// </summary>
 public static class KiteTripGPG {
	// Gets asset id of shot_dead 
	public const string achievement_shot_dead = "ACHIEVEMENT_SHOT_DEAD_ID";
	// Gets asset id of scored_10_or_more 
	public const string achievement_scored_10_or_more = "ACHIEVEMENT_SCORED_10_OR_MORE_ID";
	// Gets asset id of scored_20_or_more 
	public const string achievement_scored_20_or_more = "ACHIEVEMENT_SCORED_20_OR_MORE_ID";
	// Gets asset id of high_scores 
	public const string leaderboard_high_scores = "LEADERBOARD_HIGH_SCORES_ID";
	// Gets asset id of entered_colour_mode 
	public const string achievement_entered_colour_mode = "ACHIEVEMENT_ENTERED_COLOUR_MODE_ID";
	// Gets asset id of scored_50_or_more 
	public const string achievement_scored_50_or_more = "ACHIEVEMENT_SCORED_50_OR_MORE_ID";
	// Gets asset id of survived_colour_mode 
	public const string achievement_survived_colour_mode = "ACHIEVEMENT_SURVIVED_COLOUR_MODE_ID";

}
