/*
 * Builds a LogEventRequest that logs the eventCreateCoupon event. Chained setters add coupon
 * settings such as couponType, howManyCoupon and dDay, a set of per-item values, and a couponCode.
 * Each setter adds one string entry to the inherited request data and returns the same instance,
 * and BuildResponse wraps the reply as a LogEventResponse. By default only the eventKey is
 * present, so any setting that is not set is simply absent.
 */
using GameSparks.Core;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogEventRequest_eventCreateCoupon : GSTypedRequest<LogEventRequest_eventCreateCoupon, LogEventResponse>
	{
		public LogEventRequest_eventCreateCoupon() : base("LogEventRequest")
		{
			// Fixing the event key here means every instance logs eventCreateCoupon, while the
			// setters add only the values.
			request.AddString("eventKey", "eventCreateCoupon");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse(response);
		}
		
		/// <summary>
		/// Counts such as howManyCoupon are passed as strings, so creating 50 coupons means calling
		/// Set_howManyCoupon("50"). Nothing here parses or bounds the value.
		/// </summary>
		public LogEventRequest_eventCreateCoupon Set_couponType( string value )
		{
			request.AddString("couponType", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_howManyCoupon( string value )
		{
			request.AddString("howManyCoupon", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_dDay( string value )
		{
			request.AddString("dDay", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_additionalFlag( string value )
		{
			request.AddString("additionalFlag", value);
			return this;
		}
		
		/// <summary>
		/// Key strings are sent exactly as spelled, including their casing. AdvancedNeglectingSet
		/// and IntermediateNeglectingSet start upper-case while beginnerNeglectingSet does not, so
		/// changing a key's case changes what is sent.
		/// </summary>
		public LogEventRequest_eventCreateCoupon Set_AdvancedNeglectingSet( string value )
		{
			request.AddString("AdvancedNeglectingSet", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_IntermediateNeglectingSet( string value )
		{
			request.AddString("IntermediateNeglectingSet", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_beginnerNeglectingSet( string value )
		{
			request.AddString("beginnerNeglectingSet", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_neglectingSet( string value )
		{
			request.AddString("neglectingSet", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_coPartySlot( string value )
		{
			request.AddString("coPartySlot", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_buySoul( string value )
		{
			request.AddString("buySoul", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_fullMana( string value )
		{
			request.AddString("fullMana", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_earnSoulMore( string value )
		{
			request.AddString("earnSoulMore", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_coAttackPUp( string value )
		{
			request.AddString("coAttackPUp", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_heroDoubleAttack( string value )
		{
			request.AddString("heroDoubleAttack", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_heroAttackPowerUp( string value )
		{
			request.AddString("heroAttackPowerUp", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_heroAutoAttack( string value )
		{
			request.AddString("heroAutoAttack", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_gem( string value )
		{
			request.AddString("gem", value);
			return this;
		}
		
		public LogEventRequest_eventCreateCoupon Set_soulStone( string value )
		{
			request.AddString("soulStone", value);
			return this;
		}
		
		/// <summary>
		/// couponCode is one more independent key, and the caller decides whether to supply it.
		/// </summary>
		public LogEventRequest_eventCreateCoupon Set_couponCode( string value )
		{
			request.AddString("couponCode", value);
			return this;
		}
		
	}
}
