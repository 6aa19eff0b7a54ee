/*
 * Logs the eventCheckBalance event outside any challenge. The constructor fixes the event key, the
 * chained Set_version adds the version as a string, and the reply is wrapped as a
 * LogEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogEventRequest_eventCheckBalance : GSTypedRequest<LogEventRequest_eventCheckBalance, LogEventResponse>
	{
		public LogEventRequest_eventCheckBalance() : base("LogEventRequest")
		{
			request.AddString("eventKey", "eventCheckBalance");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse(response);
		}
		
		public LogEventRequest_eventCheckBalance Set_version( string value )
		{
			request.AddString("version", value);
			return this;
		}
		
	}
}
