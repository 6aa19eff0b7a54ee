/*
 * Builds a LogChallengeEventRequest tagged eventGetMail. Apart from the fixed event key, the only
 * attribute it can carry is the challenge instance id, set through the chaining
 * SetChallengeInstanceId. The reply comes back as a LogChallengeEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_eventGetMail : GSTypedRequest<LogChallengeEventRequest_eventGetMail, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventGetMail() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventGetMail");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}

		public LogChallengeEventRequest_eventGetMail SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
	}
}
