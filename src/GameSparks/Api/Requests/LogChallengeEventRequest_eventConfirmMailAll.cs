/*
 * Builds the request that logs the eventConfirmMailAll event against one challenge, carrying a
 * large snapshot of hero, stage, slot and counter values. The constructor fixes the request type
 * and the event key. Each chained setter adds one string entry to the inherited request data, and
 * BuildResponse turns the reply into a LogChallengeEventResponse. Callers create an instance and
 * call whichever setters they need, in any order, before it is sent.
 */
using GameSparks.Core;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	public class LogChallengeEventRequest_eventConfirmMailAll : GSTypedRequest<LogChallengeEventRequest_eventConfirmMailAll,LogChallengeEventResponse>
	{
		/// <summary>
		/// Passing LogChallengeEventRequest to the base selects the challenge-event request type,
		/// and the eventKey entry then picks which event is logged. Because the key is added in the
		/// constructor, an instance can never go out without it. No setter below writes eventKey.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailAll() : base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventConfirmMailAll");
		}

		/// <summary>
		/// Overrides the base hook that converts a raw reply, so callers get a
		/// LogChallengeEventResponse instead of a bare GSObject.
		/// </summary>
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse(response);
		}
		
		/// <summary>
		/// Ties the event to one challenge instance. This is the one setter that
		/// LogEventRequest_eventConfirmMailAll lacks, and nothing here checks that it was called
		/// before sending.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailAll SetChallengeInstanceId( string challengeInstanceId )
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		/// <summary>
		/// Every setter has this shape: it writes one string under its own key and returns this, so
		/// calls chain, e.g. new
		/// LogChallengeEventRequest_eventConfirmMailAll().SetChallengeInstanceId(id).Set_heroNickName(name).Set_maxStage("12").
		/// Each setter uses a distinct key, so the order of calls does not change which entries are
		/// sent. A setter that is never called leaves its key out.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroNickName( string value )
		{
			request.AddString("heroNickName", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroTapDmg( string value )
		{
			request.AddString("heroTapDmg", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroAccur( string value )
		{
			request.AddString("heroAccur", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroCriper( string value )
		{
			request.AddString("heroCriper", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroCritDmg( string value )
		{
			request.AddString("heroCritDmg", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroLuck( string value )
		{
			request.AddString("heroLuck", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroAutoAttSpeed( string value )
		{
			request.AddString("heroAutoAttSpeed", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroMana( string value )
		{
			request.AddString("heroMana", value);
			return this;
		}
		
		/// <summary>
		/// There are four fixed skill slots, heroSkill1 to heroSkill4. A fifth value has no setter
		/// and would need a new method with its own key.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroSkill1( string value )
		{
			request.AddString("heroSkill1", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroSkill2( string value )
		{
			request.AddString("heroSkill2", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroSkill3( string value )
		{
			request.AddString("heroSkill3", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroSkill4( string value )
		{
			request.AddString("heroSkill4", value);
			return this;
		}
		
		/// <summary>
		/// Values that look numeric, such as soulStone or maxStage, are still taken as strings, so
		/// the caller must format them; for instance, 1500 becomes "1500". No parsing or range
		/// check happens on this side.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailAll Set_soulStone( string value )
		{
			request.AddString("soulStone", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_statPoint( string value )
		{
			request.AddString("statPoint", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_currentStage( string value )
		{
			request.AddString("currentStage", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_maxStage( string value )
		{
			request.AddString("maxStage", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_maxDungeonStage( string value )
		{
			request.AddString("maxDungeonStage", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_rebornNum( string value )
		{
			request.AddString("rebornNum", value);
			return this;
		}
		
		/// <summary>
		/// There are fifteen numbered level slots, col1Level to col15Level, each with its own
		/// setter and the index built into the key. Slot 3's level goes only through Set_col3Level,
		/// so a loop over slots must pick the method by index.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailAll Set_col1Level( string value )
		{
			request.AddString("col1Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col2Level( string value )
		{
			request.AddString("col2Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col3Level( string value )
		{
			request.AddString("col3Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col4Level( string value )
		{
			request.AddString("col4Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col5Level( string value )
		{
			request.AddString("col5Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col6Level( string value )
		{
			request.AddString("col6Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col7Level( string value )
		{
			request.AddString("col7Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col8Level( string value )
		{
			request.AddString("col8Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col9Level( string value )
		{
			request.AddString("col9Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col10Level( string value )
		{
			request.AddString("col10Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col11Level( string value )
		{
			request.AddString("col11Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col12Level( string value )
		{
			request.AddString("col12Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col13Level( string value )
		{
			request.AddString("col13Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col14Level( string value )
		{
			request.AddString("col14Level", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col15Level( string value )
		{
			request.AddString("col15Level", value);
			return this;
		}
		
		/// <summary>
		/// The party slots mirror the level slots one for one, col1Party to col15Party. A slot's
		/// two values are sent under keys that share the same number, such as col7Level and
		/// col7Party.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailAll Set_col1Party( string value )
		{
			request.AddString("col1Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col2Party( string value )
		{
			request.AddString("col2Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col3Party( string value )
		{
			request.AddString("col3Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col4Party( string value )
		{
			request.AddString("col4Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col5Party( string value )
		{
			request.AddString("col5Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col6Party( string value )
		{
			request.AddString("col6Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col7Party( string value )
		{
			request.AddString("col7Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col8Party( string value )
		{
			request.AddString("col8Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col9Party( string value )
		{
			request.AddString("col9Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col10Party( string value )
		{
			request.AddString("col10Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col11Party( string value )
		{
			request.AddString("col11Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col12Party( string value )
		{
			request.AddString("col12Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col13Party( string value )
		{
			request.AddString("col13Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col14Party( string value )
		{
			request.AddString("col14Party", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_col15Party( string value )
		{
			request.AddString("col15Party", value);
			return this;
		}
		
		/// <summary>
		/// Current and accumulated points, skillPoint with accumSkillPoint and statPoint with
		/// accumStatPoint, go out as independent keys. No relation between them is enforced here.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailAll Set_skillPoint( string value )
		{
			request.AddString("skillPoint", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_accumSkillPoint( string value )
		{
			request.AddString("accumSkillPoint", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_accumStatPoint( string value )
		{
			request.AddString("accumStatPoint", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_killMonster( string value )
		{
			request.AddString("killMonster", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_killBoss( string value )
		{
			request.AddString("killBoss", value);
			return this;
		}
		
		/// <summary>
		/// colNum travels as its own string. Nothing here compares it with how many colN setters
		/// were called, so the caller must keep the two consistent.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailAll Set_colNum( string value )
		{
			request.AddString("colNum", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_heroStat( string value )
		{
			request.AddString("heroStat", value);
			return this;
		}
		
		/// <summary>
		/// The closing group, tapNum through feverNum, follows the same one-key pattern. Every
		/// setter returns this, so the chain can end on any of them, including the last one,
		/// Set_feverNum.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailAll Set_tapNum( string value )
		{
			request.AddString("tapNum", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_ADNum( string value )
		{
			request.AddString("ADNum", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_skillNum( string value )
		{
			request.AddString("skillNum", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_critNum( string value )
		{
			request.AddString("critNum", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventConfirmMailAll Set_feverNum( string value )
		{
			request.AddString("feverNum", value);
			return this;
		}
		
	}
}
