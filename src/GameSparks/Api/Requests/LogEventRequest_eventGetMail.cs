/*
 * Builds a LogEventRequest tagged eventGetMail that carries nothing but its fixed event key, with
 * the reply wrapped as a LogEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogEventRequest_eventGetMail : GSTypedRequest<LogEventRequest_eventGetMail, LogEventResponse>
	{
		public LogEventRequest_eventGetMail() : base("LogEventRequest")
		{
			request.AddString("eventKey", "eventGetMail");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
	}
}
