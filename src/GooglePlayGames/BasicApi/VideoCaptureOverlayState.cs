namespace GooglePlayGames.BasicApi
{
	/**
	 * Represents the various states the video recording overlay can be in.
	 */
	public enum VideoCaptureOverlayState
	{
		/// <summary>
		/// Nothing is numbered 0, so default(VideoCaptureOverlayState) is not a named state.
		/// </summary>
		Unknown = -1,
		Shown = 1,
		Started = 2,
		Stopped = 3,
		Dismissed = 4
	}
}
