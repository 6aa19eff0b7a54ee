/*
 * Builds a LogChallengeEventRequest tagged eventPurchasePKG that carries a challenge instance id
 * plus four purchase strings: os, signature, signData and receipt. Each setter adds one key and
 * returns the instance for chaining, and BuildResponse wraps the reply as a
 * LogChallengeEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_eventPurchasePKG : GSTypedRequest<LogChallengeEventRequest_eventPurchasePKG, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventPurchasePKG() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventPurchasePKG");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}

		public LogChallengeEventRequest_eventPurchasePKG SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LogChallengeEventRequest_eventPurchasePKG Set_os( string value )
		{
			request.AddString("os", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventPurchasePKG Set_signature( string value )
		{
			// signature and signData are forwarded exactly as given; this class neither checks nor
			// computes them.
			request.AddString("signature", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventPurchasePKG Set_signData( string value )
		{
			request.AddString("signData", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventPurchasePKG Set_receipt( string value )
		{
			request.AddString("receipt", value);
			return this;
		}
	}
}
