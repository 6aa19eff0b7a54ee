/*
 * Builds a LogEventRequest tagged eventGetChallengeReward carrying one reward string. The reply is
 * wrapped as a LogEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogEventRequest_eventGetChallengeReward : GSTypedRequest<LogEventRequest_eventGetChallengeReward, LogEventResponse>
	{
		public LogEventRequest_eventGetChallengeReward() : base("LogEventRequest")
		{
			request.AddString("eventKey", "eventGetChallengeReward");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}

		public LogEventRequest_eventGetChallengeReward Set_reward( string value )
		{
			// Only one reward key exists, so multiple values would have to be combined by the
			// caller.
			request.AddString("reward", value);
			return this;
		}
	}
}
