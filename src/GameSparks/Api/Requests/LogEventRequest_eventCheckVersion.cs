/*
 * Logs the eventCheckVersion event outside any challenge. The constructor fixes the event key, the
 * chained Set_version adds the version as a string, and the reply is wrapped as a
 * LogEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogEventRequest_eventCheckVersion : GSTypedRequest<LogEventRequest_eventCheckVersion, LogEventResponse>
	{
		public LogEventRequest_eventCheckVersion() : base("LogEventRequest")
		{
			request.AddString("eventKey", "eventCheckVersion");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse(response);
		}
		
		public LogEventRequest_eventCheckVersion Set_version( string value )
		{
			request.AddString("version", value);
			return this;
		}
		
	}
}
