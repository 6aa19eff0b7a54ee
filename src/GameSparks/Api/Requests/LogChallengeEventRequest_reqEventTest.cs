/*
 * Builds a LogChallengeEventRequest tagged reqEventTest. Besides the challenge instance id, it
 * carries six string attributes: snuid, id, currency, mac_address, display_multiplier and
 * verifier. Each setter adds its key unchanged and returns the instance, and the reply is wrapped
 * as a LogChallengeEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_reqEventTest : GSTypedRequest<LogChallengeEventRequest_reqEventTest, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_reqEventTest() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "reqEventTest");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}

		public LogChallengeEventRequest_reqEventTest SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LogChallengeEventRequest_reqEventTest Set_snuid( string value )
		{
			request.AddString("snuid", value);
			return this;
		}
		
		public LogChallengeEventRequest_reqEventTest Set_id( string value )
		{
			request.AddString("id", value);
			return this;
		}
		
		public LogChallengeEventRequest_reqEventTest Set_currency( string value )
		{
			request.AddString("currency", value);
			return this;
		}
		
		public LogChallengeEventRequest_reqEventTest Set_mac_address( string value )
		{
			request.AddString("mac_address", value);
			return this;
		}
		
		public LogChallengeEventRequest_reqEventTest Set_display_multiplier( string value )
		{
			// Like every other value, display_multiplier is a string, so a fractional multiplier
			// keeps whatever format the caller produced. For example, 1.5 formatted under a
			// culture that uses commas becomes "1,5".
			request.AddString("display_multiplier", value);
			return this;
		}
		
		public LogChallengeEventRequest_reqEventTest Set_verifier( string value )
		{
			request.AddString("verifier", value);
			return this;
		}
	}
}
