/*
 * Builds a LogEventRequest whose eventKey is fixed to eventConfirmMail and whose reply is wrapped
 * as a LogEventResponse. It sends the same attribute keys as
 * LogChallengeEventRequest_eventConfirmMail but offers no challenge instance id. Every Set_ method
 * adds one string to the inherited request and returns the same instance, so the payload is built
 * in one chained expression before it is sent.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;

namespace GameSparks.Api.Requests{
	/// <summary>
	/// The generic arguments keep chained setters typed as this class and name LogEventResponse as
	/// the reply that BuildResponse creates.
	/// </summary>
	public class LogEventRequest_eventConfirmMail : GSTypedRequest<LogEventRequest_eventConfirmMail, LogEventResponse>
	{
		/// <summary>
		/// The base constructor receives LogEventRequest as the request type. Only the eventKey
		/// below makes this class specific to eventConfirmMail.
		/// </summary>
		public LogEventRequest_eventConfirmMail() : base("LogEventRequest")
		{
			// The event key is fixed at construction and has no setter here, so every instance is
			// tagged eventConfirmMail.
			request.AddString("eventKey", "eventConfirmMail");
		}
		
		/// <summary>
		/// Override that wraps the raw reply as a LogEventResponse after casting it to GSData. It
		/// performs no other checks.
		/// </summary>
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}

		public LogEventRequest_eventConfirmMail Set_mailID( string value )
		{
			// The chain usually starts here, for example new
			// LogEventRequest_eventConfirmMail().Set_mailID(mailId).Set_heroNickName(name). Each
			// call returns the same object.
			request.AddString("mailID", value);
			return this;
		}
		
		/// <summary>
		/// Each setter from here on writes a key equal to its name after Set_, and the literal
		/// inside is what is sent. Renaming a method does not change the key, but editing the
		/// literal does.
		/// </summary>
		public LogEventRequest_eventConfirmMail Set_heroNickName( string value )
		{
			request.AddString("heroNickName", value);
			return this;
		}
		
		/// <summary>
		/// Numbers must be turned into strings by the caller; an int 1500 becomes "1500" through
		/// 1500.ToString().
		/// </summary>
		public LogEventRequest_eventConfirmMail Set_heroTapDmg( string value )
		{
			request.AddString("heroTapDmg", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_heroAccur( string value )
		{
			request.AddString("heroAccur", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_heroCriper( string value )
		{
			request.AddString("heroCriper", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_heroCritDmg( string value )
		{
			request.AddString("heroCritDmg", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_heroLuck( string value )
		{
			request.AddString("heroLuck", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_heroAutoAttSpeed( string value )
		{
			request.AddString("heroAutoAttSpeed", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_heroMana( string value )
		{
			request.AddString("heroMana", value);
			return this;
		}
		
		/// <summary>
		/// The four skill keys are independent, and any skill setter that is not called leaves its
		/// key out of the request.
		/// </summary>
		public LogEventRequest_eventConfirmMail Set_heroSkill1( string value )
		{
			request.AddString("heroSkill1", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_heroSkill2( string value )
		{
			request.AddString("heroSkill2", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_heroSkill3( string value )
		{
			request.AddString("heroSkill3", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_heroSkill4( string value )
		{
			request.AddString("heroSkill4", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_soulStone( string value )
		{
			request.AddString("soulStone", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_statPoint( string value )
		{
			request.AddString("statPoint", value);
			return this;
		}
		
		/// <summary>
		/// The stage values are separate strings with no check that currentStage stays within
		/// maxStage, so that rule, if needed, belongs to the caller.
		/// </summary>
		public LogEventRequest_eventConfirmMail Set_currentStage( string value )
		{
			request.AddString("currentStage", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_maxStage( string value )
		{
			request.AddString("maxStage", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_maxDungeonStage( string value )
		{
			request.AddString("maxDungeonStage", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_rebornNum( string value )
		{
			request.AddString("rebornNum", value);
			return this;
		}
		
		/// <summary>
		/// col1Level through col15Level are fifteen hand-written setters with no index check, so
		/// another slot would need another method.
		/// </summary>
		public LogEventRequest_eventConfirmMail Set_col1Level( string value )
		{
			request.AddString("col1Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col2Level( string value )
		{
			request.AddString("col2Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col3Level( string value )
		{
			request.AddString("col3Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col4Level( string value )
		{
			request.AddString("col4Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col5Level( string value )
		{
			request.AddString("col5Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col6Level( string value )
		{
			request.AddString("col6Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col7Level( string value )
		{
			request.AddString("col7Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col8Level( string value )
		{
			request.AddString("col8Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col9Level( string value )
		{
			request.AddString("col9Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col10Level( string value )
		{
			request.AddString("col10Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col11Level( string value )
		{
			request.AddString("col11Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col12Level( string value )
		{
			request.AddString("col12Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col13Level( string value )
		{
			request.AddString("col13Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col14Level( string value )
		{
			request.AddString("col14Level", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col15Level( string value )
		{
			request.AddString("col15Level", value);
			return this;
		}
		
		/// <summary>
		/// col1Party to col15Party match the Level setters only by number, and either can be sent
		/// without the other.
		/// </summary>
		public LogEventRequest_eventConfirmMail Set_col1Party( string value )
		{
			request.AddString("col1Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col2Party( string value )
		{
			request.AddString("col2Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col3Party( string value )
		{
			request.AddString("col3Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col4Party( string value )
		{
			request.AddString("col4Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col5Party( string value )
		{
			request.AddString("col5Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col6Party( string value )
		{
			request.AddString("col6Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col7Party( string value )
		{
			request.AddString("col7Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col8Party( string value )
		{
			request.AddString("col8Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col9Party( string value )
		{
			request.AddString("col9Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col10Party( string value )
		{
			request.AddString("col10Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col11Party( string value )
		{
			request.AddString("col11Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col12Party( string value )
		{
			request.AddString("col12Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col13Party( string value )
		{
			request.AddString("col13Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col14Party( string value )
		{
			request.AddString("col14Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_col15Party( string value )
		{
			request.AddString("col15Party", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_skillPoint( string value )
		{
			request.AddString("skillPoint", value);
			return this;
		}
		
		/// <summary>
		/// The accumulated point keys are not compared with skillPoint or statPoint; whatever
		/// strings the caller gives are forwarded.
		/// </summary>
		public LogEventRequest_eventConfirmMail Set_accumSkillPoint( string value )
		{
			request.AddString("accumSkillPoint", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_accumStatPoint( string value )
		{
			request.AddString("accumStatPoint", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_killMonster( string value )
		{
			request.AddString("killMonster", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_killBoss( string value )
		{
			request.AddString("killBoss", value);
			return this;
		}
		
		/// <summary>
		/// colNum is not checked against the number of col setters actually called.
		/// </summary>
		public LogEventRequest_eventConfirmMail Set_colNum( string value )
		{
			request.AddString("colNum", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_heroStat( string value )
		{
			request.AddString("heroStat", value);
			return this;
		}
		
		/// <summary>
		/// An unset counter such as tapNum or feverNum is simply missing from the request, not sent
		/// as "0".
		/// </summary>
		public LogEventRequest_eventConfirmMail Set_tapNum( string value )
		{
			request.AddString("tapNum", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_ADNum( string value )
		{
			request.AddString("ADNum", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_skillNum( string value )
		{
			request.AddString("skillNum", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_critNum( string value )
		{
			request.AddString("critNum", value);
			return this;
		}
		
		public LogEventRequest_eventConfirmMail Set_feverNum( string value )
		{
			request.AddString("feverNum", value);
			return this;
		}
	}
}
