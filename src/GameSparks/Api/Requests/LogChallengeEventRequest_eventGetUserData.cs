/*
 * Builds a LogChallengeEventRequest whose eventKey is fixed to eventGetUserData at construction.
 * The caller adds a challengeInstanceId through the chaining setter, and BuildResponse wraps the
 * reply as a LogChallengeEventResponse.
 */
namespace GameSparks.Api.Requests{
	using GameSparks.Core;
	using GameSparks.Api.Requests;
	using GameSparks.Api.Responses;

	public class LogChallengeEventRequest_eventGetUserData : GSTypedRequest<LogChallengeEventRequest_eventGetUserData, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventGetUserData() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventGetUserData");
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}
		public LogChallengeEventRequest_eventGetUserData SetChallengeInstanceId(string challengeInstanceId)
		{
		    request.AddString("challengeInstanceId", challengeInstanceId);
		    return this;
		}
		
	}
}
