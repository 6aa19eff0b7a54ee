/*
 * Builds a LogEventRequest tagged eventExistUniqueNickName carrying one heroNickName string, with
 * the reply wrapped as a LogEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogEventRequest_eventExistUniqueNickName : GSTypedRequest<LogEventRequest_eventExistUniqueNickName, LogEventResponse>
	{
		public LogEventRequest_eventExistUniqueNickName() : base("LogEventRequest")
		{
			request.AddString("eventKey", "eventExistUniqueNickName");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}

		public LogEventRequest_eventExistUniqueNickName Set_heroNickName( string value )
		{
			// The nickname goes out untouched, so any trimming must happen before this call.
			request.AddString("heroNickName", value);
			return this;
		}
	}
}
