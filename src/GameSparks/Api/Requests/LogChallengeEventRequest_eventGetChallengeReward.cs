/*
 * Builds a LogChallengeEventRequest tagged eventGetChallengeReward that carries a challenge
 * instance id and one reward string. Setters chain by returning the instance, and the reply is
 * wrapped as a LogChallengeEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_eventGetChallengeReward : GSTypedRequest<LogChallengeEventRequest_eventGetChallengeReward, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventGetChallengeReward() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventGetChallengeReward");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}

		public LogChallengeEventRequest_eventGetChallengeReward SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LogChallengeEventRequest_eventGetChallengeReward Set_reward( string value )
		{
			// reward is a single string key, so several values would have to be packed into it by
			// the caller.
			request.AddString("reward", value);
			return this;
		}
	}
}
