/*
 * Platform hooks for the Play Games client: building configuration, getting player stats by
 * callback, placing popups and making token clients.
 */
using System;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;
using GooglePlayGames.Native.PInvoke;

namespace GooglePlayGames
{
	internal interface IClientImpl
	{
		PlatformConfiguration CreatePlatformConfiguration (PlayGamesClientConfiguration clientConfig);

		void GetPlayerStats (IntPtr apiClientPtr, Action<CommonStatusCodes, PlayerStats> callback);

		void SetGravityForPopups (IntPtr apiClient, Gravity gravity);

		TokenClient CreateTokenClient (bool reset);
	}

	/// <summary>
	/// Signature for reporting progress on an id, with the outcome passed back as a bool.
	/// </summary>
	internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}
