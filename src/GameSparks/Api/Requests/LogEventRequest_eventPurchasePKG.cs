/*
 * Builds a LogEventRequest tagged eventPurchasePKG with four string attributes: os, signature,
 * signData and receipt. Each setter adds one key and returns the instance for chaining, and the
 * reply is wrapped as a LogEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogEventRequest_eventPurchasePKG : GSTypedRequest<LogEventRequest_eventPurchasePKG, LogEventResponse>
	{
		public LogEventRequest_eventPurchasePKG() : base("LogEventRequest")
		{
			request.AddString("eventKey", "eventPurchasePKG");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}

		public LogEventRequest_eventPurchasePKG Set_os( string value )
		{
			// Each purchase value is forwarded exactly as given; this class checks none of them.
			request.AddString("os", value);
			return this;
		}
		
		public LogEventRequest_eventPurchasePKG Set_signature( string value )
		{
			request.AddString("signature", value);
			return this;
		}
		
		public LogEventRequest_eventPurchasePKG Set_signData( string value )
		{
			request.AddString("signData", value);
			return this;
		}
		
		public LogEventRequest_eventPurchasePKG Set_receipt( string value )
		{
			request.AddString("receipt", value);
			return this;
		}
	}
}
