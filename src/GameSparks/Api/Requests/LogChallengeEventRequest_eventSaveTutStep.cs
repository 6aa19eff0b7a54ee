/*
 * Builds a LogChallengeEventRequest tagged eventSaveTutStep that carries a challenge instance id
 * and one step value. Setters return the instance for chaining, and the reply is wrapped as a
 * LogChallengeEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_eventSaveTutStep : GSTypedRequest<LogChallengeEventRequest_eventSaveTutStep, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventSaveTutStep() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventSaveTutStep");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}

		public LogChallengeEventRequest_eventSaveTutStep SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LogChallengeEventRequest_eventSaveTutStep Set_step( string value )
		{
			// step goes out as a string, so an int step 3 must be passed as "3".
			request.AddString("step", value);
			return this;
		}
	}
}
