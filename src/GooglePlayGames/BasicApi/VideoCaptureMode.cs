namespace GooglePlayGames.BasicApi
{
    //Defines the video capturing mode in which the video should be saved.
    //Next to being saved to disk the user can also decide to save the media stream.
    //Please note, in streaming mode certain features like chaning the video size are not supported.

	public enum VideoCaptureMode
	{
		/// <summary>
		/// File is 0, so an unset field reads as File, not Unknown.
		/// </summary>
		Unknown = -1,
		File = 0,
		Stream = 1,
	}
}
