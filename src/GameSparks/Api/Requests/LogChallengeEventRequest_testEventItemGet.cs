/*
 * Builds a LogChallengeEventRequest with the eventKey testEventItemGet fixed in the constructor.
 * Its only setter adds challengeInstanceId and returns the same object, and replies are wrapped as
 * LogChallengeEventResponse.
 */
namespace GameSparks.Api.Requests{
	using GameSparks.Core;
	using GameSparks.Api.Requests;
	using GameSparks.Api.Responses;

	public class LogChallengeEventRequest_testEventItemGet : GSTypedRequest<LogChallengeEventRequest_testEventItemGet, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_testEventItemGet() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "testEventItemGet");
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}
		public LogChallengeEventRequest_testEventItemGet SetChallengeInstanceId(string challengeInstanceId)
		{
		    request.AddString("challengeInstanceId", challengeInstanceId);
		    return this;
		}
		
	}
}
