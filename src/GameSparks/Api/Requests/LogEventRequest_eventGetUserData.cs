/*
 * Builds a LogEventRequest with eventKey fixed to eventGetUserData and no other fields;
 * BuildResponse wraps the reply as a LogEventResponse.
 */
namespace GameSparks.Api.Requests{
	using GameSparks.Core;
	using GameSparks.Api.Requests;
	using GameSparks.Api.Responses;

	public class LogEventRequest_eventGetUserData : GSTypedRequest<LogEventRequest_eventGetUserData, LogEventResponse>
	{
		public LogEventRequest_eventGetUserData() : base("LogEventRequest")
		{
			request.AddString("eventKey", "eventGetUserData");
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
		
	}
}
