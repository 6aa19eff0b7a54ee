/*
 * Builds a LogEventRequest with eventKey testEventSendMail and the same four mail fields as the
 * challenge version, minus the challenge instance id. Replies become LogEventResponse.
 */
namespace GameSparks.Api.Requests{
	using GameSparks.Core;
	using GameSparks.Api.Requests;
	using GameSparks.Api.Responses;

	public class LogEventRequest_testEventSendMail : GSTypedRequest<LogEventRequest_testEventSendMail, LogEventResponse>
	{
		public LogEventRequest_testEventSendMail() : base("LogEventRequest")
		{
			request.AddString("eventKey", "testEventSendMail");
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
		
		/// <summary>
		/// Each mail setter writes one string key and returns this, so they chain; this class does
		/// not add keys the caller leaves unset.
		/// </summary>
		public LogEventRequest_testEventSendMail Set_howMany( string value )
		{
			request.AddString("howMany", value);
			return this;
		}
	
		public LogEventRequest_testEventSendMail Set_contents( string value )
		{
			request.AddString("contents", value);
			return this;
		}
	
		public LogEventRequest_testEventSendMail Set_itemName( string value )
		{
			request.AddString("itemName", value);
			return this;
		}
	
		public LogEventRequest_testEventSendMail Set_useType( string value )
		{
			request.AddString("useType", value);
			return this;
		}
	}
}
