/*
 * Builds a LogChallengeEventRequest tagged eventExistUniqueNickName that carries a challenge
 * instance id and one heroNickName string. Each setter returns the instance for chaining, and
 * BuildResponse wraps the reply as a LogChallengeEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_eventExistUniqueNickName : GSTypedRequest<LogChallengeEventRequest_eventExistUniqueNickName, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventExistUniqueNickName() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventExistUniqueNickName");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}

		public LogChallengeEventRequest_eventExistUniqueNickName SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LogChallengeEventRequest_eventExistUniqueNickName Set_heroNickName( string value )
		{
			// The nickname is passed through as given, so any trimming or case handling must
			// happen before this call.
			request.AddString("heroNickName", value);
			return this;
		}
	}
}
