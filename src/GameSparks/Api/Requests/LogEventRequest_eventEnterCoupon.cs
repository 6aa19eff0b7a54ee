/*
 * Builds a LogEventRequest tagged eventEnterCoupon whose only attribute is couponNo. The reply is
 * wrapped as a LogEventResponse.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogEventRequest_eventEnterCoupon : GSTypedRequest<LogEventRequest_eventEnterCoupon, LogEventResponse>
	{
		public LogEventRequest_eventEnterCoupon() : base("LogEventRequest")
		{
			request.AddString("eventKey", "eventEnterCoupon");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}

		public LogEventRequest_eventEnterCoupon Set_couponNo( string value )
		{
			// Sent as a string, so leading zeros in a coupon such as 00123 survive.
			request.AddString("couponNo", value);
			return this;
		}
	}
}
