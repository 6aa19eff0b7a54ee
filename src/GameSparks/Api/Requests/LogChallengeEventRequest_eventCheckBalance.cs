/*
 * Builds a challenge event request whose event key is fixed to eventCheckBalance. Callers chain
 * setters to add the challenge instance id and version as strings, and the reply is wrapped as a
 * LogChallengeEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_eventCheckBalance : GSTypedRequest<LogChallengeEventRequest_eventCheckBalance,LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventCheckBalance() : base("LogChallengeEventRequest")
		{
			// The key is set at construction, so every instance carries it.
			request.AddString("eventKey", "eventCheckBalance");
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse(response);
		}
		
		public LogChallengeEventRequest_eventCheckBalance SetChallengeInstanceId( string challengeInstanceId )
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LogChallengeEventRequest_eventCheckBalance Set_version( string value )
		{
			request.AddString("version", value);
			return this;
		}
		
	}
}
