/*
 * Builds a LogChallengeEventRequest tagged eventReborn whose only settable attribute is the
 * challenge instance id. The reply is wrapped as a LogChallengeEventResponse, so the request is
 * just the event key plus that id.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_eventReborn : GSTypedRequest<LogChallengeEventRequest_eventReborn, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventReborn() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventReborn");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}

		public LogChallengeEventRequest_eventReborn SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
	}
}
