namespace GooglePlayGames.BasicApi {
    public enum LeaderboardCollection {
        /// <summary>
        /// There is no zero member, so default(LeaderboardCollection) matches neither value.
        /// </summary>
        Public = 1, // should be kept with same value as native SDK
        Social = 2, // should be kept with same value as native SDK
    }
}
