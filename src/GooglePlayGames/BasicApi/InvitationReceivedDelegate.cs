using System;
using GooglePlayGames.BasicApi.Multiplayer;
using GooglePlayGames.Native;
using GooglePlayGames.Native.PInvoke;

namespace GooglePlayGames.BasicApi
{
	/**
	 * Delegate to invoke when we receive an invitation from the Google Play services SDK.
	 */
	public delegate void InvitationReceivedDelegate(Invitation invitation,
		                               bool shouldAutoAccept);
}
