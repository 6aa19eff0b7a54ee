/*
 * Builds a LogEventRequest with eventKey fixed to testEventItemGet and no other fields; replies
 * are wrapped as LogEventResponse.
 */
namespace GameSparks.Api.Requests{
	using GameSparks.Core;
	using GameSparks.Api.Requests;
	using GameSparks.Api.Responses;

	public class LogEventRequest_testEventItemGet : GSTypedRequest<LogEventRequest_testEventItemGet, LogEventResponse>
	{
		public LogEventRequest_testEventItemGet() : base("LogEventRequest")
		{
			request.AddString("eventKey", "testEventItemGet");
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
		
	}
}
