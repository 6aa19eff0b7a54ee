/*
 * Builds a challenge event request fixed to the eventCheckVersion key. SetChallengeInstanceId and
 * Set_version each add one string entry and return this for chaining, and BuildResponse wraps the
 * reply as a LogChallengeEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_eventCheckVersion : GSTypedRequest<LogChallengeEventRequest_eventCheckVersion,LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventCheckVersion() : base("LogChallengeEventRequest")
		{
			// Only this event key differs from the eventCheckBalance variant; the fields are the
			// same.
			request.AddString("eventKey", "eventCheckVersion");
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse(response);
		}
		
		public LogChallengeEventRequest_eventCheckVersion SetChallengeInstanceId( string challengeInstanceId )
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LogChallengeEventRequest_eventCheckVersion Set_version( string value )
		{
			request.AddString("version", value);
			return this;
		}
		
	}
}
