namespace GooglePlayGames.BasicApi {
    public enum LeaderboardTimeSpan {
        /// <summary>
        /// There is no zero member, so an unset field matches no time span.
        /// </summary>
        Daily = 1, // should be kept with same value as native SDK
        Weekly = 2, // should be kept with same value as native SDK
        AllTime = 3, // should be kept with same value as native SDK
    }
}
