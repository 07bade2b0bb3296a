/*
 * Fills the Korean message table errorDescErrorCode_KOR inside the private static method
 * InitErrorCode_KOR, which does nothing but call Add once for each listed ErrorCode. Each entry
 * pairs a code with a Desc built from three values: a Korean text that may hold numbered
 * placeholders such as {0} and {1}, a comma-separated string with one letter per placeholder
 * (empty when the text has none), and DescType flags joined with | when more than one applies.
 * Entries are mostly grouped by the prefix of the ErrorCode name, with blank lines between groups.
 * The collection has to exist before the method runs, since every line writes straight into it.
 */
namespace GameLogic
{
	public partial class ErrorDesc
	{
		// KOR //
		private static void InitErrorCode_KOR()
        {
			// The success code is one of two entries with three flags at once, here Hide, Tips and
			// Chat; the other is SystemWarning below. Its format string is empty and its text has
			// no braces, so nothing has to be supplied when it is used. Any flag added later must
			// be a DescType member, because the value is built only from those members with |.
			errorDescErrorCode_KOR.Add(ErrorCode.OK, new Desc("OK", "", (DescType.Hide | DescType.Tips | DescType.Chat)));
			// The System entries cover warping, map changes, gathering and claiming. Except for
			// SystemWarning, each one is Tips alone with an empty format string, so every text is
			// fixed. A placeholder added to one of these texts also needs a letter in the second
			// Desc argument, keeping both at the same count.
			errorDescErrorCode_KOR.Add(ErrorCode.SystemChangeMapNoWayPt,new Desc("목표 지점으로 워프하지 못했습니다. 설정에 오류가 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemChangeMapNoMap,new Desc("해당 맵으로 워프하지 못했습니다. 설정에 오류가 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemChangeMapFailed,new Desc("맵 전환 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemErrorMapCfg,new Desc("맵 설정 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemPlayerCoupleBack,new Desc("제출 성공,소중한 의견 감사합니다!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemChangeMapFailedPlayerDeadOrBattle,new Desc("사망 혹은 전투 상태에서는 워프할 수 없습니다.", "", DescType.Tips));
			// SystemWarning combines Hide, Popup and Chat instead of Tips, and it is the only
			// entry in the table that uses Popup. The stored text begins with a space. That space
			// is part of the string, so trimming it changes the stored message.
			errorDescErrorCode_KOR.Add(ErrorCode.SystemWarning,new Desc(" 건전한 게임을 추구하며 불법 프로그램 사용을 금지합니다.", "", (DescType.Hide | DescType.Popup | DescType.Chat)));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemTransferMapCD,new Desc("맵 워프 쿨타임 중입니다. 잠시 후에 시도해 주세요.", "", DescType.Tips));
			// SystemNotEnoughMoney and SkillMoneyNotEnough, further down, hold the same text. Each
			// still needs its own Add, because the table is keyed by ErrorCode, not by message.
			// Changing the wording in one place leaves the other entry unchanged.
			errorDescErrorCode_KOR.Add(ErrorCode.SystemNotEnoughMoney,new Desc("골드 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemGatherFailed,new Desc("수집 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemGatherSuccess,new Desc("수집 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemGettingSuccess,new Desc("수령 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemGettingFailed,new Desc("수령 실패", "", DescType.Tips));
			// SystemBitMapPlaneChangeSceneFailed, SystemDeadChangeSceneFailed and
			// SystemTheSameMapChangeSceneFailed each name a different reason for a refused map
			// change. Because each has its own key, a caller can report the exact cause rather
			// than the generic SystemChangeMapFailed text above.
			errorDescErrorCode_KOR.Add(ErrorCode.SystemBitMapPlaneChangeSceneFailed,new Desc("일루젼 상태에서는 맵을 전환할수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemDeadChangeSceneFailed,new Desc("사망 상태에서는 맵을 전환할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemTheSameMapChangeSceneFailed,new Desc("목표 맵과 자신이 위치한 맵이 동일하여 맵 전환에 실패했습니다.", "", DescType.Tips));
			// SystemGettingFailed4NoneGet and SystemGettingFailed4NeedBuy sit next to the general
			// SystemGettingFailed entry but are separate keys. Each carries its own reason text
			// and takes no arguments.
			errorDescErrorCode_KOR.Add(ErrorCode.SystemGettingFailed4NoneGet,new Desc("수락 가능한 항목이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SystemGettingFailed4NeedBuy,new Desc("구매한 뒤 다시 시도해 주세요.", "", DescType.Tips));

			// The Role entries report character deletion, naming, class, camp and creation
			// problems. All are Tips with no placeholders. RoleNumOutOfRange says only that too
			// many characters exist and names no limit, so no count is passed in.
			errorDescErrorCode_KOR.Add(ErrorCode.RoleLoginCannotDelete,new Desc("캐릭터가 접속한 상태에서는 삭제할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RoleInvalidName,new Desc("캐릭터명 생성 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RoleInvalidCareer,new Desc("캐릭터 직업 생성 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RoleInvalidCamp,new Desc("캐릭터 진영 생성 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RoleCreateFailed,new Desc("캐릭터 생성 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RoleCreateNameExist,new Desc("사용 중인 캐릭터 명입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RoleChangeNamefailed,new Desc("캐릭터명 변경 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RoleNumOutOfRange,new Desc("생성한 캐릭터가 너무 많습니다.", "", DescType.Tips));
			// The RedEnvelope entries are keyed by enum members spelled exactly as they stand,
			// RedEnvelope_code_Sucess included. Renaming one here without renaming the enum member
			// would stop the file from compiling. The rule that the total must be above zero lives
			// only in the text of RedEnvelope_code_vaild_Allmoney; no number is passed in.
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Arg_AppointErr,new Desc("복주머니 발송 지정 대상이 유저가 아닙니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Arg_Rem,new Desc("복주머니 금액의 총합이 나누어지지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Arg_WorldRand,new Desc("랜덤 복주머니는 최저 금액을 보장받지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Arg_GuildNull,new Desc("길드에 있지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Arg_Err,new Desc("복주머니 파라미터 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Not_Send_self,new Desc("자신에게 복주머니를 발송할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_vaild_Allmoney,new Desc("복주머니 금액의 총합은 0보다 커야합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Is_NotDaimond,new Desc("복주머니에는 다이아만 담을 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_SY_Null,new Desc("복주머니를 모두 빼앗겼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Has_Taken,new Desc("이미 해당 복주머니를 빼앗았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Not_Exist,new Desc("해당 복주머니가 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Guild_Unmatch,new Desc("해당 길드의 복주머니를 받을 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Sucess,new Desc("복주머니 발송 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RedEnvelope_code_Expires,new Desc("복주머니 유효 기간이 지났습니다.", "", DescType.Tips));
			// The UseSkillError entries describe why a skill cast was refused: missing or
			// unlearned skill, cooldowns, resources, targets and state. Most are fixed Tips texts.
			// Three target entries and the distance entry below break that pattern with
			// placeholders.
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorSkill,new Desc("해당 스킬이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorNotLearn,new Desc("해당 스킬을 배우지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorCombo,new Desc("연속 스킬 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorGlobalCD,new Desc("공동 쿨타임 중", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorCD,new Desc("스킬 쿨타임 중", "", DescType.Tips));
			// UseSkillErrorNoMp and UseSkillErrorNoEnergy, on the next line, hold the same text. A
			// player sees no difference between the two codes unless one of the texts is changed.
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorNoMp,new Desc("에너지 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorNoEnergy,new Desc("에너지 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorNoUseCounter,new Desc("횟수 사용 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorNoTarget,new Desc("목표 발견 못함", "", DescType.Tips));
			// UseSkillErrorTargetDead, UseSkillErrorTargetCamp and UseSkillErrorTarget each use
			// DescType.Hide alone, with one placeholder and the single letter l. The words code =
			// are literal. With a value of 7 the stored text fills to ' 목표사망: code = 7', keeping
			// the leading space.
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorTargetDead,new Desc(" 목표사망: code = {0}", "l", DescType.Hide));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorTargetCamp,new Desc(" 목표 진영: code = {0}", "l", DescType.Hide));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorTarget,new Desc(" 무효 목표: code = {0}", "l", DescType.Hide));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorTargetStatus,new Desc("목표 공격 불가", "", DescType.Tips));
			// Unlike the three Hide entries above, UseSkillErrorTargetDist is Tips and carries
			// three placeholders, matched by position to l,f,f: {0} takes the l, and {1} and {2}
			// take the two f entries. Supplying 3, 1.5 and 2.25 puts those values after code =, x
			// = and y = in that order. Adding or removing a placeholder means adding or removing
			// the letter at the same position.
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorTargetDist,new Desc(" 거리가 너무 멉니다: code = {0} x = {1} y = {2}", "l,f,f", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorSearchType,new Desc("스킬 목표 검색 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorNotActive,new Desc("패시브 스킬", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorNoMatchWeapon,new Desc("무기 필요", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorNoRelease,new Desc("마법 스킬을 사용할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorNoMagic,new Desc("해당 상태에서 마법 시전을 할수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorActionState,new Desc("해당 상태에서 스킬을 사용할 수 없습니다.", "", DescType.Tips));
			// The UseDash entries form their own small set within the skill block: state,
			// cooldown, stamina and distance. The states listed in parentheses in the first text
			// are plain characters in the string, not arguments, so changing which states block a
			// dash leaves this text as it is.
			errorDescErrorCode_KOR.Add(ErrorCode.UseDashSkillErrorInStatus,new Desc("해당 상태에서 돌격할수 없습니다(변신,기절,빙결)", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseDashSkillErrorInCD,new Desc("슬라이드 스킬 쿨타임 중", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseDashSkillErrorNoPhys,new Desc("슬라이드 스킬 체력 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseDashSkillErrorDist,new Desc("슬라이드 스킬 거리가 너무 멉니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorBlur,new Desc("가상 목표에 스킬을 사용할 수 없습니다.", "", DescType.Tips));
			// UseSkillErrorTranSkill closes the cast checks. The upgrade codes after the blank
			// line still use the UseSkillError prefix but report level caps, player level and
			// materials for raising a skill.
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorTranSkill,new Desc("변신하지 않은 상태에서 변신 후의 스킬을 사용할 수 없습니다.", "", DescType.Tips));
			
			// UseSkillErrorUpMax, UseSkillErrorUpPlayer, UseSkillErrorUpMaterial and
			// UseSkillErrorNotUp take no arguments. The required level and material amounts are
			// therefore not shown; a text that should show them would need a placeholder plus a
			// matching letter.
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorUpMax,new Desc("이미 최고 레벨입니다. 더 강화할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorUpPlayer,new Desc("캐릭터 레벨이 부족하여 스킬을 강화할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorUpMaterial,new Desc("강화 재료 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.UseSkillErrorNotUp,new Desc("해당 스킬은 강화할 수 없습니다.", "", DescType.Tips));

			// The BuyItem entries are keyed by names as they stand. BuyItemErrorNone maps to a
			// success text, the same one later used for TradeSuccess and MallBuy_Succ. Each of
			// those three codes is stored separately, so editing one text does not edit the
			// others.
			errorDescErrorCode_KOR.Add(ErrorCode.BuyItemErrorNone,new Desc("구매 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BuyItemErrorNumberLimit,new Desc("구매 수량 제한", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BuyItemErrorNoWealth,new Desc("구매 재화 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BuyItemErrorNoEmptyBag,new Desc("가방이 가득 찼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BuyItemErrorNoThisItem,new Desc("상점에 해당 상품이 없습니다.", "", DescType.Tips));

			// The Trade entries cover the exchange: currency shortfalls, duplicate or withdrawn
			// orders, self-trade, limits and successes. All are Tips with empty format strings.
			// TradeSellMoneyZero states the zero-price rule in words rather than taking a value.
			errorDescErrorCode_KOR.Add(ErrorCode.TradeError,new Desc("거래소 알 수 없는 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeGold,new Desc("골드가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeDiamond,new Desc("다이아가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeHave,new Desc("이미 해당 주문이 있어 중복하여 판매 등록할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeDown,new Desc("이미 다른 사람이 주문하거나 판매 중지 되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeNotPutSelf,new Desc("자신에게 판매할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradePlayerNotExist,new Desc("지정 유저가 존재하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeSellMoneyZero,new Desc("판매가는 0으로 설정할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeSellMax,new Desc("판매 등록 수량이 최대치에 도달했습니다.", "", DescType.Tips));
			// TradeCDTime tells the player to wait but has no placeholder, so the remaining time
			// is never shown. Adding one would take a {0} in the text and one letter in the second
			// argument.
			errorDescErrorCode_KOR.Add(ErrorCode.TradeCDTime,new Desc("이전 조작 시간과의 차이가 너무 짧습니다. 잠시 후에 다시 시도해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeNotSell,new Desc("해당 아이템은 판매 등록을 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeSelled,new Desc("해당 아이템은 판매되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeSelf,new Desc("자신의 아이템은 구매 할수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeDelFailed,new Desc("주문 삭제 실패,판매 중지 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeSuccess,new Desc("구매 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradePutSucc,new Desc("판매 등록 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TradeDownSucc,new Desc("판매 중지 성공", "", DescType.Tips));
			// TradeNonSupportSplitTemp is one of the longest fixed texts here. It holds several
			// sentences in one string, and, like the others, it is stored in full under its single
			// key.
			errorDescErrorCode_KOR.Add(ErrorCode.TradeNonSupportSplitTemp,new Desc("죄송합니다. 현재까지는 아이템 부분 판매가 되지 않습니다. 전체 아이템을 판매해주세요.", "", DescType.Tips));
			
			// The mail entries report send failures, attachment failures, full inboxes on either
			// side, blacklist blocks, low level and a missing target. None takes arguments, so the
			// level requirement in YourLevelIsTooLower is not stated.
			errorDescErrorCode_KOR.Add(ErrorCode.MailSendFailed,new Desc("우편 발송 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GetMailAttachmentFailed,new Desc("첨부 아이템 수락 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.YourMailMorer,new Desc("수신함이 가득 찼습니다. 어서 우편을 삭제해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TargetInboxFull,new Desc("상대의 수신함이 가득 차서 다른 우편을 받을 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.InYourBlackFriend,new Desc("블랙리스트에 포함된 사람에게 우편을 발송할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.YourLevelIsTooLower,new Desc("레벨이 너무 낮습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MailTargetNouFound,new Desc("목표가 존재하지 않습니다.", "", DescType.Tips));
			
			// QueryItemTipsFailed and TradeCannotSellToBlackList, two lines down, stand apart from
			// their groups but are ordinary Tips entries with fixed text. Their place among the
			// Add calls does not change their keys.
			errorDescErrorCode_KOR.Add(ErrorCode.QueryItemTipsFailed,new Desc("아이템 정보 조회 실패", "", DescType.Tips));
			
			errorDescErrorCode_KOR.Add(ErrorCode.TradeCannotSellToBlackList,new Desc("블랙리스트의 유저에게 지정거래를 신청할 수 없습니다.", "", DescType.Tips));
			
			// The rune entries report embed and remove failures, slots, materials and a full rune
			// bag. The RuneBagFull text says extra runes arrive by mail; that behaviour is only
			// described in words here, and nothing in the entry performs it.
			errorDescErrorCode_KOR.Add(ErrorCode.RuneEmbedOnFailed,new Desc("조건 미달성, 룬을 장착할 수 없습니다.", "", DescType.Tips));
			
			errorDescErrorCode_KOR.Add(ErrorCode.RuneNotExist,new Desc("룬이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RuneEmbeOffFailed,new Desc("룬 해제 실패", "", DescType.Tips));

			errorDescErrorCode_KOR.Add(ErrorCode.NotEnoughRuneGrid,new Desc("룬 슬롯이 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.NotEnoughRuneMaterial,new Desc("재료가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RuneBagFull,new Desc("룬 인벤토리가 가득 찼습니다. 초과된 룬은 우편을 통해 지급합니다.", "", DescType.Tips));
			
			// NoEnoughnumber is stored with a general item-use failure text. The entry follows the
			// same three-value pattern as its neighbours, with no placeholders.
			errorDescErrorCode_KOR.Add(ErrorCode.NoEnoughnumber,new Desc("아이템 사용 실패", "", DescType.Tips));

			// The ChatError entries cover cooldowns, offline receivers, message length, self-chat,
			// blacklists, bans and horn limits. Two of them take values: ChatErrorTaskNosubmit
			// takes one s and ChatErrorDailyCount takes one u.
			errorDescErrorCode_KOR.Add(ErrorCode.ChatErrorCDTime,new Desc("채팅 쿨타임 중", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ChatErrorReceiverOffLine,new Desc("상대가 로그아웃 중이거나 서버 대전 내에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ChatErrorMsgTooLong,new Desc("발송 내용이 너무 깁니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ChatErrorNoSelf,new Desc("자신과 채팅할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ChatErrorInBlack,new Desc("당신은 상대의 블랙리스트에 추가 되어있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ChatErrorDenyChatTime,new Desc("채팅 금지 시간", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ChatErrorHornLimit,new Desc("스피커 사용 횟수 제한", "", DescType.Tips));
			// The {0} in ChatErrorTaskNosubmit sits inside literal square brackets, and the
			// particle after it is written in both forms. With a value Q the text reads 일반 퀘스트
			// [Q]을(를) followed by the rest of the sentence.
			errorDescErrorCode_KOR.Add(ErrorCode.ChatErrorTaskNosubmit,new Desc("일반 퀘스트 [{0}]을(를) 완료해야 월드 채널을 사용할 수 있습니다", "s", DescType.Tips));
			// ChatErrorDailyCount inserts its single u value before the Korean word for level.
			// With 40 the middle of the text reads 40레벨, so the value must be a bare number
			// without any unit attached.
			errorDescErrorCode_KOR.Add(ErrorCode.ChatErrorDailyCount,new Desc("오늘의 채팅 횟수를 초과했습니다. {0}레벨 또는 직위를 획득하면 무제한으로 사용할 수 있습니다", "u", DescType.Tips));
			// The Skill entries report learn and upgrade outcomes. SkillLevelNotEnough and
			// SkillMoneyNotEnough use short texts that other groups reuse word for word, though
			// each key is still stored on its own.
			errorDescErrorCode_KOR.Add(ErrorCode.SkillUpgradedOK,new Desc("스킬 승급 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SkillLearnedOK,new Desc("스킬 학습 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SkillCareerNotMatch,new Desc("스킬과 직업이 맞지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SkillMoneyNotEnough,new Desc("골드 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SkillLevelNotEnough,new Desc("레벨 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SkillMaxLevelLimited,new Desc("스킬이 최대 레벨에 도달했습니다.", "", DescType.Tips));
			
			// The Friend entries cover adding, deleting, finding nearby friends, daily affinity
			// gifts and full lists. Only FriendAddLoveSucc takes arguments; the rest are fixed
			// Tips texts.
			errorDescErrorCode_KOR.Add(ErrorCode.FriendAddOK,new Desc("친구 추가 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendAddOffline,new Desc("상대가 로그아웃 중이거나 서버 대전 내 혹은 존재하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendAddRedo,new Desc("상대방과 친구 관계입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendAddInBlackList,new Desc("추가할 친구가 블랙리스트에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendAddNoSelf,new Desc("자신을 친구로 추가할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendDelOK,new Desc("친구 삭제 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendDelFail,new Desc("친구 삭제 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendFindCDTime,new Desc("근처 친구 찾기 쿨타임중", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendOffline,new Desc("친구가 로그아웃 중이거나 서버 대전 내에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendLoveTodayAlreadyAdd,new Desc("하루에 한 번만 가능합니다. 내일 다시 오세요.", "", DescType.Tips));
			// FriendAddLoveSucc takes two values, s then i. {0} sits between literal angle
			// brackets and {1} follows a literal plus sign. With A and 5 the text becomes <A>와의
			// 친밀도+5, and the plus is just a character, not a format sign.
			errorDescErrorCode_KOR.Add(ErrorCode.FriendAddLoveSucc,new Desc("<{0}>와의 친밀도+{1}", "s,i", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendAddFailedFull,new Desc("추가 실패,친구가 가득 찼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendAddFailedBlackFull,new Desc("추가 실패,블랙리스트가 가득 찼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.FriendAddLoveFailedNotFriend,new Desc("상대의 친구가 아닙니다.", "", DescType.Tips));
			
			// The Team entries cover offline leaders or invitees, existing memberships, full
			// teams, invitation answers and leader-only actions. Each is Tips with fixed text, so
			// no player names appear in them.
			errorDescErrorCode_KOR.Add(ErrorCode.TeamLeaderOffline,new Desc("파티장이 로그아웃 중이거나 서버 대전 내에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamInvitorOffline,new Desc("상대가 로그아웃을 했거나 서버 대전 내에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamOppositeHasOverOne,new Desc("상대가 이미 파티가 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamOwnSideHasOverOne,new Desc("파티에 가입되어 있어 다른 파티에 가입할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamMatesLimited,new Desc("파티가 가득 찼습니다.", "", DescType.Tips));
			
			errorDescErrorCode_KOR.Add(ErrorCode.TeamDisagreeInvitation,new Desc("상대가 초대를 거절했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamAgreeInvitation,new Desc("상대가 초대를 수락했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamNotLeader,new Desc("파티장만 파티 기능을 실행할 수 있습니다.", "", DescType.Tips));
			
			// TeamMateInviteRepeat and TeamMateRequestRepeat, on the next line, use different
			// texts for invite and request cases. TeamDissolved and TeamKickOut, below them,
			// report changes to the team itself rather than a refused request.
			errorDescErrorCode_KOR.Add(ErrorCode.TeamMateInviteRepeat,new Desc("이미 같은 파티에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamMateRequestRepeat,new Desc("이미 파티에 소속되어 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamDissolved,new Desc("파티가 해산되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamKickOut,new Desc("파티에서 추방당했습니다.", "", DescType.Tips));
			
			// TeamRequestSendOut holds the same text as BattleLearnSendOut further down. Because
			// they are separate keys, they can drift apart if only one is edited.
			errorDescErrorCode_KOR.Add(ErrorCode.TeamRequestSendOut,new Desc("요청 발송 완료,상대의 확인을 기다리세요.", "", DescType.Tips));
			
			errorDescErrorCode_KOR.Add(ErrorCode.TeamMateNotInMembers,new Desc("상대가 파티에 있지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamErrorOperate,new Desc("파티 조작 오류", "", DescType.Tips));


			// GuildCreateSuccess takes two s values: {0} is the founder and {1} the guild name, in
			// that order. The text begins with two spaces that are stored with it. Swapping the
			// order of the letters alone would not move the values, since both letters are s.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCreateSuccess,new Desc("  유저 {0} 님이 {1} 길드를 창설하여 새로운 세력이 출현했습니다.", "s,s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCreateFailed,new Desc("길드 생성 실패", "", DescType.Tips));
			// GuildCreateFailedLevel writes its level requirement straight into the text. It is
			// not a placeholder, so the text keeps that number if the requirement changes
			// elsewhere.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCreateFailedLevel,new Desc("30레벨 달성 후 길드를 생성할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCreateFailedGold,new Desc("길드 생성 골드가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCreateFailedName,new Desc("길드명이 부적절합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCreateFailedRepeatName,new Desc("길드명 중복", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildDeleteFailed,new Desc("길드 해산 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildDeleteSuccess,new Desc("길드가 해산되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildChangeLeaderSucc,new Desc("길드장 위임 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildChangeLeaderFailed,new Desc("길드장 위임 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildChangeNoticeSucc,new Desc("길드 공지 수정 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildChangeNoticeFailed,new Desc("길드 공지 수정 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildPowerLevelChange,new Desc("길드 직위가 바뀌었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildSetPowerLevelSucc,new Desc("길드 직위 설정 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildSetPowerLevelFailed,new Desc("길드 직위 설정 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBeKick,new Desc("길드에서 추방당했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildExitSucc,new Desc("길드 탈퇴 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildExitFailed,new Desc("길드 탈퇴 실패", "", DescType.Tips));
			// Many Guild texts from here to GuildKickGuildMemberFailed start with two spaces and
			// take a single s. GuildAddSucc and GuildDealJoinGuildSuccess hold the same text, as
			// do GuildAddFailed and GuildDealJoinGuildFailed, yet each is its own key.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildAddSucc,new Desc("  {0} 길드 가입 완료", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildAddFailed,new Desc("  {0} 길드 가입 실패", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildRequestAddFailed,new Desc("길드 가입 신청 정보 발송 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildRequestAddSucc,new Desc("길드 가입 신청 정보 발송 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildRecruitRefuse,new Desc("  {0} 유저가 길드 가입을 거절했습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildRecruitAgree,new Desc("  {0} 유저가 길드 가입을 수락했습니다.", "s", DescType.Tips));
			// GuildRecruitJoinFailed starts with one space, unlike the two used by its neighbours.
			// These leading spaces are part of the stored strings, so keep them when editing.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildRecruitJoinFailed,new Desc(" 당신이 모집한 {0} 유저가 길드 가입에 실패했습니다", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildRecruitTargetHaveGuild,new Desc("  {0} 유저가 이미 길드가 있어,모집하지 못 했습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildDealJoinGuildSuccess,new Desc("  {0} 길드 가입 완료", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildDealJoinGuildFailed,new Desc("  {0} 길드 가입 실패", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildOtherJoinGuildSuccess,new Desc("  {0} 길드 가입", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildOtherExitGuildSuccess,new Desc("  {0} 길드 탈퇴", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildKickGuildMemberSuccess,new Desc("  {0} 추방 완료", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildKickGuildMemberFailed,new Desc("  {0} 추방 실패", "s", DescType.Tips));

			// TeamNotJoin sits in the guild block next to GuildNotJoin. Its key is the ErrorCode
			// member, so its position among the Add calls has no effect on how it is stored.
			errorDescErrorCode_KOR.Add(ErrorCode.TeamNotJoin,new Desc("가입 파티가 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildNotJoin,new Desc("가입 길드가 없습니다.", "", DescType.Tips));
			// GuildDonateFailed and GuildDonateSuccess both show the remaining daily limit through
			// one u. With 200 the tail reads 오늘 남은 한도: 200. GuildDonateSuccess2 is the same
			// outcome without a value, for cases where no amount is supplied.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildDonateFailed,new Desc("기부 실패,오늘 남은 한도: {0}", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildDonateSuccess,new Desc("기부 성공,오늘 남은 한도: {0}", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildDonateSuccess2,new Desc("기부 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamGiveLeaderToOffLine,new Desc("파티장의 권한을 로그오프 중이거나 서버 대전 내에 있는 유저에게 넘길 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamLeaveSuccess,new Desc("파티 탈퇴 성공", "", DescType.Tips));
			// The GuildBattle entries cover league sign-up and entry. GuildBattle_LevelLow takes
			// one u for the guild level threshold, while GuildBattle_PowerLvelLow states its rank
			// rule in words only.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_NoGuild,new Desc("길드가 없어 길드 리그전 참가 신청을 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_LevelLow,new Desc("{0}레벨 이하의 길드는 길드 리그전에 참가할 수 없습니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_PowerLvelLow,new Desc("부길드장 이상의 권한을 가진 유저만 참가 신청할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_EnterBattleMore,new Desc("전장에 입장한 유저가 이미 만원이여서 입장할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_SourceLose,new Desc("아군 자원 포인트 약탈!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_NotInTime,new Desc("참가 신청 시간대가 아닙니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_ApplyRepeat,new Desc("이미 길드 리그전에 신청하여 중복 신청할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_HaveGuildHome,new Desc("이미 금주 길드 리그전에서 승리하여 다시 참가할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_ApplySuccess,new Desc("길드 리그전 신청 완료", "", DescType.Tips));
			
			// GuildBattle_ApplyStart takes one s at the very start of the text and is the only
			// sign-up entry here with a value. GuildBattle_ApplyEnd, next, has none.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_ApplyStart,new Desc("{0} 리그전 신청이 시작되었습니다. 참가를 원하는 길드장은 길드 리그전 화면에서 신청해 주세요!", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_ApplyEnd,new Desc("길드 리그전 신청 종료!", "", DescType.Tips));

			// TeamQuickTeamLevelLimit begins a mixed run of TeamQuick and GuildBattle codes.
			// TeamEnterTeam and TeamSomeBodyEnterTeam each take one s, both after two stored
			// leading spaces.
			errorDescErrorCode_KOR.Add(ErrorCode.TeamQuickTeamLevelLimit,new Desc("던전 레벨 제한,파티 생성 메시지를 발송할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamQuickTeamCD,new Desc("이미 파티 모집글을 등록하였습니다. 잠시 후 다시 시도해주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamEnterTeam,new Desc("  {0} 유저의 파티에 가입했습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_EnterBattleFailed,new Desc("길드가 없어,전쟁터 입장에 실패했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_NowCanotEnterBattle,new Desc("길드 리그전 전장에 입장할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_EnterBattleNotMember,new Desc("이번 참가 길드의 길드원이 아니므로 전쟁터에 입장할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_EnterBattlePowerLow,new Desc("길드 권한이 전투장 입장 조건에 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamQuickTeamStart,new Desc("파티 모집글을 등록하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamQuickTeamEnterLevelLimit,new Desc("던전 레벨 제한,파티 가입 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildBattle_AppointNpcEnterBattle,new Desc("길드 화면에서 길드 리그전 입장을 선택해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamSomeBodyEnterTeam,new Desc("  {0} 유저가 파티에 가입했습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamOnlyLeaderCanStartTeam,new Desc("파티장만 파티 모집글을 등록할 수 있습니다.", "", DescType.Tips));
			
			// GuildChangeGuildNameLong takes one u for the length cap. With 8 the text states that
			// the name cannot exceed 8 characters. The other rename entries are fixed texts.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildChangeGuildNameFailed,new Desc("길드명 변경 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildChangeGuildNameSuccess,new Desc("길드명 변경 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildChangeGuildNameLong,new Desc("길드 이름은 {0} 글자를 넘을 수 없습니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildChangeGuildNameLeader,new Desc("길드장만 길드명을 변경할 수 있습니다.", "", DescType.Tips));
			// GuildRequestGuildCDTime and GuildRequestGuildCDTime_Target separate one's own join
			// cooldown from the target's. Neither shows the remaining time.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildRequestGuildCDTime,new Desc("길드 가입 쿨타임 중,이 후에 다시 시도해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildRequestGuildCDTime_Target,new Desc("상대가 길드 가입 쿨타임 중입니다. 이 후에 다시 시도해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildContrionFailed,new Desc("길드가 없습니다. 길드를 창설하거나 가입해주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildContrionToMax,new Desc("오늘의 공헌 길드 자금이 이미 최대치입니다.", "", DescType.Tips));
			// GuildContrionSuccess takes one u for the amount of guild funds added; with 500 it
			// reads 길드 자금 500 추가. GuildContrionToMax, above it, has no value, so the daily cap is
			// not shown.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildContrionSuccess,new Desc("길드 자금 {0} 추가", "u", DescType.Tips));
			
			// QuickJionTeamNotFound, Guild_FuNotOpen, GuildHome_Reward_Get_Failed and the entries
			// after them are fixed Tips texts, except GuildHome_SummonMonsterCD, which takes one u
			// for remaining seconds.
			errorDescErrorCode_KOR.Add(ErrorCode.QuickJionTeamNotFound,new Desc("빠른 파티 신청이 존재하지 않습니다. 파티를 생성한 뒤 다른 파티원이 들어오길 기다려 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Guild_FuNotOpen,new Desc("신수 소환 및 육성이 오픈되지 않았습니다", "", DescType.Tips));
			// The ranking cutoff in GuildHome_Reward_Get_Failed is written into the text rather
			// than passed as a value, so the message does not change if the cutoff does.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildHome_Reward_Get_Failed,new Desc("길드 전투력 랭킹 10위 내의 길드는 매일 급여를 받을 수 있습니다.", "", DescType.Tips));
			// GuildHome_SummonMonsterCD places its u value before the Korean unit for seconds.
			// With 45 the text ends 잔여 45초, so callers pass whole seconds with no unit of their
			// own.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildHome_SummonMonsterCD,new Desc("쿨타임 중,잔여 {0}초", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Guild_TargetNotExist,new Desc("타겟 길드가 존재하지 않습니다", "", DescType.Tips));
			
			// The GuildTask and GuildReward entries report acceptance, repeat claims, level gates
			// and claim outcomes. GuildReward_Failed and GuildReward_Success reuse the same texts
			// as SystemGettingFailed and SystemGettingSuccess under separate keys.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildTask_AcceptFailed,new Desc("길드 퀘스트 획득 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildReward_GetRepeat,new Desc("오늘은 이미 받았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildReward_PlayerLevelLow,new Desc("레벨이 급여 조건을 만족하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildReward_Failed,new Desc("수령 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildReward_Success,new Desc("수령 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildHome_JieShan,new Desc("타겟 길드가 해산되었습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildHome_GiveUpTaskCD,new Desc("퀘스트 포기 길드 쿨타임 중,잔여 {0}초", "u", DescType.Tips));
			// GuildTask_Collect_Self and GuildTask_Collect_Target share a base sentence and differ
			// only in the bracketed task label. The two KillMonster entries after them follow the
			// same pattern.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildTask_Collect_Self,new Desc("자신의 길드 아이템만 채집이 가능합니다(순찰 퀘스트)", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildTask_Collect_Target,new Desc("자신의 길드 아이템만 채집이 가능합니다(염탐 퀘스트)", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildTask_KillMonster_Self,new Desc("타겟 길드원만 처치 가능합니다(순찰 퀘스트)", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildTask_KillMonster_Target,new Desc("타겟 길드원만 처치 가능합니다(염탄 퀘스트)", "", DescType.Tips));
			// GuildTask_HX_TaoPao takes one u for seconds until something disappears. With 10 the
			// text reads 형상이 10초 뒤 사라집니다!.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildTask_HX_TaoPao,new Desc("형상이 {0}초 뒤 사라집니다!", "u", DescType.Tips));
			
			// The GuildImpeach entries cover who may act, whether an impeachment exists or has
			// expired, self-support, support limits and repeats. All are fixed texts.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildImpeach_OnlySomeOne_Op,new Desc("부길드장과 정예 길드원만 사용할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildImpeach_NoExist,new Desc("아무도 탄핵을 신청하지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildImpeach_Exist,new Desc("이미 탄핵을 신청했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildImpeach_Timeout,new Desc("탄핵 유효 기간이 지났습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildImpeach_SupportSelf,new Desc("자신이 신청한 탄핵을 지지할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildImpeach_SupportMax,new Desc("동의 제한에 다다랐습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildImpeach_AlreadySupport,new Desc("중복 지지할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildImpeach_CantOp,new Desc("현재 길드장을 탄핵할 수 없습니다.", "", DescType.Tips));
			// TeamFail4meInCopy and TeamFail4RoleInCopy split the copy-map team failure by side:
			// one for the player, one for the other person. TeamFail4UrlFailed reports a failed
			// link request.
			errorDescErrorCode_KOR.Add(ErrorCode.TeamFail4meInCopy,new Desc("독립된 던전에 있어 파티에 가입할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamFail4RoleInCopy,new Desc("상대가 독립된 던전에 있어 파티에 가입할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TeamFail4UrlFailed,new Desc("해당 요청 연결에 실패하였습니다.", "", DescType.Tips));
			// From GuildHome_JieShan_NotExist on, the guild entries cover missing targets,
			// permissions, tech unlocks, summon limits and feast state. Guild_notJoinGuild is
			// stored with text about the guild lab, as written.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildHome_JieShan_NotExist,new Desc("타겟 길드가 존재하지 않아 수락할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Guild_Op_Deny,new Desc("해당 작업 권한이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildTecSkill_FatherTecSkillNotEnoughLv,new Desc("길드 연구소로 오픈할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildTec_CallMonsterNumberNotEnough,new Desc("길드 신수 소환 횟수를 소진하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildTec_CallMonsterErrorMap,new Desc("신수는 지정 장소에서만 소환할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildTec_GUILD_FEAST_NOT_OPEN,new Desc("만찬 시간이 아니거나 길드 연구소에서 오픈하지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Guild_notJoinGuild,new Desc("길드 연구소는 최소 1포인트가 있어야 오픈됩니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Guild_WinebottleIsMax,new Desc("이미 최고 등급입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Guild_DrinkWineOver,new Desc("술마시기 횟수 소진 완료", "", DescType.Tips));
			// Guild_DrinkRemaindBenifitNumber wraps its text in bracket tags of six hex digits,
			// each closed by [-]. The {0} sits inside the inner tag, so with 2 the count sits
			// between [ff0000] and its [-]. Each opening tag needs its own [-].
			errorDescErrorCode_KOR.Add(ErrorCode.Guild_DrinkRemaindBenifitNumber,new Desc("[ffffff]오늘 나눠먹기 [ff0000]{0}[-]회 가능[-]", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildReward_Empty,new Desc("모든 보상이 이미 소진되었습니다. 내일 다시 오세요~", "", DescType.Tips));
			
			// The Bag entries start with slot limits, enhancement caps, slot-unlock costs, equip
			// requirements, dismantling, exchange and sorting. All the sort-complete entries are
			// separate keys for each bag or storage type.
			errorDescErrorCode_KOR.Add(ErrorCode.BagSlotOverConfigMax,new Desc("가방 슬롯이 최대에 도달했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipEnLevelOverConfigMaxLevel,new Desc("장비를 최대 레벨로 강화했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagOpenNewSlotFailed_NoMoney,new Desc("가방 슬롯 오픈 실패,골드 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagOpenNewSlotFailed_LevelLimit,new Desc("가방 슬롯 오픈 실패,레벨 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagAddGoodsToBagFailed,new Desc("아이템 추가 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipOnClassNotMeet,new Desc("직업이 적합하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipOnPlayerLevelNotMeet,new Desc("유저 레벨 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipResolveSuccess,new Desc("분해 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagResourceExchangeSuccess,new Desc("자원 교환 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagResourceExchangeFailed,new Desc("교환 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortItemBagComplete,new Desc("아이템 가방 정리 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortEquipBagComplete,new Desc("장비 가방 정리 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortItemStorageComplete,new Desc("아이템 창고 정리 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortEquipStorageComplete,new Desc("장비 창고 정리 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortGemBagComplete,new Desc("보석 가방 정리 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortGemStorageComplete,new Desc("보석 창고 정리 완료", "", DescType.Tips));

			// The item-use checks cover cooldown, unusable items, and level and class limits. None
			// takes arguments, so the required level and class are not shown.
			errorDescErrorCode_KOR.Add(ErrorCode.BagItemUseInCD,new Desc("아이템 사용 쿨타임 중", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagItemNotUse,new Desc("아이템 사용 불가", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagItemUseLevelLimit,new Desc("아이템 사용 레벨 제한", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagItemUseCareerLimit,new Desc("아이템 사용 직업 제한", "", DescType.Tips));
			
			// BagItemUseDailyCountLimit takes two u values: {0} is today's limit and {1} the count
			// left. With 5 and 0 the text reads 오늘의 사용 한도 5회,잔여 0회. BagItemUseDailyCountSuccess,
			// further down, uses the same pair in the same order.
			errorDescErrorCode_KOR.Add(ErrorCode.BagItemUseDailyCountLimit,new Desc("사용 실패,오늘의 사용 한도 {0}회,잔여 {1}회", "u,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortGemLevelNotSame,new Desc("보석 레벨 동일하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortGemUpgradeMakeFailed,new Desc("합성 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortEquipChangeError,new Desc("전투 중에는 장비를 교체할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipResolveQualityError,new Desc("희귀 이상 등급의 장비를 분해할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortGemTypeNotSame,new Desc("보석 유형이 일치하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipResolvefailed,new Desc("분해 실패,골드 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagSortGemTypeOnFull,new Desc("해당 유형의 보석은 이미 최대치로 각인되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagOpenItemConsumeFailed,new Desc("아이템 오픈에 필요한 비용이 부족합니다.", "", DescType.Tips));
			
			// BagGainVipReputation starts with two stored spaces and takes one u before the Korean
			// word for rank. The remaining lines in this run report shortfalls for enchanting,
			// which take no values.
			errorDescErrorCode_KOR.Add(ErrorCode.BagGainVipReputation,new Desc("  {0}직위 명성을 획득했습니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipRecastGoldNotEnough,new Desc("마법 부여에 필요한 골드가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipRecastGeneralMaterialNotEnough,new Desc("마법 부여에 필요한 일반 재료가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipRecastUnusualMaterialNotEnough,new Desc("마법 부여에 필요한 특수 재료가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipPropNotRecast,new Desc("장비 속성은 정비될 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipPropNotExist,new Desc("마법 부여 시 교체할 속성이 존재하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipPropNotRelace,new Desc("상응하는 교체 속성이 없습니다.", "", DescType.Tips));
			
			// The BagEquipRefine and BagEquipHonor entries report missing slots, gold, materials
			// and caps. None takes a value, so caps and amounts appear only as words.
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipRefineTypeNotExist,new Desc("장비 강화 부위가 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipRefineGoldNotEnough,new Desc("장비 강화 골드가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipRefineMaterialNotEnougth,new Desc("장비 강화 재료가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipRefineHasMax,new Desc("장비 강화 최대 등급에 도달했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipHonorNotEnougth,new Desc("명예 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipHonorHasMax,new Desc("장비 명예 최대 레벨", "", DescType.Tips));
			// From BagItemUseExpInDan to BagResourceExchangeFailedLevel the entries cover
			// experience items, title storage, honor coins, costume duplicates and exchange rules.
			// All are fixed except BagItemUseDailyCountSuccess with its u,u pair.
			errorDescErrorCode_KOR.Add(ErrorCode.BagItemUseExpInDan,new Desc("사용 실패,이미 더 높은 등급의 경험물약을 사용 중 입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagTitleWordIsFull,new Desc("칭호 보관함이 가득 찼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagTitleEffectExist,new Desc("이미 해당 특수 효과를 가지고 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipHonorCoinNotEnougth,new Desc("장비 명예 성장 골드가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagTitleWordExist,new Desc("이미 해당 단어를 가지고 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagItemExpInMax,new Desc("사용 실패,경험치가 최대치에 도달했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagItemNotNeedUse,new Desc("이미 해당 영구 코스튬을 보유하고 있어 사용할 필요가 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipNotPlayerLevel,new Desc("장비 강화 등급은 캐릭터 레벨을 초과할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagItemUseDailyCountSuccess,new Desc("사용 성공,오늘의 사용 한도 {0}회,잔여 {1}회", "u,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagResourceExchangeFailedCareer,new Desc("교환 실패,해당 직업은 교환할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagResourceExchangeFailedCanPay,new Desc("교환 실패,교환 재산이 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagResourceExchangeFailedLimit,new Desc("교환 실패,제한 횟수를 전부 사용했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagResourceExchangeFailedLevel,new Desc("교환 실패,교환 레벨이 부족합니다.", "", DescType.Tips));
			
			// The BagEquipStar entries cover promotion limits tied to player level, materials,
			// gold and the top level. Each is Tips with fixed text.
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipStarLvNotOverPlayer,new Desc("캐릭터의 레벨을 올려주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipStarMaterialNotEnougth,new Desc("장비 승급 재료 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipStarCoinNotEnougth,new Desc("장비 승급 골드 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagEquipStarMaxLevel,new Desc("최고 승급 레벨입니다.", "", DescType.Tips));
			
			// BagUseItemButErrorTarget, BagUseItemOnlyNormalMap and BagUseItemKvFailed report
			// targeting, map and kill-value rules. The zero in the BagUseItemKvFailed text is
			// written into the string, not supplied.
			errorDescErrorCode_KOR.Add(ErrorCode.BagUseItemButErrorTarget,new Desc("사용 실패,사용 대상은 다른 유저로 선택해야 합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagUseItemOnlyNormalMap,new Desc("사용 실패,일반 맵에서만 사용할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BagUseItemKvFailed,new Desc("현재 살생치가 0이므로 사용할 수 없습니다.", "", DescType.Tips));

			// FashionPriceExpire, BuyItem4GrowUpOK and BuyItem4GrowUpNot form a small purchase
			// group. The last two give the success and repeat-open outcomes for the same package.
			errorDescErrorCode_KOR.Add(ErrorCode.FashionPriceExpire,new Desc("코스튬 가격이 변경되었습니다. 다시 시도해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BuyItem4GrowUpOK,new Desc("성장 패키지 오픈 성공!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BuyItem4GrowUpNot,new Desc("성장 패키지를 이미 오픈하여 다시 오픈할 수 없습니다.", "", DescType.Tips));

			// The Pet entries cover summoning, skills, promotion, existence, mounting and battle
			// state. PetNotExistError and PetMountNotExist hold the same text under different
			// keys, as do PvpPet_Have_Exist further down.
			errorDescErrorCode_KOR.Add(ErrorCode.PetHasBattle,new Desc("탈것 출전 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetHasNotCD,new Desc("탈것 소환 쿨타임 상태입니다. 잠시 후 시도해주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillTypeError,new Desc("탈것 스킬 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillUnLock,new Desc("탈것 스킬 미오픈", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillCastCoinNotEnough,new Desc("탈것 스킬 교체 골드 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillCastMaterialNotEnough,new Desc("탈것 스킬 교체 재료 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillCastError,new Desc("탈것 스킬 교체 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillReplaceError,new Desc("탈것 스킬 전환 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetNotExistError,new Desc("탈것이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetUpStarCoinNotEnough,new Desc("탈것 승급 골드 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetUpStarMaterialNotEnough,new Desc("탈것 레벨업 재료 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetUpStarError,new Desc("탈것 승급 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetHasExistError,new Desc("탈것이 이미 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountNotExist,new Desc("탈것이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountHasBattle,new Desc("전투상태에서 탈것을 사용할수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountHasSleep,new Desc("탈것은 현재 휴식 중입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountNotSwitch,new Desc("전투상태에서 탈것을 교체할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetUpStarMaxLevel,new Desc("탈것 승급 최대 레벨", "", DescType.Tips));
			
			errorDescErrorCode_KOR.Add(ErrorCode.PetEquipStrNotExist,new Desc("탈것 장비 강화가 없습니다", "", DescType.Tips));			// 강화 장비 없다
			errorDescErrorCode_KOR.Add(ErrorCode.PetEquipStrMaterialNotEnough,new Desc("탈것 장비 강화 재료 부족", "", DescType.Tips));	// 강화 재료 부족
			// PetEquipStrMaxLv is the one line in this run without a trailing Korean note. Like
			// its neighbours it takes no arguments and is keyed by its own ErrorCode member.
			errorDescErrorCode_KOR.Add(ErrorCode.PetEquipStrMaxLv,new Desc("탈것 강화 장비 최대 레벨", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetNameIsName,new Desc("탈것 이름 중복", "", DescType.Tips));					// 이름 중복
			errorDescErrorCode_KOR.Add(ErrorCode.PetNameIsNotValidate,new Desc("탈것 이름에 금칙어가 포함되었습니다.", "", DescType.Tips));				// 이름 유효성 체크 에러
			errorDescErrorCode_KOR.Add(ErrorCode.PetNameLenNotEnough,new Desc("탈것 이름 글자수 미달", "", DescType.Tips));			// 이름 최소 글자
			errorDescErrorCode_KOR.Add(ErrorCode.PetNameLenOutMax,new Desc("탈것 이름 글자수 초과", "", DescType.Tips));				// 이름 최대 글자
			// PetHasShow through PetMountExpressNotUpstar report summon and recall, mounting
			// conditions, assist limits, inheritance, attributes and expiry. All are fixed Tips
			// texts.
			errorDescErrorCode_KOR.Add(ErrorCode.PetHasShow,new Desc("탈것 소환 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetHasHide,new Desc("탈것 회수 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountHasNotShow,new Desc("탈것이 소환되지 않아 탑승할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountHasAssistBattle,new Desc("탈것 출전 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountHasCancelAssistBattle,new Desc("탈것 출전 취소", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetNameMaterialNotEnough,new Desc("탈것 개명 재료 부족", "", DescType.Tips));				// 개명 재료가 부족합니다.
			errorDescErrorCode_KOR.Add(ErrorCode.PetAssistBattleMax,new Desc("탈것 보조출전 최대 개수 초과", "", DescType.Tips));				// 출전 최대수 초과
			errorDescErrorCode_KOR.Add(ErrorCode.PetRawMaterialNotEnough,new Desc("탈것 계승 재료 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetRawMaxLevel,new Desc("탈것 계승 최대 레벨", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetAttaMaterialNotEnough,new Desc("탈것 속성 승급 재료 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetAttaNotAdd,new Desc("탈것 속성을 승급해 주세요", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetAttaCoinNotEnough,new Desc("탈것 속성 강화 골드 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountHasOnMount,new Desc("이미 탑승 중입니다. 다시 탑승할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountHasExpress,new Desc("탈것 기간이 만료되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountExpressNotRaw,new Desc("기간제 탈것은 계승할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetMountExpressNotUpstar,new Desc("기간제 탈것은 승급할 수 없습니다.", "", DescType.Tips));
			
			// The PetSkillBook entries report missing books, successful use and clashes with
			// existing skills of the same kind or type. None takes a value.
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillBookNotExist,new Desc("탈것 스킬북이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillBookUseSuccess,new Desc("탈것 스킬북 사용 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillHasTargetSkill,new Desc("이미 같은 스킬이 있어, 사용할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillSourceSkillNotExist,new Desc("탈것에 바꿀 스킬이 존재하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetSkillTypeExist,new Desc("이미 같은 유형의 스킬이 있어, 사용할 수 없습니다.", "", DescType.Tips));
			
			// The PetTask entries cover free refreshes, empty task pools, pet eligibility, unknown
			// or unaccepted tasks, busy pets, incomplete tasks and acceptance caps. All are fixed
			// texts.
			errorDescErrorCode_KOR.Add(ErrorCode.PetTaskFreeRefeshNumberLimit,new Desc("무료 기회를 이미 사용하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetTaskFreeRefeshNoMoreTask,new Desc("사용할 수 있는 퀘스트가 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetTaskDontNeedPet,new Desc("해당 퀘스트는 탈것을 사용할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetTaskNotInList,new Desc("해당 퀘스트를 받지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetTaskNotExists,new Desc("해당 퀘스트가 존재하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetTaskCheckPetList,new Desc("탈것을 파견해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetTaskPetDoingTask,new Desc("탈것이 현재 다른 퀘스트를 수행 중입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetTaskNotComplete,new Desc("퀘스트를 완료하지 않아 보상을 받을 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PetTaskAcceptmax,new Desc("이미 최대 수락 가능 수량을 초과하였습니다.", "", DescType.Tips));
			
			// The CopyMap entries cover entry gates, resets, missing copies and state. Only
			// CopyMapScheduleComplete takes values. CopyMapStatusError mentions both illusion and
			// copy maps in one sentence.
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapLevelLimit,new Desc("레벨이 낮아 입장할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapTeamMemberLevelLimit,new Desc("던전 입장 파티원 레벨 제한", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapLeaderNotStart,new Desc("파티장이 아직 해당 던전을 오픈하지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapCountLimit,new Desc("던전 입장 횟수 제한", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapNoTaskCond,new Desc("사전 퀘스트를 완료하지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapNoItemCond,new Desc("아이템이 부족하여, 던전에 입장할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapInCopyMapReset,new Desc("던전에서 던전 초기화를 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapNotFound,new Desc("해당 던전을 찾을 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapResetSuccess,new Desc("던전 초기화 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapResetFailed,new Desc("던전 초기화에 실패했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapStatusError,new Desc("현재 상태에서 일루젼 또는 던전에 입장할 수 없습니다.", "", DescType.Tips));
			// CopyMapScheduleComplete takes two u values: {0} is the total and {1} the finished
			// step. With 4 and 2 the text reads 4 개 중 2 번째 완료 after two stored leading spaces.
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapScheduleComplete,new Desc("  {0} 개 중 {1} 번째 완료", "u,u", DescType.Tips));

			// The EnterRift entries report illusion entry failures, leader presence, map type,
			// level and leader-only rules. EnterRiftLevelNotEnough takes one u for the required
			// level.
			errorDescErrorCode_KOR.Add(ErrorCode.EnterRiftBitPlaneFailed,new Desc("시공의 균열 일루션 입장 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.EnterRiftNotFoundTeamLeader,new Desc("파티장과 함께 있지 않아 시공의 균열 입장에 실패했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.EnterRiftAlreadyBitMap,new Desc("이미 일루젼에 있습니다. 다른 일루션으로 입장할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.EnterRiftNotRiftMap,new Desc("시공의 균열 맵이 아닙니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.EnterRiftLevelNotEnough,new Desc("  이 시공의 균열은 {0}레벨 후 입장이 가능합니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.EnterRiftYouNotLeader,new Desc("파티장이 아니기 때문에 시공의 균열에 입장할 수 없습니다.", "", DescType.Tips));

			// CanDieCount takes one u for deaths still allowed. With 2 the text reads 2회 추가 사망 시
			// 도전에 실패합니다, after two stored spaces.
			errorDescErrorCode_KOR.Add(ErrorCode.CanDieCount,new Desc("  {0}회 추가 사망 시 도전에 실패합니다.", "u", DescType.Tips));
			
			// RiftCollectTips takes u,u: {0} is the total and {1} the amount gathered. With 6 and
			// 3 it reads 총 6 개 중 3 개 수집 완료. EnterRiftIntervalTime, next, takes one u for seconds.
			errorDescErrorCode_KOR.Add(ErrorCode.RiftCollectTips,new Desc("  총 {0} 개 중 {1} 개 수집 완료", "u,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.EnterRiftIntervalTime,new Desc("  {0} 초 후에 다시 입장할 수 있습니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RiftKillMonsterComplete,new Desc("균열 경비병 처치 후 수리 완성", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RiftCollectItemComplete,new Desc("균열 조각 채집 후 수리 완성", "", DescType.Tips));

			
			// The ActivityHD entries cover battleground sign-up, start and end notices, streak
			// announcements, boss damage, honor and entry limits. The announcements use Tips, like
			// the errors.
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDApplyAlready,new Desc("전장에는 중복 참가신청 할 수 없습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDApplySuccess,new Desc("전장 참가 신청 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDNotStart,new Desc("전장 이벤트가 오프되지 않았습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDLevelNotEnough,new Desc("레벨이 부족해 전장에 참가할 수 없습니다", "", DescType.Tips));
			
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDWillStart,new Desc("전장이 곧 오픈됩니다. 모두 준비해주세요!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDAlreadyStart,new Desc("전장이 오픈되었습니다! 용사들이여! 영광을 위해 싸우세요!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDAlreadyEnd,new Desc("전장 참가 신청이 종료되었습니다! 다음에 참여해주세요!", "", DescType.Tips));
			
			// The three ActivityHDLXKillPlayer entries share s,u: {0} is the player and {1} the
			// streak count. They differ only in the closing phrase. With P and 5 the first reads P
			// 유저님이 5명을 연속해서 처치했습니다!.
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDLXKillPlayer1,new Desc("{0} 유저님이 {1}명을 연속해서 처치했습니다! 엄청난 기세입니다!", "s,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDLXKillPlayer2,new Desc("{0} 유저님이 {1}명을 연속해서 처치했습니다! 도저히 막을 수 없습니다!", "s,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDLXKillPlayer3,new Desc("{0} 유저님이 {1}명을 연속해서 처치했습니다! 천하무적의 경지입니다!", "s,u", DescType.Tips));
			
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDMapNotTeam,new Desc("이벤트 중에는 파티를 만들 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDKillBossRewardID,new Desc("{0} 님이 마왕에게 최고 피해를 입혔습니다!", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDGetHonorNumber,new Desc("{0} 명예 획득", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDEnterBattleFailed,new Desc("던전,일루션에서는 전장에 입장할 수 없습니다", "", DescType.Tips));
			// EnterCopyMapReputationNotJiShu sits among the ActivityHD codes but describes a rank
			// benefit for copy maps. Its position does not affect its key.
			errorDescErrorCode_KOR.Add(ErrorCode.EnterCopyMapReputationNotJiShu,new Desc("직위 혜택: 이번에 오픈된 던전은 매일 횟수 제한이 적용되지 않습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDBattleEnd,new Desc("전장이 곧 종료됩니다. 참여해주셔서 감사합니다!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityHDBattleGetHonorMax,new Desc("이미 오늘 전장을 통해 획득할 수 있는 명예를 모두 획득했습니다!", "", DescType.Tips));

			// ActivityCityMonsterKillMonsterNumber takes three u values, in this order: round,
			// kills and the number in parentheses. With 2, 30 and 50 the text reads 2턴 공격 몬스터 처치:
			// 30(50).
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityCityMonsterKillMonsterNumber,new Desc("{0}턴 공격 몬스터 처치: {1}({2})", "u,u,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityCityMonsterNextFresh,new Desc("다음 턴은 {0} 초 이후 시작됩니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityCityMonsterAlreadyCollect,new Desc("오늘 보물을 획득하여 다른 메이트에게 나누어 주세요!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityCityMonsterCollectLevelLower,new Desc("레벨이 {0} 이하인 유저들은 보물 획득이 되지 않습니다. 어서 레벨업을 하세요!", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActivityCityMonsterFreshBoss,new Desc("최종 보스가 하늘성에 출현했습니다", "", DescType.Tips));

			// CopyMapMaxNum and EnterRiftAlreadyMaxTimes are single entries between groups. The
			// trailing tabs after the CopyMapMaxNum call are outside the string, so they do not
			// reach the stored text.
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapMaxNum,new Desc("던전 정원이 초과되었습니다.", "", DescType.Tips));		
			
			errorDescErrorCode_KOR.Add(ErrorCode.EnterRiftAlreadyMaxTimes,new Desc("오늘 시공의 균열 최대 입장 횟수를 초과했습니다.", "", DescType.Tips));

			// The GoonCopyMap and CancelHDBattleApply entries report leader-only resets and
			// battleground sign-up cancellation. They are fixed texts with paired failure and
			// success codes.
			errorDescErrorCode_KOR.Add(ErrorCode.GoonCopyMap_MustBeLeader,new Desc("파티장만 연속 리셋을 선택할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GoonCopyMap_Failed,new Desc("연속 리셋 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CancelHDBattleApply_Failed,new Desc("전장 참가 신청 이탈 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CancelHDBattleApply_Success,new Desc("전장 참가 신청 이탈 성공", "", DescType.Tips));

			// The King entries cover a missing king, event state, map capacity and flower giving.
			// KingGiveFlowerSucc and KingGiveFlowerDeny4self come a few lines later, after the
			// ActExchange block.
			errorDescErrorCode_KOR.Add(ErrorCode.KingBattleNoKing,new Desc("현재 왕자가 없습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.KingBattleNotStart,new Desc("이벤트는 종료되었습니다! 다음을 기약해주세요!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.KingBattleNotHaveQuota,new Desc("맵 정원이 가득 찼습니다. 잠시 후 다시 시도해 주세요!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.KingGiveFlowerDeny,new Desc("오늘은 이미 왕자를 경배했으니 내일 다시 오세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.KingGiveFlowerFail,new Desc("왕자에게 좋아요 실패, 잠시 후 다시 시도해 주세요.", "", DescType.Tips));
			
			// The ActExchange entries report exchange counts, event timing, a bad exchange number
			// and missing items. None shows the limits involved.
			errorDescErrorCode_KOR.Add(ErrorCode.ActExchange_OutOfCount,new Desc("이미 교환 횟수를 전부 사용하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActExchange_OutOfTime,new Desc("이벤트 기간이 아닙니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActExchange_No_Cfg,new Desc("교환번호 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActExchange_ItemNotEnough,new Desc("필요 아이템이 부족합니다.", "", DescType.Tips));
			
			errorDescErrorCode_KOR.Add(ErrorCode.KingGiveFlowerSucc,new Desc("이미 신에게 경배하고 신의 축복을 획득했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.KingGiveFlowerDeny4self,new Desc("왕자는 자신을 경배할 수 없습니다", "", DescType.Tips));

			// CopyMap_OnePlayer_LeaveTeam through CopyMap_BigGodWeaponCantSweep_Pass cover solo
			// entry, reward caps, rescue requests, field boss limits and sweep rules.
			// WildBoss_OutOfNumberLimit is placed among them.
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMap_OnePlayer_LeaveTeam,new Desc("파티 탈퇴 후 개인 던전에 도전하세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapEffectiveCountLimit,new Desc("오늘의 던전 보상 획득 횟수를 전부 사용하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapSOS_NotLeader,new Desc("파티장만 해당 작업을 할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapSOS_NumberLimit,new Desc("오늘의 도움 요청 횟수를 전부 사용하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapSOS_OnlyCopyMap,new Desc("던전에서만 해당 작업을 할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WildBoss_OutOfNumberLimit,new Desc("오늘의 필드 보스 보상을 모두 획득하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapSOS_AgreeSOSReward,new Desc("보상을 받았습니다! 축하합니다!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMapSOS_CompleteReward,new Desc("추가 보상을 받았습니다! 축하합니다!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMap_BigGodWeapon_NeedItem,new Desc("던전에 필요한 아이템이 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CopyMap_BigGodWeaponCantSweep_Pass,new Desc("던전 소탕 클리어 전", "", DescType.Tips));
			// The TaskFailed entries give a reason for each kind of refused quest action.
			// SettingSaveOk and SettingSaveError sit in the middle of them but are separate keys
			// with no link to tasks.
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_IsMax,new Desc("수락가능한 퀘스트 수를 초과했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_IsNotExit,new Desc("퀘스트가 존재하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_IsExit,new Desc("퀘스트를 이미 수락했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_Level,new Desc("아직 퀘스트 필요 레벨에 도달하지 못했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_Job,new Desc("직업이 적합하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_Completed,new Desc("이미 완성했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_NotAccept,new Desc("해당 퀘스트를 수락한 적이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_NotCondition,new Desc("완성 조건에 도달하지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_AcceptFail,new Desc("퀘스트 수락 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_UpdateFail,new Desc("퀘스트 새로고침 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_SubmitFail,new Desc("퀘스트 완료 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SettingSaveOk,new Desc("저장 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SettingSaveError,new Desc("저장 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_LoopTaskFail,new Desc("일일 퀘스트 수락 횟수 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TaskFailed_CantAcceptNow,new Desc("현재 시간에는 해당 퀘스트를 수락할 수 없습니다.", "", DescType.Tips));
			
			// The ActiveCode entries report coupon results: success, rate limiting, used codes,
			// batch limits, expiry, server mismatch, exceptions and unknown codes. All are fixed
			// texts.
			errorDescErrorCode_KOR.Add(ErrorCode.ActiveCode_Succ,new Desc("쿠폰 입력 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActiveCode_Fail_TooFast,new Desc("쿠폰 입력 속도가 빠릅니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActiveCode_Fail_Used,new Desc("이미 사용된 쿠폰입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActiveCode_Fail_BatchUsed,new Desc("다른 쿠폰을 이미 사용하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActiveCode_Fail_TimeOut,new Desc("쿠폰 기간이 만료되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActiveCode_Fail_ServerID,new Desc("본 서버에서 해당 쿠폰을 사용할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActiveCode_Fail_Exception,new Desc("쿠폰 입력 시 오류가 생겼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ActiveCode_Fail_NotExist,new Desc("존재하지 않는 쿠폰 번호입니다.", "", DescType.Tips));
			// The Awaken entries cover class mismatch, activation and upgrade materials, gold,
			// wrong materials, the top level and inactive cards. None takes values.
			errorDescErrorCode_KOR.Add(ErrorCode.AwakenCardClass_Error,new Desc("여신 승급 직업이 맞지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AwakenActiveCard_Enough,new Desc("여신 활성화 재료가 부족합니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AwakenUpCard_Enough,new Desc("여신 승급 재료가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AwakenUpCardCoin_Enough,new Desc("여신 승급 골드가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AwakenUpCard_Error,new Desc("여신 승급 재료가 맞지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AwakenUpCard_Max,new Desc("여신 승급이 최고 레벨에 도달했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AwakenCardNotActive,new Desc("여신 각성이 활성화 되지 않았습니다.", "", DescType.Tips));
			
			// SignIn_Succ, SignIn_Have_Signed and SignIn_Can_Not_Signed cover the daily sign-in
			// outcomes. The MiscSys entries further down handle make-up and cumulative sign-in
			// under separate keys.
			errorDescErrorCode_KOR.Add(ErrorCode.SignIn_Succ,new Desc("출석 체크 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SignIn_Have_Signed,new Desc("이미 출석 체크 했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SignIn_Can_Not_Signed,new Desc("아직 출석할 수 없습니다.", "", DescType.Tips));
			
			// The BindPhone entries report binding failures, numbers already bound, mismatches,
			// existing bindings, claimed rewards, missing bindings and success. Each is a fixed
			// text.
			errorDescErrorCode_KOR.Add(ErrorCode.BindPhone_Funcell_Error,new Desc("플랫폼 연동 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BindPhone_Failed,new Desc("연동 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BindPhone_Number_Has_Bind,new Desc("해당 번호는 이미 다른 계정에 연동되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BindPhone_Number_Is_Different,new Desc("입력한 번호와 계정 연동 번호가 일치하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BindPhone_Role_Has_Bind,new Desc("해당 캐릭터에 이미 연동된 번호가 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BindPhone_Has_Get_Award,new Desc("이미 보상을 수락했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BindPhone_Not_Bind,new Desc("계정에 연동된 번호가 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BindPhone_Bind_Success,new Desc("연동 성공", "", DescType.Tips));
			
			// The MallBuy entries report purchase results and shortfalls per currency. The range
			// 1-999 in MallBuy_Error_Num is plain text with no placeholder, so its second argument
			// stays empty.
			errorDescErrorCode_KOR.Add(ErrorCode.MallBuy_Succ,new Desc("구매 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MallBuy_Bag_Full,new Desc("가방이 가득 찼습니다. 가방을 정리해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MallBuy_Diamond_Not_Enough,new Desc("다이아 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MallBuy_Integral_Not_Enough,new Desc("포인트 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MallBuy_Item_Not_Enough,new Desc("아이템 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MallBuy_Delay,new Desc("판매 종료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MallBuy_Error_Num,new Desc("구매 성공,구매 범위: 1-999", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MallBuy_failed,new Desc("구매 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MallBuy_BindDiamond_Not_Enough,new Desc("귀속 다이아 부족", "", DescType.Tips));
			
			// MysteriousShop_BuySuccess takes one s for the item name; with X it reads X 구매 성공.
			// The other shop entries are fixed texts.
			errorDescErrorCode_KOR.Add(ErrorCode.MysteriousShop_ItemOutOfDate,new Desc("현재 상품 리스트 기한이 만료되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MysteriousShop_BuySuccess,new Desc("{0} 구매 성공", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MysteriousShop_BuyFailed,new Desc("구매 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MysteriousShop_NoMore,new Desc("이미 판매되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MysteriousShop_FreshSuccess,new Desc("신비 상점이 갱신되었습니다.", "", DescType.Tips));
			
			// The BattleLearn entries cover duel requests and their refusals. BattleLearnFailure,
			// BattleLearnWin and BattleLearnDraw switch to DescType.Chat and take s,s, with the
			// challenger in {0} and the opponent in {1}.
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorLv,new Desc("유저 레벨 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorCd,new Desc("쿨타임", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorDead,new Desc("결투 중 유저가 사망했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorExist,new Desc("결투할 유저가 존재하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorMap,new Desc("이 맵에서는 결투를 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorMapDiff,new Desc("결투 대상과 맵 위치가 같지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorEnterBitMap,new Desc("결투 일루젼 입장 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorRefuse,new Desc("결투를 거절하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorSelfStatus,new Desc("현재 결투 중입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorTargetStatus,new Desc("상대방이 이미 결투 중입니다.", "", DescType.Tips));
			// With A and B the duel result lines read A 유저가 B 유저에게 도전하여 and then the outcome.
			// Swapping the arguments swaps who is named as challenger, because both letters are s.
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnFailure,new Desc(" {0} 유저가 {1} 유저에게 도전하여 패배했습니다.", "s,s", DescType.Chat));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnWin,new Desc(" {0} 유저가 {1} 유저에게 도전하여 승리했습니다.", "s,s", DescType.Chat));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnDraw,new Desc(" {0} 유저가 {1} 유저에게 도전하였으나 승부를 내지 못했습니다.", "s,s", DescType.Chat));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnSendOut,new Desc("요청 발송 완료,상대의 확인을 기다리세요.", "", DescType.Tips));
			
			// BattleLearnErrorTargetInBlack and BattleLearnErrorSelfInBlack split the blacklist
			// case by side. BattleLearnKillValue takes one u for the kill value added.
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorTargetInBlack,new Desc("상대가 블랙리스트에 추가됩니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnErrorSelfInBlack,new Desc("상대의 블랙리스트에 추가됩니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnKillValue,new Desc("{0} 살생치가 추가됩니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.BattleLearnKillBuff,new Desc("살생치가 너무 높으면 디버프가 추가되니 조심하세요!", "", DescType.Tips));
			// The Treasure entries report distance from the dig spot, a wrong item and a
			// successful dig. The space after the comma in these calls is only formatting and does
			// not change what is stored.
			errorDescErrorCode_KOR.Add(ErrorCode.Treasure_Not_Right_Pos, new Desc("보물 위치에서 너무 멉니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Treasure_Not_Treasure_Map, new Desc("해당 아이템은 보물지도가 아닙니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Treasure_Dig_Success,new Desc("도굴 성공", "", DescType.Tips));
			
			// The LuckyCoin entries report gift and draw outcomes. LuckyCoin_Is_In_Your_BL and
			// LuckyCoin_Your_In_BL split the blacklist by side, and LuckyCoin_You_Are_In_BL
			// repeats the second text. The coin count in LuckyCoin_Give_Success is written into
			// the text.
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Not_Your_Friend,new Desc("선물 발송 실패,친구가 아닙니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Is_In_Your_BL,new Desc("선물 발송 실패,블랙리스트에 추가된 유저입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Your_In_BL,new Desc("선물 발송 실패,상대의 블랙리스트에 추가되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Already_Give,new Desc("발송 실패. 오늘 이미 발송한 친구입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Friend_OffLine,new Desc("선물 실패,친구가 로그오프 상태이거나 서버 대전 내에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Friend_Coin_Full,new Desc("선물 발송 실패,친구가 오늘 행운코인을 더 받을 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Give_Success,new Desc("선물 발송 성공,친구에게 행운 코인 1개를 선물했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Is_Use_Up,new Desc("추첨 실패,행운 코인을 모두 사용했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_You_Are_In_BL,new Desc("선물 발송 실패,상대의 블랙리스트에 추가되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_You_Are_Not_Friend,new Desc("선물 발송 실패,아직 친구 관계가 아닙니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Not_Lucky,new Desc("당첨되지 않았습니다. 참여해주셔서 감사합니다!", "", DescType.Tips));
			// LuckyCoin_You_Gain_Coin takes one s inside literal angle brackets, so with A the
			// text shows <A>. LuckyCoin_NotOpen, a few lines down, writes its level gate into the
			// text.
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_You_Gain_Coin,new Desc("랄랄라~ <{0}>님이 행운코인을 선물하였습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Lucky,new Desc("당첨을 축하합니다!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_Award_Gain_Already,new Desc("보상을 이미 받았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_NotOpen,new Desc("선물 보내기에 실패했습니다. 20레벨 미만입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_FriendNotOpen,new Desc("선물 발송 실패,친구의 레벨이 낮습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LuckyCoin_OneKeyGiveLuckySuccess,new Desc("접속 중인 모든 친구에게 선물을 보냈습니다!", "", DescType.Tips));
			
			// The Personality entries cover tags, impressions, praise, friend checks and reports.
			// Only Personality_Gain_New_Impression takes a value, one s inside angle brackets.
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_MaxTags,new Desc("태그 수가 이미 최대치에 달했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_Tag_Empty,new Desc("태그가 비었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_Today_Already_Add_Impress,new Desc("오늘은 이미 이 친구에게 평가를 남겼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_Impress_Full,new Desc("더 이상 친구는 평가를 받을 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_Today_Already_Add_Praise,new Desc("이미 해당 유저에게 칭찬을 했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_Praise_Success,new Desc("칭찬하기 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_AddImpress_Success,new Desc("평가 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_AddExtenInfo_Success,new Desc("기본 정보 추가 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_You_Are_Not_His_Friend,new Desc("아직 친구 관계가 아닙니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_Gain_New_Impression,new Desc("<{0}>유저가 평가를 남겼습니다. 확인해 보세요!", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_Not_Friend,new Desc("친구로 추가하지 않았습니다.", "", DescType.Tips));
			
			// Personality_Report_Success, Personality_Today_Already_Reported and
			// Personality_Impression_Empty finish the group. The once-a-day rule is stated in
			// words, not as a value.
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_Report_Success,new Desc("신고 성공!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_Today_Already_Reported,new Desc("하루에 한 번만 같은 유저를 신고할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Personality_Impression_Empty,new Desc("평가는 비워둘 수 없습니다.", "", DescType.Tips));
			
			// The GuildCopy entries report open and close notices, activation and entry failures,
			// leader rules, cooldown and repeat activation. All are Tips with fixed text.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCopy_Open,new Desc("길드 던전이 오픈되었습니다!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCopy_Close,new Desc("길드 던전이 종료되었습니다!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCopy_Not_Open,new Desc("길드 던전이 오픈되지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCopy_Active_Failed,new Desc("길드 던전 활성화 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCopy_Enter_Failed,new Desc("길드 던전 입장 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCopy_GuildLevel_limited,new Desc("길드장만 길드 파티 던전을 오픈할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCopy_CD,new Desc("길드 파티 던전 쿨타임 중", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildCopy_Already_Active,new Desc("길드 던전이 오픈된 상태에서 다시 오픈 할 수 없습니다.", "", DescType.Tips));
			
			// The Recharge entries carry order numbers as s values. RechargeCheckCode and
			// RechargeDealCode put the reason inside literal 【】 brackets as {0} and the order
			// number as {1}. With R and N the first fills to 실패【R】,주문번호 N.
			errorDescErrorCode_KOR.Add(ErrorCode.RechargeCheckFailCode,new Desc("충전 인증 실행 실패,주문번호 {0}", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RechargeCheckCode,new Desc("충전 상태 인증: 실패【{0}】,주문번호 {1}", "s,s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.RechargeDealCode,new Desc("충전 처리: 실패【{0}】,주문번호 {1}", "s,s", DescType.Tips));

			// The Achieve, Vip and GetRankReward entries report missing or unmet achievements,
			// rank level gates, repeat claims and ranking reward outcomes. None takes a value.
			errorDescErrorCode_KOR.Add(ErrorCode.AchieveErrorNotExist,new Desc("업적이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AchieveErrorNotComplete,new Desc("조건을 만족하지 않아 업적 보상을 획득할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.VipLevelLimit,new Desc("직위 레벨 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.VipRewardHaveGet,new Desc("해당 혜택을 이미 수락했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GetRankRewardFailedNotItem,new Desc("수령 실패,수락할 보상이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GetRankRewardFailed,new Desc("수령 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GetRankRewardFailedCDTime,new Desc("수령 쿨타임,잠시 후 다시 시도해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GetRankRewardSuccess,new Desc("보상 수락 성공", "", DescType.Tips));

			// The Companion entries cover creating, leaving, kicking and disbanding, and
			// invitations. InviteFriendFailed, TargetInKaoLuJoinYouCompanion, TargetAgreeYouInvite
			// and TargetRefuseYouInvite each take one s for the other player's name.
			errorDescErrorCode_KOR.Add(ErrorCode.CreateCompanionSuccess,new Desc("소울 메이트 생성 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CreateCompanionFailed,new Desc("소울 메이트 생성 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.KickCompanionMemberFailed,new Desc("조원 내쫓기 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ExitCompanionUnKnowError,new Desc("소울 메이트 탈퇴 시 알 수 없는 오류", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ExitCompanionSuccess,new Desc("소울 메이트 탈퇴 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ExitCompanionFailed,new Desc("소울 메이트 탈퇴 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ExitAllCompanionSuccess,new Desc("소울 메이트 해산 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.ExitAllCompanionFailed,new Desc("소울 메이트 해산 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.InviteFriendFailed,new Desc("{0} 님은 이미 소울메이트가 있습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TargetInKaoLuJoinYouCompanion,new Desc("{0} 님에게 소울메이트 초대를 보냈습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TargetAgreeYouInvite,new Desc("{0} 님은 소울메이트 초대를 수락했습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TargetRefuseYouInvite,new Desc("{0} 님은 소울메이트 초대를 거절했습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.JoinCompanionSuccess,new Desc("가입 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.JoinCompanionFailed,new Desc("가입 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.JSCompanionTips,new Desc("소울메이트가 해산되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.YouBeExitCompanion,new Desc("메이트원을 강퇴했습니다.", "", DescType.Tips));
			// The CompanionCopyMap entries report who may enter the companion copy map and under
			// what team makeup. All are fixed texts.
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionCopyMapNotMember,new Desc("소울 메이트 파티원이 아니라서 입장에 실패했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionCopyMapNotMemberNumber,new Desc("메이트 파티원이 소울 메이트 던전 입장 조건을 만족하지 못합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionCopyMapNotMemberOne,new Desc("현재 파티원이 소울 메이트 파티원이 아닙니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionCopyMapNotLeader,new Desc("현재 파티장이 소울 메이트 파티장이 아닙니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionCopyMapInTeam,new Desc("소울 메이트 가입 후 소울 메이트 던전에 입장할 수 있습니다.", "", DescType.Tips));
			
			// CompanionInivteFriendOffline through CompanionCantCommingFromNotNormalMap cover
			// invitation and transfer rules. InviteFriendEnterCompanionFailedLvl takes s,u, and
			// with A and 30 names A and the 30 level bar.
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionInivteFriendOffline,new Desc("상대 친구가 현재 로그오프 상태이거나 서버 대전 내에 있어 초대에 실패했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionInivteFriendInBlack,new Desc("블랙리스트 유저는 초대할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionInivteFriendSelfState,new Desc("소울 메이트를 생성하지 않아 초대할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Target_JoinCompanionFailed,new Desc("{0} 유저가 소울 메이트 가입에 실패했습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.InviteFriendEnterCompanionFailedLvl,new Desc("{0} 유저의 레벨이 {1}레벨보다 낮아 가입에 실패했습니다.", "s,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionToFriend,new Desc("전송 실패,소울메이트가 현재 로그오프 상태이거나 서버 대전 내에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionIscomming,new Desc("{0} 님이 요청을 수락하여 이 곳으로 오고 있습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionIsNotcomming,new Desc("현재 {0} 님이 바빠, 올 수 없습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionInvited,new Desc("접속한 소울메이트에게 지원 요청을 발송했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionCantInviteNotNormalMap,new Desc("특수 맵은 워프 기능을 사용할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionCantTransferToNotNormalMap,new Desc("목적지가 특수 맵이므로 진입할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionCantTransferFromNotNormalMap,new Desc("일반 맵에 있지 않아 워프 기능을 사용할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CompanionCantCommingFromNotNormalMap,new Desc("{0} 유저가 일반 맵에 있지 않아 올 수 없습니다.", "s", DescType.Tips));
			
			// The KillMode entries refuse combat mode changes on peaceful maps, event maps and
			// under night protection. Each is a fixed Tips text.
			errorDescErrorCode_KOR.Add(ErrorCode.KillModePeaceMap,new Desc("평화 맵에서는 전투 모드를 변경할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.KillModeActivityMap,new Desc("이벤트 맵에서는 전투 모드를 변경할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.KillModeNightProtect,new Desc("야간 보호 모드에서는 전투 모드를 변경할 수 없습니다.", "", DescType.Tips));
			
			
			// The Talent entries report the top level, missing experience, the need to reach the
			// top level first, and upgrade outcomes. None takes values.
			errorDescErrorCode_KOR.Add(ErrorCode.TalentLevelMax,new Desc("특성이 최고 레벨입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TalentNeedExpNotEnough,new Desc("특성 레벨업 경험치 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TalentLevelIsNotMax,new Desc("최고 레벨 달성 후에 특성 전투 상태를 강화할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TalentLevelUpSuccess,new Desc("특성 레벨업 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.TalentLevelUpFailed,new Desc("특성 레벨업 실패", "", DescType.Tips));

			// WarriorTrialBagIsAmostFull and WarriorTrialBagIsAmostFullGeneral write the slot
			// count into their text. Only the second mentions both the equipment and item bags.
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialBagIsAmostFull,new Desc("가방 슬롯이 5개 미만입니다. 가방을 다시 정리해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialCanOnlySweepPass,new Desc("이미 소탕 가능한 최고 스테이지를 소탕했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialSuccess,new Desc("도전 성공,계속 분발해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialPlayerDead,new Desc("도전 실패,실력을 좀 더 키우세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialTimeOut,new Desc("시간 종료,도전 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialMaxMission,new Desc("이미 최고 수준입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialSweepSuccess,new Desc("소탕 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialSweepFailed,new Desc("소탕 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialFailed,new Desc("도전 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialLevelLimited,new Desc("레벨 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.WarriorTrialBagIsAmostFullGeneral,new Desc("장비와 아이템 가방 슬롯이 5개 미만입니다. 가방을 다시 정리해 주세요.", "", DescType.Tips));

			// The Ladder1v1 entries cover challenges and worship. Ladder1v1_WorShipSuccess takes
			// s,u, so with A and 10 it names A and 10 merit. Ladder1v1_Prepare_StartTime takes one
			// u for seconds.
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_CanntChallengeMonster,new Desc("랭킹 보스에게는 반격할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_ChallengeSuccess,new Desc("{0}에게 도전 신청 성공,경기장이 정해질 때까지 기다려 주세요!", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_YourAlreadyChall,new Desc("다른 유저가 도전 했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_TargetAlreadyChall,new Desc("도전 실패,상대가 대결 중입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_NoChallengeTimes,new Desc("오늘 도전 횟수를 모두 사용했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_NoWorShipTimes,new Desc("오늘의 경배 횟수를 모두 사용했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_WorShipSuccess,new Desc("{0} 경배에 성공했습니다,획득 공훈: {1}", "s,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_WorShipFailed,new Desc("{0} 경배에 실패했습니다", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_Prepare_StartTime,new Desc("{0} 초 후에 전투 시작", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_WorShip_To_You,new Desc("{0} 님이 아레나에서 당신에게 경배했습니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Ladder1v1_WorShipFailed_Self,new Desc("자신을 경배할 수 없습니다.", "", DescType.Tips));
			
			// The GodWeapon entries report unlock and level-up outcomes for the weapon and its
			// skill, cost shortfalls, the locked state and caps. All are fixed texts.
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_Unlock_Success,new Desc("성물 오픈 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_Unlock_failed,new Desc("성물 오픈 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_Unlock_Not_Enough_Item,new Desc("성물 오픈 재료 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_Already_Unlock,new Desc("성물 오픈", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_LevelUp_Success,new Desc("성물 승급 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_LevelUp_Failed,new Desc("성물 승급 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_LevelUp_Not_Enough_Cost,new Desc("성물 승급 골드 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_Is_Lock,new Desc("성물 오픈되지 않음", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_Skill_LevelUp_Success,new Desc("성물 스킬 승급 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_Skill_LevelUp_Failed,new Desc("성물 스킬 승급 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_Skill_LevelUp_Not_Enough_Cost,new Desc("성물 스킬 승급 골드 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_Weapon_Level_Max,new Desc("성물이 최고 레벨입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GodWeapon_Skill_Level_Max,new Desc("성물 스킬이 최고 레벨입니다.", "", DescType.Tips));
			
			// The Escort entries cover team requirements, passes, daily counts, duplicate entry,
			// capacity, map allocation, event state and rob passes. Escort_EnterLevelLimit takes
			// one u for the level gap.
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_EnterNeedTeam,new Desc("다인 호송은 파티 후 참여할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_NoEnoughItem,new Desc("호송증이 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_NoEnoughDaily,new Desc("오늘 호송 횟수를 전부 사용했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_Already_Solo_Escort,new Desc("1인 호송에 이미 참여했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_Already_Team_Escort,new Desc("다인 호송에 이미 참여했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_UnKnow_Error,new Desc("호송 참가 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_HaveMorePlayer_Team,new Desc("호송 정원이 가득 찼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_Wait_alloc_escortmap,new Desc("잠시 후 맵에 진입합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_activity_nostart,new Desc("호송 이벤트 미오픈", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_apply_Wait_alloc_escortmap,new Desc("신청 완료,잠시 후 맵에 진입합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_request_rob_failed,new Desc("호송 퀘스트는 이미 종료되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_HaveMorePlayer_Rob,new Desc("약탈 정원이 가득 찼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_NoEnoughRobItem,new Desc("약탈증 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_TeamLeaderOpenTeamEscort,new Desc("파티장이 다인 호송을 오픈하기를 기다려 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_EnterLevelLimit,new Desc("레벨이 {0}만큼 부족하여 진입에 실패했습니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Escort_NoEnoughRobItemWaitLeaveMap,new Desc("약탈증이 부족하여 부활 후 자동으로 호송 맵에서 나가게 됩니다.", "", DescType.Tips));
			// The PvePet entries report expedition pets, currency, opening, team setup, stamina,
			// purchases, sweeps and star counts. The star count in PvePet_Not_Sweep_Score is part
			// of the text, not a value.
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Exist,new Desc("원정 탈것이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Enough_Diamond, new Desc("다이아가 부족하여 원정쿠폰을 살 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Open, new Desc("원정 던전 미오픈", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Battle, new Desc("원정 던전 출전 탈것을 설정하지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Phys, new Desc("원정 던전 체력 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Repeat, new Desc("원정 던전 출전 탈것 중복 설정", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_BattleMonster, new Desc("원정 던전 출전 몬스터 설정 안 함", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Purc_Num, new Desc("원정 던전의 원정 스크롤 구매 횟수 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Purc_Diamond, new Desc("원정 던전의 원정 스크롤 구매 다이아 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Sweep_Pass, new Desc("원정 던전 소탕 스테이지를 완료 하지 못했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Sweep_Score, new Desc("원정 던전 소탕 스테이지 3성을 완료 하지 못했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Sweep_Num, new Desc("원정 던전 소탕 횟수 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Not_Star, new Desc("원정 던전 보상 수령 별 갯수 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvePet_Purc_Succ, new Desc("원정 포인트 구매 성공", "", DescType.Tips));
			
			// Goblin_LeftNum takes one u for goblins remaining. With 4 the text begins 현재 고블린이 4마리
			// 남았으니. Goblin_AllDead and Goblin_BossDead are fixed notices.
			errorDescErrorCode_KOR.Add(ErrorCode.Goblin_LeftNum,new Desc("현재 고블린이 {0}마리 남았으니,어서 그들을 처치하세요!", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Goblin_AllDead,new Desc("고블린을 전부 처치했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Goblin_BossDead,new Desc("고블린 보스를 처치했습니다.", "", DescType.Tips));

			// The Lottery entries report card material shortfalls, empty draws and gains.
			// LotterySuccessGetItem takes one s, and LotteryGetGold and LotteryGetDiamond each
			// take one u for the amount.
			errorDescErrorCode_KOR.Add(ErrorCode.LotteryStarCardCondition, new Desc("핵심 카드를 점 칠 재료가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LotterySuccessButNoItem, new Desc("안타깝게도 아무것도 획득하지 못하였습니다!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LotterySuccessGetItem, new Desc("점성술 성공, {0} 획득", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LotteryGetGold, new Desc("{0} 개 귀속 골드 획득", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LotteryGetDiamond, new Desc("{0} 개 귀속 다이아 획득", "u", DescType.Tips));
			
			// The Darkness entries cover entry cooldowns, queues, floors, bosses, camps and daily
			// caps. System_Error_Unknow sits among them with a generic system error text, keyed on
			// its own.
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_EnterCDTime,new Desc("암흑의 땅 진입 쿨다운입니다. 잠시 후 다시 시도하세요", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_WaitAllocInQuenen,new Desc("현재 대기열에서 대기중입니다. 잠시만 기다려주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_JoinSuccess,new Desc("{0}층 진입 대기 중. 잠시만 기다려주세요!", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_MaxFloor,new Desc("이미 암흑의 땅 마지막 층에 있습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_TargetMapError,new Desc("현재 {0}층만 진입할 수 있습니다", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_BOSSNotDead,new Desc("이 층의 보스 처치 후 다음 층으로 이동해주세요!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.System_Error_Unknow,new Desc("시스템 오류", "", DescType.Tips));
			// Darkness_ActivityNoStart writes its opening days into the text, so the wording does
			// not change with any schedule setting.
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_ActivityNoStart,new Desc("세력 이벤트는 화,목,토에 오픈됩니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_PlayerLevel_Low,new Desc("레벨이 {0}만큼 부족하여 어둠의 땅에 진입할 수 없습니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_AddPebble_AddMax,new Desc("오늘 암흑 코인을 모두 획득해 더이상 획득할 수 없습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_NextPlayerMore_Wait,new Desc("다 지역의 인원수가 가득 찾습니다. 잠시만 기다려주세요!", "", DescType.Tips));
			// Darkness_Quenen_Sort_MC takes u,u: {0} is the floor and {1} the queue position. With
			// 3 and 12 the text reads 3층 맵에 진입하는 12번째 입니다.
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_Quenen_Sort_MC,new Desc("{0}층 맵에 진입하는 {1}번째 입니다.", "u,u", DescType.Tips));

			// The Darkness entries after the blank line cover item use, current floor, boss
			// blocks, camp choice and daily elite kills. Darkness_JoinCamp takes one s for the
			// camp name.
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_Not_UseItem,new Desc("해당 아이템은 암흑의 땅에서만 사용 가능합니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_Already_In_Floor,new Desc("{0}층에 위치하고 있습니다", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_Transform_Failed_BOSS,new Desc("{0}층의 보스가 이동을 방해해 워프에 실패했습니다", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_Need_Kill_BOSS,new Desc("해당 층의 보스를 처치한 뒤 이동할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_SelectCamp,new Desc("세력을 먼저 선택해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_SelectCampED,new Desc("이미 세력을 선택했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_JoinCamp,new Desc("{0} 가입 성공", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_KillMonsterMax,new Desc("오늘 정예 몬스터 처치 수가 최대에 도달하여 암흑 코인을 획득할 수 없습니다.", "", DescType.Tips));
			// Darkness_KillMonsterNow takes u,u: kills today and the maximum, in that order.
			// Darkness_PointReward also takes u,u, with the base reward in {0} and the bonus in
			// parentheses as {1}.
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_KillMonsterNow,new Desc("오늘 {0}마리의 정예 몬스터를 처치하였습니다. 최대 {1}마리를 처치할 수 있습니다.", "u,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_CurMapMonsterNumber,new Desc("현재 맵에 {0}마리의 정예 몬스터가 남아있습니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_PointReward,new Desc("포인트 기초 보상 {0}(추가{1})", "u,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Darkness_Not_UseItem_SameFloor,new Desc("같은 층에 진입하는 전송 스크롤을 중복 사용할 수 없습니다.", "", DescType.Tips));

			// The LotteryGold and LotteryDiamond entries mirror each other with limit,
			// free-cooldown and free-count texts. Neither set shows the counts or time involved.
			errorDescErrorCode_KOR.Add(ErrorCode.LotteryGoldLimitCount,new Desc("오늘의 일반 점성술 최대 횟수", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LotteryGoldFreeRstTime,new Desc("일반 점성술 쿨타임 중", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LotteryGoldFreeLimitCount,new Desc("오늘의 일반 점성술 무료 횟수를 전부 사용했습니다.", "", DescType.Tips));
			
			errorDescErrorCode_KOR.Add(ErrorCode.LotteryDiamondLimitCount,new Desc("오늘의 운명의 점성술 최대 횟수", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LotteryDiamondFreeRstTime,new Desc("무료 운명의 점성술 쿨타임 중", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.LotteryDiamondFreeLimitCount,new Desc("오늘의 운명의 점성술 무료 횟수를 전부 사용했습니다.", "", DescType.Tips));

			// The PvpPet entries report rob-pass caps and purchases, pet choices, ownership
			// changes, occupation and protection. PvpPet_Have_Proc_Time takes one u for seconds.
			// The daily hours in PvpPet_Have_No_Open are written into the text.
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Reel_Max,new Desc("약탈증이 최대치가 되어 더이상 구매할 수 없습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Not_Enough_Diamond,new Desc("다이아 부족,약탈증을 구매할 수 없습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Not_Enough_Coin,new Desc("골드 부족,약탈증을 구매할 수 없습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Purc_Reel_Succ,new Desc("약탈 구매 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_No_Battle_Pet,new Desc("출전시킬 탈것을 선택하세요", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_No_Reel,new Desc("약탈증 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Have_City_Occupy,new Desc("영지 주인이 변경되었습니다. 오른쪽 상단의 초기화를 사용해주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Have_Repeat,new Desc("탈것 중복 출전", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Have_Exist,new Desc("탈것이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Have_Occupy,new Desc("탈것이 다른 주둔지를 점령했습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Have_Not_City,new Desc("주둔지 존재하지 않습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Have_Proc_Time,new Desc("주둔지 보호 상태에 있어 {0}초 후 다시 약탈할 수 있습니다", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Have_No_Open,new Desc("매일 10:00-22:00 오픈", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PvpPet_Have_MySelf,new Desc("이미 해당 영토를 점령했습니다.", "", DescType.Tips));

			// The GuildWar entries cover auction rights, bids, battle lists, cannons, guild skills
			// and guild buffs. GuildWar_CHUJIASuccess and GuildWar_JingJiaFailed each take one u
			// for an amount, and the cannon entries take one s for a name.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_OnlyVicLeader,new Desc("부길드장 이상만 경매에 참여할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_YourGuildNotIn,new Desc("경매 리스트에 소속 길드가 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_CHUJIASuccess,new Desc("가격 제출 성공,현재 제출 가격은 {0}입니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_CHUJIAFailed,new Desc("자금 부족,가격 제출에 실패했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildOneZG,new Desc("1개의 길드 쟁탈 자격에만 가격을 제출할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_JingJiaFailed,new Desc("현재 제출 가격은 {0} 길드 자금을 필요로 합니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_JingJiaSuccess,new Desc("경매 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_JingJiaSuccessQD,new Desc("경매 성공, {0} 길드의 자리 대체 성공", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_JingJiaKengMore,new Desc("경매 리스트가 이미 가득 찼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_OnlyGuildJoin,new Desc("길드만 쟁탈에 참여할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_NotInTime,new Desc("경매 시간이 아닙니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_OnlyGuildAdminJoin,new Desc("길드 정예 이상의 길드원만 쟁탈전에 참여할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_NotStartBattle,new Desc("길드가 대전 리스트에 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_CannonInCD,new Desc("{0} 가 쿨타임 중입니다.", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_UseCannonSuccess,new Desc("{0} 사용 성공!", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildLeaderResearchSkill,new Desc("부길드장 이상만 스킬을 연구할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildSearchFailed,new Desc("길드 스킬 연구 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildLevelNot,new Desc("길드 레벨 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildResNot,new Desc("길드 자금 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildSearchSuccess,new Desc("길드 스킬 연구 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildSkillStudySuccess,new Desc("길드 스킬 학습 성공,저레벨의 길드 스킬과 교체합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildSkillStudyFailed,new Desc("길드 스킬 학습 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_PrestigeNotEnough,new Desc("명성치 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_SelfGuildResEnough,new Desc("길드 공헌 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildSkillNotYanJiu,new Desc("해당 등급의 스킬을 아직 배우지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_BuyGuildBuffFailed,new Desc("길드 혜택 구매 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_BuyGuildBuffSuccess,new Desc("길드 혜택 구매 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GetGuildBuffFailed,new Desc("길드 혜택 수락 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GetGuildBuffSuccess,new Desc("길드 혜택 수락 성공", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildBuffAlreadyBuy,new Desc("해당 혜택을 이미 다른 유저가 구매했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_GuildBuffNotBuy,new Desc("해당 혜택을 오늘 아무도 구매하지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildWar_AlreadyGetGuildBuff,new Desc("오늘 이미 해당 혜택을 수락했습니다.", "", DescType.Tips));
			
			// GuildHome_PlayerMoreEnterFailed is Tips, while GuildHome_PlayerEnter uses
			// DescType.Chat and one s inside angle brackets for the host guild's name.
			errorDescErrorCode_KOR.Add(ErrorCode.GuildHome_PlayerMoreEnterFailed,new Desc("타겟 길드 주둔지가 가득 찼습니다,진입 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuildHome_PlayerEnter,new Desc("당신은 현재 <{0}>의 길드 주둔지에 있습니다.", "s", DescType.Chat));
			
			// The CrosBattle entries report cross-server capacity, event state, entry failure,
			// busy allocation, treasure limits, contribution gained and closure.
			// CrosBattle_AddRecord takes one u.
			errorDescErrorCode_KOR.Add(ErrorCode.CrosBattle_CurMaxMapLine,new Desc("현재 서버대전 인원이 가득 찼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosBattle_AcHasNotOpen,new Desc("이벤트가 오픈되지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosBattle_EnterFailed,new Desc("서버 대전 진입 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosBattle_AllocLineBusy,new Desc("요청이 많습니다. 잠시 후 다시 시도해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosBattle_AlreadyCollect,new Desc("현재 단계에서 이미 보물을 주웠습니다. 다른 동료에게 보물을 양보하세요!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosBattle_AddRecord,new Desc("획득 공헌:{0}", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosBattle_AlreadyClose,new Desc("서버 대전이 닫혔습니다.", "", DescType.Tips));

			// The CrosArena entries cover rooms, readiness, invitations, matching and timeouts.
			// CrosArenaGatherBuff takes one s for the buff name. CrosArenaHasCd is stored with
			// cannon cooldown text, as written.
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaTeamNull,new Desc("현재 소울메이트 구성원이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaNotHeader,new Desc("죄송합니다! 파티장이 아니기 때문에 매칭할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaNotReady,new Desc("파티원이 준비하지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaHourseNull,new Desc("방이 존재하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaPlayerNotOnline,new Desc("유저가 로그아웃 상태입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaPlayerActiveing,new Desc("유저가 이벤트 참여 중 입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaAlreadyStart,new Desc("방이 이미 게임을 진행 중 입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaAlreadyFull,new Desc("방이 이미 가득 찼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaRefuse,new Desc("유저가 참가를 거절했습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaReadyFail,new Desc("유저가 대기실에 진입하지 않았으므로,준비할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaKickFail,new Desc("죄송합니다! 파티장이 아니기 때문에 강퇴할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaMatchMateTimeOut,new Desc("팀원 매칭 시간 초과", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaMatchTeamTimeOut,new Desc("상대 매칭 시간 초과", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaEnterFailed,new Desc("전장 진입 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaAlreadyExist,new Desc("이미 방에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaJoinSucc,new Desc("상대방에 초대를 발송했습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaAlreadyMatch,new Desc("대기실 매칭이 시작되었습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaAlreadyGame,new Desc("유저가 전장 맵에 있습니다", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaMatchIng,new Desc("방이 이미 매칭을 진행 중 입니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaHasNoMatch,new Desc("방이 매칭되지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaHasCd,new Desc("멸신 대포 쿨타임", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaHasFull,new Desc("서버대전의 인원이 너무 많습니다. 잠시 후 다시 시도해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaHasClose,new Desc("결투장이 오픈되지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaLevelNotEnougth,new Desc("초대한 친구의 레벨이 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosArenaGatherBuff,new Desc("멋져요! {0} 버프를 획득했습니다.", "s", DescType.Tips));

			// The MiscSys and PlayerLevelReward entries report sign-in make-up costs, cumulative
			// sign-in rewards, online-time rewards and level rewards. All are fixed texts.
			errorDescErrorCode_KOR.Add(ErrorCode.MiscSysHasNotSign,new Desc("출석 완료", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MiscSysHasNotCoin,new Desc("출석 보충 다이아 부족", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MiscSysHasNotExist,new Desc("누적 출석 보상이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MiscSysHasNotEougth,new Desc("누적 출석 횟수가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MiscSysHasGetReward,new Desc("누적 출석 보상을 이미 받았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MiscSysOnlineHasGetReward,new Desc("접속 유지 보상을 이미 받았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MiscSysOnlineNotEnough,new Desc("시간이 부족하여 받을 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PlayerLevelRewardNotEnoughLevel,new Desc("레벨이 부족하여 레벨 달성 보상을 받을 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.PlayerLevelRewardHadReward,new Desc("이미 해당 보상을 받았습니다.", "", DescType.Tips));

			// The AngelInvestment entries cover event expiry, repeat purchase, missing investment,
			// one claim per day and claims used up. None takes a value.
			errorDescErrorCode_KOR.Add(ErrorCode.AngelInvestmentBuy_OutOfTime,new Desc("천사의 투자 이벤트가 종료되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AngelInvestmentBuy_Exist,new Desc("이미 구매했습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AngelInvestmentGet_NotExist,new Desc("아직 해당 항목에 투자하지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AngelInvestmentGet_NextDay,new Desc("오늘 이미 해당 투자 보상을 수령하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.AngelInvestmentGet_OutOfNumber,new Desc("해당 투자 보상을 모두 수령했습니다.", "", DescType.Tips));

			// SevenDayMission_NotCompletion and SevenDayMission_IsFinish are followed by the Misc
			// draw entries, which report event timing, missing items and failure.
			errorDescErrorCode_KOR.Add(ErrorCode.SevenDayMission_NotCompletion,new Desc("해당 퀘스트를 아직 완료하지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.SevenDayMission_IsFinish,new Desc("해당 퀘스트는 이미 종료되었습니다.", "", DescType.Tips));

			errorDescErrorCode_KOR.Add(ErrorCode.MiscNotInAc,new Desc("이벤트 기간이 아닙니다. 추첨을 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MiscNotInItem,new Desc("아이템이 부족하여, 추첨할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.MiscFailed,new Desc("추첨 실패", "", DescType.Tips));

			// The GuilExpedition queue entries mirror the Darkness queue texts, but
			// GuilExpedition_Quenen_Sort_MC takes s,u. With A and 5 it reads 현재 A의 5위입니다.
			// GuilExpedition_NextPlayerMore_Wait takes one s.
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_Quenen_Sort_MC,new Desc("현재 {0}의 {1}위입니다.", "s,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_WaitAllocInQuenen,new Desc("현재 대기열에서 대기중입니다. 잠시만 기다려주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_JoinSuccess,new Desc("{0}층 진입 대기 중. 잠시만 기다려주세요!", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_NextPlayerMore_Wait,new Desc("{0}의 사람이 가득찼습니다. 잠시만 기다려주세요!", "s", DescType.Tips));

			// The GuilExpedition score and command texts use nested bracket tags of six hex
			// digits, each closed by [-], with an outer tag around the whole line. Placeholders
			// sit inside inner tags. Removing one [-] would leave a tag unclosed, so keep them
			// paired when editing.
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_Kill_Score,new Desc("[ffffff][00ff00]{0}[-]을(를) 처치하여 [00ff00]{1}[-]포인트를 획득합니다.[-]", "s,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_Assist_Kill_Score,new Desc("[ffffff][00ff00]{0}[-] 처치를 어시스트하여 [00ff00]{1}[-]포인트를 획득합니다.[-]", "s,u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_Point_Score,new Desc("[ffffff][00ff00]{0}[-]의 결과로 [00ff00]{1}[-]포인트를 획득합니다.[-]", "s,u", DescType.Tips));
			// GuilExpedition_Score_Rate is one of the few entries typed with the single letter f.
			// Its {0} sits before the Korean word for times, so with 1.5 the inner part reads
			// 1.5배.
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_Score_Rate,new Desc("[ffffff]현재 포인트를 [ff0000]{0}배[-] 추가 획득합니다.[-]", "f", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_FllowMe,new Desc("[ffffff]현재 맵 내의 길드원에게 [00ff00]소집[-]을 요청하였습니다.[-]", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_GotoPoint,new Desc("[ffffff]현재 맵 내의 길드원에게 [00ff00]{0} 위치로 이동[-]하도록 요청하였습니다.[-]", "s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_PlayerOwnPoint,new Desc("[ffffff][00ff00]{0}[-]님이 [00ff00]{1}[-]을(를) 점령하였습니다.[-]", "s,s", DescType.Tips));
			// GuilExpedition_GuildPlayerOwnPoint takes three s values: guild, player and point, in
			// that order. Each is wrapped in its own tag pair, so with G, P and X the three names
			// appear in that sequence.
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_GuildPlayerOwnPoint,new Desc("[ffffff][00ff00]{0}[-]의 [ff0000]{1}[-]님이 [00ff00]{2}[-]을(를) 점령하였습니다.[-]", "s,s,s", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.GuilExpedition_Playergetbuff,new Desc("[ffffff][00ff00]{0}[-]님이 [ff0000]포탄[-]을 획득하여, 죽을 경우 [00ff00]자폭[-]을 하게되니 다들 조심하세요! [-]", "s", DescType.Tips));

			// LotteryForTower_NotEnoughMoney stands alone before the Marriage block and is a fixed
			// Tips text.
			errorDescErrorCode_KOR.Add(ErrorCode.LotteryForTower_NotEnoughMoney,new Desc("일반 다이아가 부족합니다.", "", DescType.Tips));


			// The Marriage_B entries cover divorce requests: waiting, map state, offline partners,
			// refusal, a minimum time after marriage, timeouts and the unmarried case.
			// Marriage_B_TimeOnLess takes one u for hours.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_B_Lock,new Desc("상대의 이혼 확인을 기다리고 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_B_Map,new Desc("상대가 이혼 신청을 받을 수 없는 상태입니다. 잠시 후 다시 신청해주세요!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_B_Online,new Desc("상대가 로그오프 상태입니다. 이혼을 협의할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_B_Refuse,new Desc("상대가 협의 이혼을 거절하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_B_TimeOnLess,new Desc("결혼 {0}시간 내에는 이혼을 신청할 수 없습니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_B_Timeout,new Desc("상대가 이혼을 받아들이지 않았습니다. 다시 신청하여주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_B_Unmarried,new Desc("아직 결혼을 하지 않아 이혼을 신청할 수 없습니다.", "", DescType.Tips));
			
			// Marriage_BQ_Coin takes one u for the diamond cost of a forced divorce. With 500 it
			// states that 500 diamonds are needed.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_BQ_Coin,new Desc("강제 이혼에는 {0} 다이아가 필요합니다. 현재 다이아가 부족합니다!", "u", DescType.Tips));
			
			// Marriage_C_NotFind and Marriage_C_TimeAdvanced handle cancelling a booking. The
			// second takes one u for the number of minutes before the ceremony.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_C_NotFind,new Desc("해당 예약이 존재하지 않습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_C_TimeAdvanced,new Desc("결혼식 시작 {0}분 전까지 예약을 취소해야 합니다.", "u", DescType.Tips));
			
			// The Marriage_E entries cover booking a wedding: cost, gender, level, waiting,
			// proximity, online state, refusal, marital state, team rules, time windows and
			// timeouts. The team size in Marriage_E_TeamMemberCount is written into the text.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_Coin,new Desc("결혼식 예약을 위해서는 {0} 일반 다이아가 필요합니다. 현재 다이아가 부족합니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_Gender,new Desc("같은 성별의 캐릭터는 결혼을 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_Level,new Desc("결혼식장 예약은 {0}레벨 이상부터 할 수 있습니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_Lock,new Desc("상대의 예약 확인을 기다리고 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_Map,new Desc("배우자가 가까이에 있지 않아 결혼식장 예약을 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_Online,new Desc("배우자가 로그오프 상태이므로 결혼식장 예약을 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_Refuse,new Desc("상대가 결혼식장 예약을 거절하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_Single,new Desc("두 캐릭터가 모두 미혼 상태일 때 결혼식장을 예약할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_TeamLeader,new Desc("파티장만 결혼식장을 예약할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_TeamMemberCount,new Desc("결혼식장 예약 시 파티에는 2명만 있어야합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_TimeAdvanced,new Desc("결혼식 시작 {0}분 전에 예약을 해야합니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_TimeFree,new Desc("해당 시간대에는 예약을 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_E_Timeout,new Desc("상대의 확인이 시간 초과되었습니다.", "", DescType.Tips));
			
			// Marriage_I_LevelMax and Marriage_I_Unmarried report ring experience at its cap and
			// item use while unmarried. Both are fixed texts.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_I_LevelMax,new Desc("결혼반지가 이미 최고 레벨에 도달하여, 경험치를 더 획득할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_I_Unmarried,new Desc("현재 미혼 상태입니다. 해당 아이템을 사용할 수 없습니다!", "", DescType.Tips));
			
			// The Marriage_M entries mirror several booking checks for the ceremony itself.
			// Marriage_M_Gender repeats the Marriage_E_Gender text. Marriage_M_Level takes one u
			// for the level threshold.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_Gender,new Desc("같은 성별의 캐릭터는 결혼을 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_Level,new Desc("{0}레벨 이상의 경우에만 결혼할 수 있습니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_Lock,new Desc("상대의 결혼 확인을 기다리고 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_Map,new Desc("배우자가 결혼식장에 있지 않아 결혼식을 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_Online,new Desc("배우자가 로그오프 상태이므로 결혼을 할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_NeedE,new Desc("결혼식을 예약한 상대와 함께 있어야 결혼할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_Refuse,new Desc("상대가 결혼을 거절하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_Single,new Desc("결혼을 하기 위해서는 모두가 미혼 상태여야 합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_Timeout,new Desc("상대의 확인이 시간 초과되었습니다.", "", DescType.Tips));
			
			// The Marriage_T entries cover partner teleport. Marriage_T_CD takes one u for
			// seconds. The InGroup and InInvalidMap pairs share text for each side, so those cases
			// look alike to the player.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_T_CD,new Desc("워프 기능 쿨타임 {0}초", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_T_Offline,new Desc("상대가 접속중이지 않아 워프 기능을 사용할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_T_SelfInGroup,new Desc("워프를 사용할 수 없는 곳에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_T_SelfInInvalidMap,new Desc("워프를 사용할 수 없는 곳에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_T_TargetInGroup,new Desc("배우자가 워프를 사용할 수 없는 곳에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_T_TargetInInvalidMap,new Desc("배우자가 워프를 사용할 수 없는 곳에 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_T_Unmarried,new Desc("결혼을 하지 않은 상태에서 워프를 사용할 수 없습니다.", "", DescType.Tips));
			
			// The Marriage_WS entries cover the wedding venue: cooldowns and diamond costs for
			// candy, flowers and dances, each taking one u, plus entry rules and capacity.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_CandyCD,new Desc("답례품 기능 쿨타임 {0}초", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_CandyCoin,new Desc("답례를 위해 {0}다이아가 필요합니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_Close,new Desc("결혼식장이 아직 열리지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_FlowerCD,new Desc("꽃 뿌리기 기능 쿨타임 {0}초", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_FlowerCoin,new Desc("꽃 선물을 위해 {0}다이아가 필요합니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_FromInvalidMap,new Desc("일반 맵을 통해야만 결혼식장으로 갈 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_InviteCD,new Desc("초청 기능 쿨타임 {0}초", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_InviteNotTime,new Desc("결혼식이 아직 시작되지 않아, 초대장을 발송할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_NotFriendCountMax,new Desc("일반 손님이 이미 가득 차 친구만 입장할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_PlayerCountMax,new Desc("사람이 가득 차 입장할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_NotOwner,new Desc("결혼식이 아직 시작하지 않아 신청할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_InvalidFrom,new Desc("특수 맵에 있어, 결혼식장으로 이동할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_AlreadyIn,new Desc("이미 결혼식장에 도착하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_CannotGetCandy,new Desc("인벤토리가 부족하여 답례품을 받을 수 없습니다!", "", DescType.Tips));
			// Marriage_WS_NoMoreCandy and Marriage_WS_NoMoreFlower write the zero count into the
			// text and take only the next cost as {0}. With 20 the tail states that 20 diamonds
			// are used next.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_NoMoreCandy,new Desc("답례품 총 0회 발송, 다음 발송 시 {0}다이아를 사용합니다.", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_NoMoreFlower,new Desc("꽃 총 0회 발송, 다음 발송 시 {0}다이아를 사용합니다.", "u", DescType.Tips));
			// Marriage_M_Married and the Marriage_F entries cover the couple trial: marital state,
			// grouping, the daily limit, leader rules, confirmation, refusal, duplicates, map
			// source and an offline partner.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_M_Married,new Desc("이미 배우자가 있습니다. 다시 결혼할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_F_Single,new Desc("결혼을 하지 않아, 인연의 시련을 진행할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_F_Group,new Desc("배우자와 인연의 시련을 진행할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_F_OnlyX,new Desc("오늘 이미 인연의 시련을 진행하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_F_Leader,new Desc("파티장만 인연의 시련을 신청할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_F_Another,new Desc("상대의 던전 확인을 기다리고 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_F_Refuse,new Desc("배우자가 던전 생성을 거절하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_F_Exists,new Desc("던전이 이미 있어, 중복하여 생성할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_F_InvalidFrom,new Desc("일반 맵에서만 인연의 시련에 입장할 수 있습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_F_NotExists,new Desc("배우자와 파티를 맺은 뒤에 인연의 시련을 오픈해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_F_NotOnline,new Desc("배우자가 게임 접속을 하지 않아, 인연의 시련에 참여할 수 없습니다.", "", DescType.Tips));
			// Marriage_WS_DancdCD and Marriage_WS_DanceCoin follow the same one-u pattern as the
			// candy and flower entries: seconds for the cooldown, diamonds for the cost.
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_DancdCD,new Desc("축하공연 기능 쿨타임 {0}초", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.Marriage_WS_DanceCoin,new Desc("축하공연을 위해 {0}다이아가 필요합니다.", "u", DescType.Tips));
			

			// The CrosAttachBattle entries from CurMaxMapLine through AlreadyClose repeat the
			// CrosBattle texts word for word under separate keys. The rest cover leader rules,
			// entry counts and the auction.
			errorDescErrorCode_KOR.Add(ErrorCode.CrosAttachBattle_CurMaxMapLine,new Desc("현재 서버대전 인원이 가득 찼습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosAttachBattle_AcHasNotOpen,new Desc("이벤트가 오픈되지 않았습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosAttachBattle_EnterFailed,new Desc("서버 대전 진입 실패", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosAttachBattle_AllocLineBusy,new Desc("요청이 많습니다. 잠시 후 다시 시도해 주세요.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosAttachBattle_AlreadyClose,new Desc("서버 대전이 닫혔습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosAttachBattle_NotLeader,new Desc("죄송합니다! 파티장이 아니므로, 해당 맵에 입장할 수 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosAttachBattle_NotTimes,new Desc("오늘의 입장 기회를 전부 사용하였습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosAttachBattle_EndAuct,new Desc("경매가 종료되었습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosAttachBattle_NoGoods,new Desc("출품된 아이템이 없습니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CrosAttachBattle_NoAuct,new Desc("이미 가격을 제시하여, 다시 제시할 수 없습니다.", "", DescType.Tips));
			// CorsAttachBattle_getCoin, getDiam and getBidDiam each take one u for the payout,
			// differing only in the currency word. The Cors spelling is the enum member as it
			// stands, different from the CrosAttachBattle prefix above.
			errorDescErrorCode_KOR.Add(ErrorCode.CorsAttachBattle_getCoin,new Desc("다른 유저가 경매 물품을 획득하여 {0}골드를 획득했습니다!", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CorsAttachBattle_getDiam,new Desc("다른 유저가 경매 물품을 획득하여 {0} 일반 다이아를 획득했습니다!", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CorsAttachBattle_getBidDiam,new Desc("다른 유저가 경매 물품을 획득하여 {0} 귀속 다이아를 획득했습니다!", "u", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CorsAttachBattle_getGoods,new Desc("경매 성공! 축하합니다!", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CorsAttachBattle_NotCoin,new Desc("필요 재화가 부족합니다.", "", DescType.Tips));
			errorDescErrorCode_KOR.Add(ErrorCode.CorsAttachBattle_BeyondMaxCoin,new Desc("최대치를 초과하였습니다.", "", DescType.Tips));

            // The CrosInterBattle entries use the letter i for their single values: seconds until
            // a box appears and counts of each box type and of keys. With 3 the wooden box line
            // reads 남은 목제 보물 상자: 3개.
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_RefreshBoxTips, new Desc("{0}초 후, 보물 상자가 출현합니다.", "i", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_RemainWBoxTips, new Desc("남은 목제 보물 상자: {0}개", "i", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_HasJoin, new Desc("이미 신청하였습니다.", "", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_NotOpen, new Desc("이벤트가 오픈되지 않았습니다.", "", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_HasClose, new Desc("통합 서버가 닫혔습니다.", "", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_EnterFail, new Desc("통합 서버 입장 실패", "", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_RemainBBoxTips, new Desc("남은 철제 보물 상자: {0}개", "i", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_RemainLBoxTips, new Desc("남은 미니 보물 상자: {0}개", "i", DescType.Tips));  
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_RemainSBoxTips, new Desc("남은 레어 보물 상자: {0}개", "i", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_RemainKeyTips, new Desc("남은 열쇠: {0}개", "i", DescType.Tips));
            // CrosInterBattle_RandomKey uses DescType.Chat, unlike the other CrosInterBattle
            // entries, which use Tips.
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_RandomKey, new Desc("축하합니다! 다음 층으로 갈 수 있는 행운의 열쇠를 획득하셨습니다! 다음 층에서도 멋진 모습 기대할게요!", "", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CrosInterBattle_JoinSucc, new Desc("신청 성공. 곧 이벤트가 시작되니 기다려주세요!", "", DescType.Tips));
 
            // The CnText4Boss notices mostly use DescType.Chat. CnText4BossLuckerNotice takes one
            // s in angle brackets and writes its item name with escaped double quotes, which
            // become literal quote marks in the stored text.
            errorDescErrorCode_KOR.Add(ErrorCode.CnText4BossWaring,						new Desc("이계의 보스가 침략을 했습니다! 수호자들이여! 명예를 위해 싸우세요!", "", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnText4BossLuckerNotice,				new Desc("행운의 유저: <{0}>님이 이계 보스와의 전투에서 \"허공의 보물\"을 획득했습니다!", "s", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnText4BossDoingNotice,				new Desc("이계 보스와의 전투가 진행 중입니다. 수호자들이여! 영광을 위해 싸우세요!", "", DescType.Chat));
            // CnText4BossTopOneNotice uses Tips while the boss notices around it use Chat. Its {0}
            // sits in angle brackets, and the quoted item name is written with escaped quotes.
            errorDescErrorCode_KOR.Add(ErrorCode.CnText4BossTopOneNotice,				new Desc("1위: <{0}>님이 이계 보스와의 전투에서 눈부신 활약을 하여 \"허공 용사 보물상자\"를 선물합니다!", "s", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CnText4BossSuccEndNotice,				new Desc("수호자들이여! 이계 보스를 처치해 세계의 평화를 지켜냈습니다! 축하합니다!", "", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnText4BossFailEndNotice,				new Desc("뒤틀린 허공에 이상이 생기며 이계 보스가 후퇴했습니다. 세계는 잠시 평화를 되찾게 되었습니다!", "", DescType.Chat));
            // The countdowns in CnText4BossScheduleEndNotice, CnText4BossFiveMinuteNotice,
            // CnText4BossOneMinuteNotice and CnText4BossEndNotice are part of the text. Each
            // interval is a separate key, so a new interval would need its own code and entry.
            errorDescErrorCode_KOR.Add(ErrorCode.CnText4BossScheduleEndNotice,			new Desc("용사들이여! 이계 보스 1마리를 성공적으로 처지했습니다. 하지만 30초 후 더 강력한 이계 보스가 나타나니 전투를 준비하세요!", "", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnText4BossFiveMinuteNotice,			new Desc("이계 보스가 5분 후 침략을 시작합니다! 전투를 준비하세요!", "", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnText4BossOneMinuteNotice,			new Desc("이계 보스가 1분 후 침략을 시작합니다! 전투를 준비하세요!", "", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnText4BossEndNotice,					new Desc("이계 보스 습격 이벤트가 종료되었습니다. 맵은 1분 후 닫힙니다", "", DescType.Chat));
  
            // The goblin notices come in numbered sets of one to four placeholders.
            // CnTextGoblinBeginNotice1 through 4 take s, s,s, s,s,s and s,s,s,s in turn, so a
            // caller picks the entry that matches how many place names it has.
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinWarningNotice,				new Desc("세계 여러 지역에서 고블린을 발견했다는 정보가 들어왔습니다! 3분 후 정확한 위치가 전송될 예정이니 절대 그들을 놓치지 마세요!", "", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinBeginNotice1,				new Desc("<{0}>에서 고블린을 발견했다는 정보가 들어왔습니다! 그들을 처치하고 보물을 차지하세요!", "s", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinBeginNotice2,				new Desc("<{0}>,<{1}>에서 고블린을 발견했다는 정보가 들어왔습니다! 그들을 처치하고 보물을 차지하세요!", "s,s", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinBeginNotice3,				new Desc("<{0}>,<{1}>,<{2}>에서 고블린을 발견했다는 정보가 들어왔습니다! 그들을 처치하고 보물을 차지하세요!", "s,s,s", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinBeginNotice4,				new Desc("<{0}>,<{1}>,<{2}>,<{3}>에서 고블린을 발견했다는 정보가 들어왔습니다! 그들을 처치하고 보물을 차지하세요!", "s,s,s,s", DescType.Chat));
            // CnTextGoblinInProcessNotice1 through 4 follow the same one-to-four pattern as the
            // begin notices, each name wrapped in angle brackets and separated by commas. With two
            // names A and B the second one shows <A>,<B>.
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinInProcessNotice1,			new Desc("고블린 잡기 이벤트가 진행 중입니다. 고블린이 이미 <{0}>에 나타났습니다!", "s", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinInProcessNotice2,			new Desc("고블린 잡기 이벤트가 진행 중입니다. 고블린이 이미 <{0}>,<{1}>에 나타났습니다!", "s,s", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinInProcessNotice3,			new Desc("고블린 잡기 이벤트가 진행 중입니다. 고블린이 이미 <{0}>,<{1}>,<{2}>에 나타났습니다!", "s,s,s", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinInProcessNotice4,			new Desc("고블린 잡기 이벤트가 진행 중입니다. 고블린이 이미 <{0}>,<{1}>,<{2}>,<{3}>에 나타났습니다!", "s,s,s,s", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinEndNotice,					new Desc("고블린이 사라졌습니다! 이벤트가 종료 되었습니다!", "", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextGoblinBossNotice,				new Desc("고블린 두목이 나타났습니다!!! 그들을 처치하면 \"황금 보물 상자\"를 획득할 수 있습니다!!", "", DescType.Chat));
  
            // The three CnTextCompanion buff lines use Chat and wrap the bonus list in a
            // six-hex-digit tag closed by [-]. The percentages are literal text, so they stay the
            // same if the buff values change.
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextCompanion1,						new Desc("소울 메이트 1레벨 버프: [00ff00]체력+3%[-]", "", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextCompanion2,						new Desc("소울 메이트 2레벨 버프: [00ff00]체력,물리방어,마법방어+3%[-]", "", DescType.Chat));
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextCompanion3,						new Desc("소울 메이트 3레벨 버프: [00ff00]체력,물리방어,마법방어,신성피해,물리피해,암흑피해,원소피해+3%[-]", "", DescType.Chat));
  
            // CnTextAnswerPlayResult starts with @, and a comma, then takes d,s: the question
            // number in {0} and the chosen answer in {1}. With 3 and B it fills to @,3번 문제,B 선택.
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextAnswerPlayResult,				new Desc("@,{0}번 문제,{1} 선택", "d,s", DescType.Chat));
            // Experience fills {0} and gold {1}, as "d" values. The 3x and 2x multipliers in
            // these texts are fixed wording.
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextAnswerRewardFirst,				new Desc("이번 \"행운의 퀴즈\"에서 퀴즈왕이 되신 것을 축하합니다! 3배의 보상과  추가 경험치를 받으실 수 있습니다! 골드: {1},경험치: {0}", "d,d", DescType.Chat));
            // CnTextAnswerRewardLucky starts with @ and no comma, while the quiz-king text before
            // it has no @ at all. It uses the same d,d pair, gold shown first as {1} and
            // experience as {0}.
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextAnswerRewardLucky,				new Desc("@이번 \"행운의 퀴즈\"에서 행운의 유저로 당첨 되셨습니다! 축하합니다! 2배의 보상과  추가 경험치를 받으실 수 있습니다!  골드: {1},경험치: {0}", "d,d", DescType.Chat));
            // CnTextAnswerPlayNoStart is a fixed Chat notice with no placeholders.
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextAnswerPlayNoStart,				new Desc("행운의 퀴즈 이벤트가 종료되었습니다!!", "", DescType.Chat));
 
            // CnTextWildBossDead takes s,s with both values in angle brackets: player first, then
            // boss. With A and B it reads <A>님이 필드보스 <B>을(를) followed by the rest.
            errorDescErrorCode_KOR.Add(ErrorCode.CnTextWildBossDead,					new Desc("<{0}>님이 필드보스 <{1}>을(를) 처치해 대량의 보물을 획득했습니다!", "s,s", DescType.Chat));
            // The last five entries switch back to Tips: rename card use, wing caps and gold,
            // wings not yet open, and holiday events out of time. None takes arguments.
            errorDescErrorCode_KOR.Add(ErrorCode.CnReuseReNameItem,						new Desc("캐릭터 이름 변경 카드를 사용했습니다. 로그인 시 캐릭터 명을 변경해 주세요!", "", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CnWingLevelLimit,						new Desc("날개가 최고 레벨이 되어,더 승급할 수 없습니다.", "", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CnWingRiseNeedGold,					new Desc("날개 승급에 필요한 골드가 부족하여 승급할 수 없습니다!", "", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CnWingNotOk,							new Desc("날개가 아직 오픈되지 않았습니다.", "", DescType.Tips));
            errorDescErrorCode_KOR.Add(ErrorCode.CnHolidayActiveNotBeenTime,			new Desc("이벤트 시간이 아닙니다.", "", DescType.Tips));
        }
    }
}
