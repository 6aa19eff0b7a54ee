/*
 * Builds a LogEventRequest tagged eventReborn with no attributes beyond the fixed event key, and
 * wraps the reply as a LogEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogEventRequest_eventReborn : GSTypedRequest<LogEventRequest_eventReborn, LogEventResponse>
	{
		public LogEventRequest_eventReborn() : base("LogEventRequest")
		{
			request.AddString("eventKey", "eventReborn");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
	}
}
