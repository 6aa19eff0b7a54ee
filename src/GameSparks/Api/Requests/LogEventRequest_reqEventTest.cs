/*
 * Builds a LogEventRequest tagged reqEventTest carrying snuid, id, currency, mac_address,
 * display_multiplier and verifier as strings. Each setter returns the instance for chaining, and
 * the reply is wrapped as a LogEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogEventRequest_reqEventTest : GSTypedRequest<LogEventRequest_reqEventTest, LogEventResponse>
	{
		public LogEventRequest_reqEventTest() : base("LogEventRequest")
		{
			request.AddString("eventKey", "reqEventTest");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}

		public LogEventRequest_reqEventTest Set_snuid( string value )
		{
			request.AddString("snuid", value);
			return this;
		}
		
		public LogEventRequest_reqEventTest Set_id( string value )
		{
			request.AddString("id", value);
			return this;
		}
		
		public LogEventRequest_reqEventTest Set_currency( string value )
		{
			request.AddString("currency", value);
			return this;
		}
		
		public LogEventRequest_reqEventTest Set_mac_address( string value )
		{
			request.AddString("mac_address", value);
			return this;
		}
		
		public LogEventRequest_reqEventTest Set_display_multiplier( string value )
		{
			// The multiplier is sent in whatever text form the caller produced, so 1.5 may arrive
			// as "1.5" or "1,5" depending on the formatting culture used.
			request.AddString("display_multiplier", value);
			return this;
		}
		
		public LogEventRequest_reqEventTest Set_verifier( string value )
		{
			request.AddString("verifier", value);
			return this;
		}
	}
}
