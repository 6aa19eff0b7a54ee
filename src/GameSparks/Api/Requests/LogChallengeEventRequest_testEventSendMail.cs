/*
 * Builds a LogChallengeEventRequest with eventKey testEventSendMail. After construction the caller
 * chains SetChallengeInstanceId and the four Set_ methods, each adding one string key. The reply
 * is wrapped as a LogChallengeEventResponse.
 */
namespace GameSparks.Api.Requests{
	using GameSparks.Core;
	using GameSparks.Api.Requests;
	using GameSparks.Api.Responses;

	public class LogChallengeEventRequest_testEventSendMail : GSTypedRequest<LogChallengeEventRequest_testEventSendMail, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_testEventSendMail() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "testEventSendMail");
		}

		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}
		public LogChallengeEventRequest_testEventSendMail SetChallengeInstanceId(string challengeInstanceId)
		{
		    request.AddString("challengeInstanceId", challengeInstanceId);
		    return this;
		}
		
		/// <summary>
		/// howMany is taken as text like every other value, so a count of 3 is passed as "3". This
		/// class neither parses nor bounds it.
		/// </summary>
		public LogChallengeEventRequest_testEventSendMail Set_howMany( string value )
		{
			request.AddString("howMany", value);
			return this;
		}
	
		public LogChallengeEventRequest_testEventSendMail Set_contents( string value )
		{
			request.AddString("contents", value);
			return this;
		}
	
		public LogChallengeEventRequest_testEventSendMail Set_itemName( string value )
		{
			request.AddString("itemName", value);
			return this;
		}
	
		public LogChallengeEventRequest_testEventSendMail Set_useType( string value )
		{
			request.AddString("useType", value);
			return this;
		}
	}
}
