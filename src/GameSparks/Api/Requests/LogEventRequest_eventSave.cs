/*
 * Assembles a LogEventRequest with eventKey eventSave and the same optional string fields as
 * LogChallengeEventRequest_eventSave, but without a challenge instance id. Its reply becomes a
 * LogEventResponse. Construction fixes the event key, and each Set_ method then adds one key to
 * the request data and returns the same object, so any number of them can be chained. This class
 * does not write keys the caller never sets.
 */
namespace GameSparks.Api.Requests{
	using GameSparks.Core;
	using GameSparks.Api.Requests;
	using GameSparks.Api.Responses;

	public class LogEventRequest_eventSave : GSTypedRequest<LogEventRequest_eventSave, LogEventResponse>
	{
		/// <summary>
		/// The base name here is LogEventRequest rather than the challenge variant. The event is
		/// chosen only by the eventKey string added next, so changing that literal changes which
		/// event key the request carries.
		/// </summary>
		public LogEventRequest_eventSave() : base("LogEventRequest")
		{
			request.AddString("eventKey", "eventSave");
		}

		/// <summary>
		/// Wraps the reply in LogEventResponse, the response type named as the class's second
		/// generic argument.
		/// </summary>
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
		
		/// <summary>
		/// Every method below follows this pattern: the argument goes into the request under a
		/// fixed literal key, and this is returned for chaining. The literal is the name that gets
		/// sent, so it must stay in step with LogChallengeEventRequest_eventSave if both are meant
		/// to send the same keys.
		/// </summary>
		public LogEventRequest_eventSave Set_heroNickName( string value )
		{
			request.AddString("heroNickName", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_heroTapDmg( string value )
		{
			request.AddString("heroTapDmg", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_heroAccur( string value )
		{
			request.AddString("heroAccur", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_heroCriper( string value )
		{
			request.AddString("heroCriper", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_heroCritDmg( string value )
		{
			request.AddString("heroCritDmg", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_heroLuck( string value )
		{
			request.AddString("heroLuck", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_heroAutoAttSpeed( string value )
		{
			request.AddString("heroAutoAttSpeed", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_heroMana( string value )
		{
			request.AddString("heroMana", value);
			return this;
		}
	
		/// <summary>
		/// heroSkill1 to heroSkill4 are four keys, each with its own setter; no method takes a slot
		/// number.
		/// </summary>
		public LogEventRequest_eventSave Set_heroSkill1( string value )
		{
			request.AddString("heroSkill1", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_heroSkill2( string value )
		{
			request.AddString("heroSkill2", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_heroSkill3( string value )
		{
			request.AddString("heroSkill3", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_heroSkill4( string value )
		{
			request.AddString("heroSkill4", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_soulStone( string value )
		{
			request.AddString("soulStone", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_statPoint( string value )
		{
			request.AddString("statPoint", value);
			return this;
		}
	
		/// <summary>
		/// Stage values travel as text, so a caller holding the int 7 passes 7.ToString(), which
		/// gives "7". currentStage and maxStage are written independently of each other.
		/// </summary>
		public LogEventRequest_eventSave Set_currentStage( string value )
		{
			request.AddString("currentStage", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_maxStage( string value )
		{
			request.AddString("maxStage", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_maxDungeonStage( string value )
		{
			request.AddString("maxDungeonStage", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_rebornNum( string value )
		{
			request.AddString("rebornNum", value);
			return this;
		}
	
		/// <summary>
		/// The index is part of each key text from col1Level to col15Level, so only indices 1
		/// through 15 can be sent. Code that loops over columns has no indexed setter to call.
		/// </summary>
		public LogEventRequest_eventSave Set_col1Level( string value )
		{
			request.AddString("col1Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col2Level( string value )
		{
			request.AddString("col2Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col3Level( string value )
		{
			request.AddString("col3Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col4Level( string value )
		{
			request.AddString("col4Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col5Level( string value )
		{
			request.AddString("col5Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col6Level( string value )
		{
			request.AddString("col6Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col7Level( string value )
		{
			request.AddString("col7Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col8Level( string value )
		{
			request.AddString("col8Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col9Level( string value )
		{
			request.AddString("col9Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col10Level( string value )
		{
			request.AddString("col10Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col11Level( string value )
		{
			request.AddString("col11Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col12Level( string value )
		{
			request.AddString("col12Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col13Level( string value )
		{
			request.AddString("col13Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col14Level( string value )
		{
			request.AddString("col14Level", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col15Level( string value )
		{
			request.AddString("col15Level", value);
			return this;
		}
	
		/// <summary>
		/// The keys col1Party to col15Party follow the same 1-to-15 numbering as the level keys but
		/// are written separately; setting one never sets its partner.
		/// </summary>
		public LogEventRequest_eventSave Set_col1Party( string value )
		{
			request.AddString("col1Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col2Party( string value )
		{
			request.AddString("col2Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col3Party( string value )
		{
			request.AddString("col3Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col4Party( string value )
		{
			request.AddString("col4Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col5Party( string value )
		{
			request.AddString("col5Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col6Party( string value )
		{
			request.AddString("col6Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col7Party( string value )
		{
			request.AddString("col7Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col8Party( string value )
		{
			request.AddString("col8Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col9Party( string value )
		{
			request.AddString("col9Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col10Party( string value )
		{
			request.AddString("col10Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col11Party( string value )
		{
			request.AddString("col11Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col12Party( string value )
		{
			request.AddString("col12Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col13Party( string value )
		{
			request.AddString("col13Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col14Party( string value )
		{
			request.AddString("col14Party", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_col15Party( string value )
		{
			request.AddString("col15Party", value);
			return this;
		}
	
		/// <summary>
		/// Running and accumulated forms, such as skillPoint and accumSkillPoint, are unrelated
		/// keys here, and each needs its own call.
		/// </summary>
		public LogEventRequest_eventSave Set_skillPoint( string value )
		{
			request.AddString("skillPoint", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_accumSkillPoint( string value )
		{
			request.AddString("accumSkillPoint", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_accumStatPoint( string value )
		{
			request.AddString("accumStatPoint", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_killMonster( string value )
		{
			request.AddString("killMonster", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_killBoss( string value )
		{
			request.AddString("killBoss", value);
			return this;
		}
	
		/// <summary>
		/// colNum is written as given and is not compared with which numbered column keys were set.
		/// </summary>
		public LogEventRequest_eventSave Set_colNum( string value )
		{
			request.AddString("colNum", value);
			return this;
		}
	
		/// <summary>
		/// heroStat is a single key, separate from individual hero keys such as heroLuck, and this
		/// class neither combines nor splits them.
		/// </summary>
		public LogEventRequest_eventSave Set_heroStat( string value )
		{
			request.AddString("heroStat", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_tapNum( string value )
		{
			request.AddString("tapNum", value);
			return this;
		}
	
		/// <summary>
		/// The uppercase ADNum spelling is part of the key; a different casing yields a different
		/// key string.
		/// </summary>
		public LogEventRequest_eventSave Set_ADNum( string value )
		{
			request.AddString("ADNum", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_skillNum( string value )
		{
			request.AddString("skillNum", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_critNum( string value )
		{
			request.AddString("critNum", value);
			return this;
		}
	
		public LogEventRequest_eventSave Set_feverNum( string value )
		{
			request.AddString("feverNum", value);
			return this;
		}
	
		/// <summary>
		/// This setter returns the same instance as all the others, so a full save can be built as
		/// one expression starting with new LogEventRequest_eventSave().
		/// </summary>
		public LogEventRequest_eventSave Set_accumSoulStone( string value )
		{
			request.AddString("accumSoulStone", value);
			return this;
		}
	}
}
