namespace GooglePlayGames.BasicApi
{
	/** Indicate where to start in loading the Leaderboard */
	public enum LeaderboardStart
	{
		/** Start from the top entry */
		TopScores = 1, // should be kept with same value as native SDK

		/** Start from the player */
		PlayerCentered = 2, // should be kept with same value as native SDK
	}
}
