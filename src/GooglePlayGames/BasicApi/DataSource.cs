namespace GooglePlayGames.BasicApi
{
	/**
	 * DataSource from wich to retreive data. 
	 */
	public enum DataSource
	{
		/// <summary>
		/// ReadCacheOrNetwork is 0, so it is the default when no source is set.
		/// </summary>
		ReadCacheOrNetwork = 0,
		ReadNetworkOnly = 1,
	}
}
