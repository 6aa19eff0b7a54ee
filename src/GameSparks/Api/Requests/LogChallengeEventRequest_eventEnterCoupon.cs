/*
 * Builds a LogChallengeEventRequest tagged eventEnterCoupon for a challenge instance, with the
 * coupon number as its only event attribute. Setters return the instance for chaining, and the
 * reply is wrapped as a LogChallengeEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_eventEnterCoupon : GSTypedRequest<LogChallengeEventRequest_eventEnterCoupon, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventEnterCoupon() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventEnterCoupon");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}

		public LogChallengeEventRequest_eventEnterCoupon SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		public LogChallengeEventRequest_eventEnterCoupon Set_couponNo( string value )
		{
			// Because the value stays a string, a coupon number such as 00123 keeps its leading
			// zeros.
			request.AddString("couponNo", value);
			return this;
		}
	}
}
