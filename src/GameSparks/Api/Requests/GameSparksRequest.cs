namespace GameSparks.Api.Requests{
	using GameSparks.Core;
	using GameSparks.Api.Requests;
	using GameSparks.Api.Responses;
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: eventCreateCoupon
	/// Description: 쿠폰 생성 시 쿠폰 정보 기록
	/// </summary>
	public class LogChallengeEventRequest_eventCreateCoupon : GSTypedRequest<LogChallengeEventRequest_eventCreateCoupon, LogChallengeEventResponse>
	{
		/// <summary>
		/// The string passed to the base constructor chooses the server request type.
		/// "LogChallengeEventRequest" is the challenge-scoped form, so this class also offers
		/// SetChallengeInstanceId.
		/// </summary>
		public LogChallengeEventRequest_eventCreateCoupon() : 
				base("LogChallengeEventRequest")
		{
			// The eventKey is written in the constructor, so every instance carries it before any
			// setter runs. It must match the event key configured on the backend exactly, or the
			// server cannot match the event.
			request.AddString("eventKey", "eventCreateCoupon");
		}
		
		/// <summary>
		/// The base class calls this when the reply arrives, to wrap the raw GSObject in the typed
		/// response declared in the class header. The cast to GSData only works while GSObject can
		/// be cast to GSData, so the two SDK types must stay related.
		/// </summary>
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}
		
		/// <summary>
		/// This names the challenge instance the event is logged against. It returns this so calls
		/// can be chained, for example new
		/// LogChallengeEventRequest_eventCreateCoupon().SetChallengeInstanceId(id).Set_couponCode(code).
		/// </summary>
		public LogChallengeEventRequest_eventCreateCoupon SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		/// <summary>
		/// Every coupon field goes out as a string, including counts and flags. Callers must format
		/// numbers themselves, for example "3" rather than 3, and the server reads them back as
		/// strings.
		/// </summary>
		public LogChallengeEventRequest_eventCreateCoupon Set_couponType( string value )
		{
			request.AddString("couponType", value);
			return this;
		}
		
		/// <summary>
		/// The value is sent as text under "howManyCoupon". No check is made that it parses as a
		/// number.
		/// </summary>
		public LogChallengeEventRequest_eventCreateCoupon Set_howManyCoupon( string value )
		{
			request.AddString("howManyCoupon", value);
			return this;
		}
		
		/// <summary>
		/// The value is passed through as given. This class neither checks nor converts its format.
		/// </summary>
		public LogChallengeEventRequest_eventCreateCoupon Set_dDay( string value )
		{
			request.AddString("dDay", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_additionalFlag( string value )
		{
			request.AddString("additionalFlag", value);
			return this;
		}
		
		/// <summary>
		/// The field names in this group differ in capitalisation ("AdvancedNeglectingSet",
		/// "IntermediateNeglectingSet", "beginnerNeglectingSet"). The keys are sent exactly as
		/// written, so the server must use the same spelling and case.
		/// </summary>
		public LogChallengeEventRequest_eventCreateCoupon Set_AdvancedNeglectingSet( string value )
		{
			request.AddString("AdvancedNeglectingSet", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_IntermediateNeglectingSet( string value )
		{
			request.AddString("IntermediateNeglectingSet", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_beginnerNeglectingSet( string value )
		{
			request.AddString("beginnerNeglectingSet", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_neglectingSet( string value )
		{
			request.AddString("neglectingSet", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_coPartySlot( string value )
		{
			request.AddString("coPartySlot", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_buySoul( string value )
		{
			request.AddString("buySoul", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_fullMana( string value )
		{
			request.AddString("fullMana", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_earnSoulMore( string value )
		{
			request.AddString("earnSoulMore", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_coAttackPUp( string value )
		{
			request.AddString("coAttackPUp", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_heroDoubleAttack( string value )
		{
			request.AddString("heroDoubleAttack", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_heroAttackPowerUp( string value )
		{
			request.AddString("heroAttackPowerUp", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_heroAutoAttack( string value )
		{
			request.AddString("heroAutoAttack", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_gem( string value )
		{
			request.AddString("gem", value);
			return this;
		}
		
		public LogChallengeEventRequest_eventCreateCoupon Set_soulStone( string value )
		{
			request.AddString("soulStone", value);
			return this;
		}
		
		/// <summary>
		/// 입력 된 쿠폰
		/// 
		/// Key: eventCreateCoupon
		/// </summary>
		public LogChallengeEventRequest_eventCreateCoupon Set_couponCode( string value )
		{
			// The coupon code the player entered is sent verbatim, with no trimming or case change
			// on the client.
			request.AddString("couponCode", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: testEventDeleteAllDB
	/// Description: testEventDeleteAllDB
	/// </summary>
	public class LogEventRequest_testEventDeleteAllDB : GSTypedRequest<LogEventRequest_testEventDeleteAllDB, LogEventResponse>
	{
		/// <summary>
		/// This builds a plain "LogEventRequest", so it has no challenge instance setter. Apart
		/// from the eventKey it sends no fields.
		/// </summary>
		public LogEventRequest_testEventDeleteAllDB() : 
				base("LogEventRequest")
		{
			// The eventKey alone selects the backend event. This request adds no other data.
			request.AddString("eventKey", "testEventDeleteAllDB");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: testEventDeleteAllDB
	/// Description: testEventDeleteAllDB
	/// </summary>
	public class LogChallengeEventRequest_testEventDeleteAllDB : GSTypedRequest<LogChallengeEventRequest_testEventDeleteAllDB, LogChallengeEventResponse>
	{
		/// <summary>
		/// This is the challenge-scoped twin of LogEventRequest_testEventDeleteAllDB. It sends the
		/// same eventKey, but through "LogChallengeEventRequest".
		/// </summary>
		public LogChallengeEventRequest_testEventDeleteAllDB() : 
				base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "testEventDeleteAllDB");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}
		
		public LogChallengeEventRequest_testEventDeleteAllDB SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: eventConfirmMailUse
	/// Description: 메일 확인 시 메일 기록
	/// </summary>
	public class LogEventRequest_eventConfirmMailUse : GSTypedRequest<LogEventRequest_eventConfirmMailUse, LogEventResponse>
	{
		/// <summary>
		/// This sends the snapshot of hero stats and progress that is logged when a mail is
		/// confirmed. Each setter adds one named string field, and a field whose setter is never
		/// called is simply left out of the request.
		/// </summary>
		public LogEventRequest_eventConfirmMailUse() : 
				base("LogEventRequest")
		{
			// The plain and challenge classes for this event send the same eventKey. Only the base
			// request type differs between them.
			request.AddString("eventKey", "eventConfirmMailUse");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
		
		/// <summary>
		/// 메일 제목 구분코드
		/// 0 - 운영팀테스트메일 1 - 채팅페이지 2 - 업데이트 확인 3 - 일일보상 4 - 조우(1) 5 - 조우(2) 6 - 아이템구매 7 - 쿠폰 8 - 신규쿠폰 9 - 보스도감 10 - 스테이지q5_(안내서)회중시계.pdf
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_mailID( string value )
		{
			// The mail code is sent as a string, for example "3", and not as an integer.
			request.AddString("mailID", value);
			return this;
		}
		
		/// <summary>
		/// 영웅 닉네임
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroNickName( string value )
		{
			request.AddString("heroNickName", value);
			return this;
		}
		
		/// <summary>
		/// 클릭데미지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroTapDmg( string value )
		{
			request.AddString("heroTapDmg", value);
			return this;
		}
		
		/// <summary>
		/// 정확도
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroAccur( string value )
		{
			request.AddString("heroAccur", value);
			return this;
		}
		
		/// <summary>
		/// 치명타확률
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroCriper( string value )
		{
			request.AddString("heroCriper", value);
			return this;
		}
		
		/// <summary>
		/// 치명타데미지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroCritDmg( string value )
		{
			request.AddString("heroCritDmg", value);
			return this;
		}
		
		/// <summary>
		/// 운수
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroLuck( string value )
		{
			request.AddString("heroLuck", value);
			return this;
		}
		
		/// <summary>
		/// 자동공격데미지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroAutoAttSpeed( string value )
		{
			// The key is "heroAutoAttSpeed", while the summary above reads as auto-attack damage.
			// The key string is what the server receives, so it must stay as written.
			request.AddString("heroAutoAttSpeed", value);
			return this;
		}
		
		/// <summary>
		/// 마나포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroMana( string value )
		{
			request.AddString("heroMana", value);
			return this;
		}
		
		/// <summary>
		/// 스킬1강화수치
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroSkill1( string value )
		{
			request.AddString("heroSkill1", value);
			return this;
		}
		
		/// <summary>
		/// 스킬2강화수치
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroSkill2( string value )
		{
			request.AddString("heroSkill2", value);
			return this;
		}
		
		/// <summary>
		/// 스킬3강화수치
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroSkill3( string value )
		{
			request.AddString("heroSkill3", value);
			return this;
		}
		
		/// <summary>
		/// 스킬4강화수치
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroSkill4( string value )
		{
			request.AddString("heroSkill4", value);
			return this;
		}
		
		/// <summary>
		/// 영혼의파편
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_soulStone( string value )
		{
			request.AddString("soulStone", value);
			return this;
		}
		
		/// <summary>
		/// 스탯포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_statPoint( string value )
		{
			request.AddString("statPoint", value);
			return this;
		}
		
		/// <summary>
		/// 현재스테이지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_currentStage( string value )
		{
			request.AddString("currentStage", value);
			return this;
		}
		
		/// <summary>
		/// 이전 최고 스테이지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_maxStage( string value )
		{
			request.AddString("maxStage", value);
			return this;
		}
		
		/// <summary>
		/// 이전 최고 던전스테이지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_maxDungeonStage( string value )
		{
			request.AddString("maxDungeonStage", value);
			return this;
		}
		
		/// <summary>
		/// 환생횟수
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_rebornNum( string value )
		{
			request.AddString("rebornNum", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_Q26
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col1Level( string value )
		{
			// The fifteen colNLevel keys, "col1Level" to "col15Level", are numbered positionally.
			// Any caller-side mapping from a column to N must match the numbering the server
			// expects.
			request.AddString("col1Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_Q27
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col2Level( string value )
		{
			request.AddString("col2Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_Q12
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col3Level( string value )
		{
			request.AddString("col3Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_Q47
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col4Level( string value )
		{
			request.AddString("col4Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col5Level( string value )
		{
			request.AddString("col5Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col6Level( string value )
		{
			request.AddString("col6Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col7Level( string value )
		{
			request.AddString("col7Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col8Level( string value )
		{
			request.AddString("col8Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col9Level( string value )
		{
			request.AddString("col9Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col10Level( string value )
		{
			request.AddString("col10Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col11Level( string value )
		{
			request.AddString("col11Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col12Level( string value )
		{
			request.AddString("col12Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col13Level( string value )
		{
			request.AddString("col13Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col14Level( string value )
		{
			request.AddString("col14Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col15Level( string value )
		{
			request.AddString("col15Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_Q26
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col1Party( string value )
		{
			// The colNParty keys follow the same 1 to 15 numbering as colNLevel. They are set
			// separately, so a level can be sent without its matching party flag.
			request.AddString("col1Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_Q21
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col2Party( string value )
		{
			request.AddString("col2Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_Q12
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col3Party( string value )
		{
			request.AddString("col3Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_Q47
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col4Party( string value )
		{
			request.AddString("col4Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col5Party( string value )
		{
			request.AddString("col5Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col6Party( string value )
		{
			request.AddString("col6Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col7Party( string value )
		{
			request.AddString("col7Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col8Party( string value )
		{
			request.AddString("col8Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col9Party( string value )
		{
			request.AddString("col9Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col10Party( string value )
		{
			request.AddString("col10Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col11Party( string value )
		{
			request.AddString("col11Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col12Party( string value )
		{
			request.AddString("col12Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col13Party( string value )
		{
			request.AddString("col13Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col14Party( string value )
		{
			request.AddString("col14Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_col15Party( string value )
		{
			request.AddString("col15Party", value);
			return this;
		}
		
		/// <summary>
		/// 스킬 포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_skillPoint( string value )
		{
			request.AddString("skillPoint", value);
			return this;
		}
		
		/// <summary>
		/// 누적 스킬 포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_accumSkillPoint( string value )
		{
			request.AddString("accumSkillPoint", value);
			return this;
		}
		
		/// <summary>
		/// 누적 스탯 포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_accumStatPoint( string value )
		{
			request.AddString("accumStatPoint", value);
			return this;
		}
		
		/// <summary>
		/// 누적 조우 몬스터 수
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_killMonster( string value )
		{
			request.AddString("killMonster", value);
			return this;
		}
		
		/// <summary>
		/// 누적 조우 보스 수
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_killBoss( string value )
		{
			request.AddString("killBoss", value);
			return this;
		}
		
		/// <summary>
		/// 전체 칼럼 보유 수
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_colNum( string value )
		{
			// This total is sent on its own and is never derived from the per-column fields. The
			// caller is responsible for keeping it consistent with them.
			request.AddString("colNum", value);
			return this;
		}
		
		/// <summary>
		/// 영웅의 스탯
		/// 0 - 클릭 데미지
		/// 1 - 정확도
		/// 2 - 치명타 확률
		/// 3 - 치명타 데미지
		/// 4 - 운수
		/// 5 - 자동 공격 데미지
		/// 6 - 마나 포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_heroStat( string value )
		{
			// The whole heroStat value travels as a single string. How the seven listed stats are
			// packed into it is up to the caller and the server.
			request.AddString("heroStat", value);
			return this;
		}
		
		/// <summary>
		/// 탭으로 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_tapNum( string value )
		{
			request.AddString("tapNum", value);
			return this;
		}
		
		/// <summary>
		/// 자동 공격을 통해 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_ADNum( string value )
		{
			request.AddString("ADNum", value);
			return this;
		}
		
		/// <summary>
		/// 스킬을 통해 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_skillNum( string value )
		{
			request.AddString("skillNum", value);
			return this;
		}
		
		/// <summary>
		/// 크리티컬을 통해 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_critNum( string value )
		{
			request.AddString("critNum", value);
			return this;
		}
		
		/// <summary>
		/// 피로도를 통해 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_feverNum( string value )
		{
			request.AddString("feverNum", value);
			return this;
		}
		
		/// <summary>
		/// 영혼의 파편을 통해 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogEventRequest_eventConfirmMailUse Set_accumSoulStone( string value )
		{
			request.AddString("accumSoulStone", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: eventConfirmMailUse
	/// Description: 메일 확인 시 메일 기록
	/// </summary>
	public class LogChallengeEventRequest_eventConfirmMailUse : GSTypedRequest<LogChallengeEventRequest_eventConfirmMailUse, LogChallengeEventResponse>
	{
		/// <summary>
		/// This is the challenge-scoped twin of LogEventRequest_eventConfirmMailUse. It has the
		/// same setters and keys, plus SetChallengeInstanceId.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse() : 
				base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventConfirmMailUse");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}
		
		/// <summary>
		/// Without this call, the request carries no challengeInstanceId field.
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		/// <summary>
		/// 메일 제목 구분코드
		/// 0 - 운영팀테스트메일 1 - 채팅페이지 2 - 업데이트 확인 3 - 일일보상 4 - 조우(1) 5 - 조우(2) 6 - 아이템구매 7 - 쿠폰 8 - 신규쿠폰 9 - 보스도감 10 - 스테이지q5_(안내서)회중시계.pdf
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_mailID( string value )
		{
			request.AddString("mailID", value);
			return this;
		}
		
		/// <summary>
		/// 영웅 닉네임
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroNickName( string value )
		{
			request.AddString("heroNickName", value);
			return this;
		}
		
		/// <summary>
		/// 클릭데미지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroTapDmg( string value )
		{
			request.AddString("heroTapDmg", value);
			return this;
		}
		
		/// <summary>
		/// 정확도
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroAccur( string value )
		{
			request.AddString("heroAccur", value);
			return this;
		}
		
		/// <summary>
		/// 치명타확률
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroCriper( string value )
		{
			request.AddString("heroCriper", value);
			return this;
		}
		
		/// <summary>
		/// 치명타데미지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroCritDmg( string value )
		{
			request.AddString("heroCritDmg", value);
			return this;
		}
		
		/// <summary>
		/// 운수
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroLuck( string value )
		{
			request.AddString("heroLuck", value);
			return this;
		}
		
		/// <summary>
		/// 자동공격데미지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroAutoAttSpeed( string value )
		{
			request.AddString("heroAutoAttSpeed", value);
			return this;
		}
		
		/// <summary>
		/// 마나포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroMana( string value )
		{
			request.AddString("heroMana", value);
			return this;
		}
		
		/// <summary>
		/// 스킬1강화수치
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroSkill1( string value )
		{
			request.AddString("heroSkill1", value);
			return this;
		}
		
		/// <summary>
		/// 스킬2강화수치
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroSkill2( string value )
		{
			request.AddString("heroSkill2", value);
			return this;
		}
		
		/// <summary>
		/// 스킬3강화수치
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroSkill3( string value )
		{
			request.AddString("heroSkill3", value);
			return this;
		}
		
		/// <summary>
		/// 스킬4강화수치
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroSkill4( string value )
		{
			request.AddString("heroSkill4", value);
			return this;
		}
		
		/// <summary>
		/// 영혼의파편
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_soulStone( string value )
		{
			request.AddString("soulStone", value);
			return this;
		}
		
		/// <summary>
		/// 스탯포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_statPoint( string value )
		{
			request.AddString("statPoint", value);
			return this;
		}
		
		/// <summary>
		/// 현재스테이지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_currentStage( string value )
		{
			request.AddString("currentStage", value);
			return this;
		}
		
		/// <summary>
		/// 이전 최고 스테이지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_maxStage( string value )
		{
			request.AddString("maxStage", value);
			return this;
		}
		
		/// <summary>
		/// 이전 최고 던전스테이지
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_maxDungeonStage( string value )
		{
			request.AddString("maxDungeonStage", value);
			return this;
		}
		
		/// <summary>
		/// 환생횟수
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_rebornNum( string value )
		{
			request.AddString("rebornNum", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_Q26
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col1Level( string value )
		{
			request.AddString("col1Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_Q27
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col2Level( string value )
		{
			request.AddString("col2Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_Q12
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col3Level( string value )
		{
			request.AddString("col3Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_Q47
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col4Level( string value )
		{
			request.AddString("col4Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col5Level( string value )
		{
			request.AddString("col5Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col6Level( string value )
		{
			request.AddString("col6Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col7Level( string value )
		{
			request.AddString("col7Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col8Level( string value )
		{
			request.AddString("col8Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col9Level( string value )
		{
			request.AddString("col9Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col10Level( string value )
		{
			request.AddString("col10Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col11Level( string value )
		{
			request.AddString("col11Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col12Level( string value )
		{
			request.AddString("col12Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col13Level( string value )
		{
			request.AddString("col13Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col14Level( string value )
		{
			request.AddString("col14Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼레벨_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col15Level( string value )
		{
			request.AddString("col15Level", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_Q26
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col1Party( string value )
		{
			request.AddString("col1Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_Q21
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col2Party( string value )
		{
			request.AddString("col2Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_Q12
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col3Party( string value )
		{
			request.AddString("col3Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_Q47
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col4Party( string value )
		{
			request.AddString("col4Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col5Party( string value )
		{
			request.AddString("col5Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col6Party( string value )
		{
			request.AddString("col6Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col7Party( string value )
		{
			request.AddString("col7Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col8Party( string value )
		{
			request.AddString("col8Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col9Party( string value )
		{
			request.AddString("col9Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col10Party( string value )
		{
			request.AddString("col10Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col11Party( string value )
		{
			request.AddString("col11Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col12Party( string value )
		{
			request.AddString("col12Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col13Party( string value )
		{
			request.AddString("col13Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col14Party( string value )
		{
			request.AddString("col14Party", value);
			return this;
		}
		
		/// <summary>
		/// 칼럼승급여부_미정
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_col15Party( string value )
		{
			request.AddString("col15Party", value);
			return this;
		}
		
		/// <summary>
		/// 스킬 포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_skillPoint( string value )
		{
			request.AddString("skillPoint", value);
			return this;
		}
		
		/// <summary>
		/// 누적 스킬 포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_accumSkillPoint( string value )
		{
			request.AddString("accumSkillPoint", value);
			return this;
		}
		
		/// <summary>
		/// 누적 스탯 포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_accumStatPoint( string value )
		{
			request.AddString("accumStatPoint", value);
			return this;
		}
		
		/// <summary>
		/// 누적 조우 몬스터 수
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_killMonster( string value )
		{
			request.AddString("killMonster", value);
			return this;
		}
		
		/// <summary>
		/// 누적 조우 보스 수
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_killBoss( string value )
		{
			request.AddString("killBoss", value);
			return this;
		}
		
		/// <summary>
		/// 전체 칼럼 보유 수
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_colNum( string value )
		{
			request.AddString("colNum", value);
			return this;
		}
		
		/// <summary>
		/// 영웅의 스탯
		/// 0 - 클릭 데미지
		/// 1 - 정확도
		/// 2 - 치명타 확률
		/// 3 - 치명타 데미지
		/// 4 - 운수
		/// 5 - 자동 공격 데미지
		/// 6 - 마나 포인트
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_heroStat( string value )
		{
			request.AddString("heroStat", value);
			return this;
		}
		
		/// <summary>
		/// 탭으로 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_tapNum( string value )
		{
			request.AddString("tapNum", value);
			return this;
		}
		
		/// <summary>
		/// 자동 공격을 통해 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_ADNum( string value )
		{
			request.AddString("ADNum", value);
			return this;
		}
		
		/// <summary>
		/// 스킬을 통해 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_skillNum( string value )
		{
			request.AddString("skillNum", value);
			return this;
		}
		
		/// <summary>
		/// 크리티컬을 통해 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_critNum( string value )
		{
			request.AddString("critNum", value);
			return this;
		}
		
		/// <summary>
		/// 피로도를 통해 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_feverNum( string value )
		{
			request.AddString("feverNum", value);
			return this;
		}
		
		/// <summary>
		/// 영혼의 파편을 통해 달성한 경험치 량
		/// 
		/// Key: eventConfirmMailUse
		/// </summary>
		public LogChallengeEventRequest_eventConfirmMailUse Set_accumSoulStone( string value )
		{
			request.AddString("accumSoulStone", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: eventGetFreeReward
	/// Description: 광고 영상 보고 보상 받을 때 기록
	/// </summary>
	public class LogEventRequest_eventGetFreeReward : GSTypedRequest<LogEventRequest_eventGetFreeReward, LogEventResponse>
	{
		/// <summary>
		/// This logs a reward earned by watching an ad. The only extra field is "place".
		/// </summary>
		public LogEventRequest_eventGetFreeReward() : 
				base("LogEventRequest")
		{
			request.AddString("eventKey", "eventGetFreeReward");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
		
		/// <summary>
		/// 광고 유입 위치
		/// 
		/// Key: eventGetFreeReward
		/// </summary>
		public LogEventRequest_eventGetFreeReward Set_place( string value )
		{
			// The place is sent as free text. Its values must match whatever the server groups
			// rewards by.
			request.AddString("place", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: eventGetFreeReward
	/// Description: 광고 영상 보고 보상 받을 때 기록
	/// </summary>
	public class LogChallengeEventRequest_eventGetFreeReward : GSTypedRequest<LogChallengeEventRequest_eventGetFreeReward, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventGetFreeReward() : 
				base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventGetFreeReward");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}
		
		public LogChallengeEventRequest_eventGetFreeReward SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		/// <summary>
		/// 광고 유입 위치
		/// 
		/// Key: eventGetFreeReward
		/// </summary>
		public LogChallengeEventRequest_eventGetFreeReward Set_place( string value )
		{
			request.AddString("place", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: testEventItemPurchase
	/// Description: testEventItemPurchase
	/// </summary>
	public class LogEventRequest_testEventItemPurchase : GSTypedRequest<LogEventRequest_testEventItemPurchase, LogEventResponse>
	{
		/// <summary>
		/// This sends a "productCode" string under the test item purchase event key. It carries no
		/// other purchase data.
		/// </summary>
		public LogEventRequest_testEventItemPurchase() : 
				base("LogEventRequest")
		{
			request.AddString("eventKey", "testEventItemPurchase");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
		
		/// <summary>
		/// 상품 코드
		/// 
		/// Key: testEventItemPurchase
		/// </summary>
		public LogEventRequest_testEventItemPurchase Set_productCode( string value )
		{
			request.AddString("productCode", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: testEventItemPurchase
	/// Description: testEventItemPurchase
	/// </summary>
	public class LogChallengeEventRequest_testEventItemPurchase : GSTypedRequest<LogChallengeEventRequest_testEventItemPurchase, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_testEventItemPurchase() : 
				base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "testEventItemPurchase");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}
		
		public LogChallengeEventRequest_testEventItemPurchase SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		/// <summary>
		/// 상품 코드
		/// 
		/// Key: testEventItemPurchase
		/// </summary>
		public LogChallengeEventRequest_testEventItemPurchase Set_productCode( string value )
		{
			request.AddString("productCode", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: eventItemUse
	/// Description: 아이템 구매 시 구매한 아이템 기록
	/// </summary>
	public class LogEventRequest_eventItemUse : GSTypedRequest<LogEventRequest_eventItemUse, LogEventResponse>
	{
		/// <summary>
		/// This class and LogEventRequest_eventPurchaseItems send the same single "itemName" field.
		/// Only the eventKey tells the two records apart on the server.
		/// </summary>
		public LogEventRequest_eventItemUse() : 
				base("LogEventRequest")
		{
			request.AddString("eventKey", "eventItemUse");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
		
		/// <summary>
		/// 아이템 이름 ( ex : 영웅의자동공격강화1)
		/// 
		/// Key: eventItemUse
		/// </summary>
		public LogEventRequest_eventItemUse Set_itemName( string value )
		{
			// The item name is sent as display text, like the example in the summary above, and
			// not as an ID. Renaming an item therefore changes what the server records.
			request.AddString("itemName", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: eventItemUse
	/// Description: 아이템 구매 시 구매한 아이템 기록
	/// </summary>
	public class LogChallengeEventRequest_eventItemUse : GSTypedRequest<LogChallengeEventRequest_eventItemUse, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventItemUse() : 
				base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventItemUse");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}
		
		public LogChallengeEventRequest_eventItemUse SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		/// <summary>
		/// 아이템 이름 ( ex : 영웅의자동공격강화1)
		/// 
		/// Key: eventItemUse
		/// </summary>
		public LogChallengeEventRequest_eventItemUse Set_itemName( string value )
		{
			request.AddString("itemName", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: eventPurchaseItems
	/// Description: 아이템 구매 시 구매한 아이템 기록
	/// </summary>
	public class LogEventRequest_eventPurchaseItems : GSTypedRequest<LogEventRequest_eventPurchaseItems, LogEventResponse>
	{
		public LogEventRequest_eventPurchaseItems() : 
				base("LogEventRequest")
		{
			// This eventKey is distinct from "eventItemUse", even though both classes share the
			// same description and field.
			request.AddString("eventKey", "eventPurchaseItems");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
		
		/// <summary>
		/// 아이템 이름 ( ex : 영웅의자동공격강화1)
		/// 
		/// Key: eventPurchaseItems
		/// </summary>
		public LogEventRequest_eventPurchaseItems Set_itemName( string value )
		{
			request.AddString("itemName", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: eventPurchaseItems
	/// Description: 아이템 구매 시 구매한 아이템 기록
	/// </summary>
	public class LogChallengeEventRequest_eventPurchaseItems : GSTypedRequest<LogChallengeEventRequest_eventPurchaseItems, LogChallengeEventResponse>
	{
		public LogChallengeEventRequest_eventPurchaseItems() : 
				base("LogChallengeEventRequest")
		{
			request.AddString("eventKey", "eventPurchaseItems");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogChallengeEventResponse((GSData)response);
		}
		
		public LogChallengeEventRequest_eventPurchaseItems SetChallengeInstanceId(string challengeInstanceId)
		{
			request.AddString("challengeInstanceId", challengeInstanceId);
			return this;
		}
		
		/// <summary>
		/// 아이템 이름 ( ex : 영웅의자동공격강화1)
		/// 
		/// Key: eventPurchaseItems
		/// </summary>
		public LogChallengeEventRequest_eventPurchaseItems Set_itemName( string value )
		{
			request.AddString("itemName", value);
			return this;
		}
	}
	
	/// <summary>
	/// Request to save cloud data
	/// 	
	/// Key: eventSaveTutStep
	/// Description: 튜토리얼 진행 관련 기록
	/// </summary>
	public class LogEventRequest_eventSaveTutStep : GSTypedRequest<LogEventRequest_eventSaveTutStep, LogEventResponse>
	{
		/// <summary>
		/// This logs tutorial progress, and only a plain LogEventRequest form exists for it here.
		/// </summary>
		public LogEventRequest_eventSaveTutStep() : 
				base("LogEventRequest")
		{
			request.AddString("eventKey", "eventSaveTutStep");
		}
		
		protected override GSTypedResponse BuildResponse(GSObject response)
		{
			return new LogEventResponse((GSData)response);
		}
		
		/// <summary>
		/// 튜토리얼에서 현재 멈춰 있는 구간
		/// -1 : 튜토리얼이 일시 정지 되었다가 다시 진행되었을 때
		/// -2 : 튜토리얼 종료
		/// 그 외 현재 멈춘 튜토리얼의 번호
		/// 
		/// Key: eventSaveTutStep
		/// </summary>
		public LogEventRequest_eventSaveTutStep Set_step( string value )
		{
			// The step is sent as a string. "-1" marks a tutorial resumed after a pause and "-2"
			// marks its end, so real step numbers must never be negative.
			request.AddString("step", value);
			return this;
		}
	}
}
