/*
 * Builds the Chinese-language message table: InitErrorCode_CHS adds one ErrorDesc.Desc per
 * ErrorCode to the static errorDescErrorCode_CHS collection, pairing each code with its display
 * text, a placeholder-type list and DescType flags. Text with {0}, {1} placeholders comes with a
 * comma-separated letter list that has one letter per placeholder, in placeholder order; plain
 * text gets string.Empty instead. The DescType value is a bitwise OR of flags such as Tips, Chat,
 * Hide, HeadTips and Debug, and most entries carry Tips alone. The method takes no input and
 * returns nothing: its whole effect is the filled collection, so it has to run before anything
 * reads errorDescErrorCode_CHS.
 */
namespace GameLogic
{
	public partial class ErrorDesc
	{
		/// <summary>
		/// Private and static, so it fills the class-level table rather than an instance, and it
		/// does nothing but append. A second call would call Add again with the same ErrorCode keys
		/// on top of the entries already there, so callers should run it once per table.
		/// </summary>
		private static void InitErrorCode_CHS()
		{
			// The success code is the one entry here that sets five flags at once (Hide, Tips,
			// Chat, HeadTips and Debug) and has no placeholders. Code that tests any single one of
			// those flags on ErrorCode.OK finds it set.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.OK, new ErrorDesc.Desc("OK", string.Empty, ErrorDesc.DescType.Hide | ErrorDesc.DescType.Tips | ErrorDesc.DescType.Chat | ErrorDesc.DescType.HeadTips | ErrorDesc.DescType.Debug));
			// The map-transfer messages start here. The first two texts say the target waypoint,
			// or the target map, could not be found and that the planning configuration is wrong.
			// The third one, SystemChangeMapFailed, is the plain "map switch failed" text. The
			// player can only tell these cases apart if the caller passes the specific code.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemChangeMapNoWayPt, new ErrorDesc.Desc("地图传送未找到目标点，策划配置有问题", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemChangeMapNoMap, new ErrorDesc.Desc("地图传送未找到目标地图，策划配置有问题", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemChangeMapFailed, new ErrorDesc.Desc("切换地图失败", string.Empty, ErrorDesc.DescType.Tips));
			// The map-configuration error is kept apart from the transfer failures above. Its text
			// says only "map configuration error", with no map name, because this entry has no
			// placeholder to carry one.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemErrorMapCfg, new ErrorDesc.Desc("地图配置错误", string.Empty, ErrorDesc.DescType.Tips));
			// SystemPlayerCoupleBack holds a thank-you text confirming that feedback was
			// submitted. Success notices like this one share the table with real errors and use
			// the same Tips flag, so the presence of an entry here does not mean the code is a
			// failure.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemPlayerCoupleBack, new ErrorDesc.Desc("提交成功，谢谢您的反馈", string.Empty, ErrorDesc.DescType.Tips));
			// The text covers two blocking states, death and combat, in one message.
			// SystemDeadChangeSceneFailed further down covers death alone for scene changes, with
			// its own wording.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemChangeMapFailedPlayerDeadOrBattle, new ErrorDesc.Desc("死亡或者战斗状态不能传送", string.Empty, ErrorDesc.DescType.Tips));
			// SystemWarning is the one entry flagged Hide | Chat and no other flag. Its text asks
			// the player to play fairly and not use illegal assist tools, so any display path
			// keyed on Chat picks it up even though Hide is also set.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemWarning, new ErrorDesc.Desc("请健康游戏，别使用非法辅助工具", string.Empty, ErrorDesc.DescType.Hide | ErrorDesc.DescType.Chat));
			// The transfer-cooldown text states no remaining time. Compare Marriage_T_CD further
			// down, which puts the seconds left into {0} with a "u" letter. Adding a time to this
			// message would need both a placeholder in the text and a letter list in place of
			// string.Empty.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemTransferMapCD, new ErrorDesc.Desc("地图传送CD中", string.Empty, ErrorDesc.DescType.Tips));
			// SystemNotEnoughMoney and SkillMoneyNotEnough are separate entries that hold
			// identical text ("not enough money"). Editing one does not change the other, so a
			// wording change meant for both has to be made twice.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemNotEnoughMoney, new ErrorDesc.Desc("金钱不足", string.Empty, ErrorDesc.DescType.Tips));
			// The gather and claim messages come in failure/success pairs under separate codes,
			// and every member of these four pairs uses Tips alone. A caller picks the text by
			// choosing the matching code for the outcome.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemGatherFailed, new ErrorDesc.Desc("采集失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemGatherSuccess, new ErrorDesc.Desc("采集成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemGettingSuccess, new ErrorDesc.Desc("领取成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemGettingFailed, new ErrorDesc.Desc("领取失败", string.Empty, ErrorDesc.DescType.Tips));
			// Three scene-change refusals follow, each with its own reason: being inside a bit-map
			// plane, being dead, and choosing the map the player is already on. The last text says
			// the target map equals the current one.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemBitMapPlaneChangeSceneFailed, new ErrorDesc.Desc("位面中不能切换地图", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemDeadChangeSceneFailed, new ErrorDesc.Desc("死亡状态下不能切换地图", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemTheSameMapChangeSceneFailed, new ErrorDesc.Desc("目标地图与自身所在地图相同，切换地图失败", string.Empty, ErrorDesc.DescType.Tips));
			// These two claim failures narrow SystemGettingFailed. The first says there is nothing
			// to claim; the second tells the player to buy first.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemGettingFailed4NoneGet, new ErrorDesc.Desc("没有可领取的项", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SystemGettingFailed4NeedBuy, new ErrorDesc.Desc("请先购买", string.Empty, ErrorDesc.DescType.Tips));
			// The role (character) management messages start here. RoleLoginCannotDelete says a
			// logged-in role cannot be deleted. The following entries reject an invalid name,
			// career or camp.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RoleLoginCannotDelete, new ErrorDesc.Desc("角色已登录，不能删除", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RoleInvalidName, new ErrorDesc.Desc("角色名字非法", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RoleInvalidCareer, new ErrorDesc.Desc("角色职业非法", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RoleInvalidCamp, new ErrorDesc.Desc("角色阵营非法", string.Empty, ErrorDesc.DescType.Tips));
			// Role creation failures: generic, then duplicate name, then a failed rename.
			// RoleNumOutOfRange follows and says the number of created roles is over the cap. That
			// cap is not in the text, because no placeholder is given.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RoleCreateFailed, new ErrorDesc.Desc("角色创建失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RoleCreateNameExist, new ErrorDesc.Desc("角色名字已经存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RoleChangeNamefailed, new ErrorDesc.Desc("改名失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RoleNumOutOfRange, new ErrorDesc.Desc("创建的角色数超过上限", string.Empty, ErrorDesc.DescType.Tips));
			// The red-envelope codes start here and keep their mixed-case names (for example
			// "_code_Sucess" and "_vaild_"), which must be used exactly as written when looking
			// them up. This first text says the designated recipient of a targeted envelope is not
			// a player.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Arg_AppointErr, new ErrorDesc.Desc("指定目标红包的接收着不是玩家", string.Empty, ErrorDesc.DescType.Tips));
			// The total amount cannot be split evenly; the next entry says a random envelope
			// cannot guarantee the minimum share. Both are argument checks on the envelope
			// amounts, and neither text carries the numbers involved.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Arg_Rem, new ErrorDesc.Desc("红包总额不能整除", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Arg_WorldRand, new ErrorDesc.Desc("随机红包不能保证最低份额", string.Empty, ErrorDesc.DescType.Tips));
			// RedEnvelope_code_Arg_GuildNull says the player is not in a legion. The message is
			// close in meaning to GuildNotJoin further down, but it is a different key with
			// different wording.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Arg_GuildNull, new ErrorDesc.Desc("不在军团中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Arg_Err, new ErrorDesc.Desc("红包参数错误", string.Empty, ErrorDesc.DescType.Tips));
			// Sending to oneself, a non-positive total ("must be greater than 0") and a
			// non-diamond currency are each rejected under their own code.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Not_Send_self, new ErrorDesc.Desc("不能给自己发红包", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_vaild_Allmoney, new ErrorDesc.Desc("红包总额必须大于0", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Is_NotDaimond, new ErrorDesc.Desc("红包只能钻石", string.Empty, ErrorDesc.DescType.Tips));
			// Claim-side envelope results: already emptied, already grabbed by this player, not
			// found, wrong legion, and expired. The success text between them,
			// RedEnvelope_code_Sucess, reports that an envelope was sent.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_SY_Null, new ErrorDesc.Desc("红包已经被抢完了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Has_Taken, new ErrorDesc.Desc("你已经抢过该红包了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Not_Exist, new ErrorDesc.Desc("没有该红包", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Guild_Unmatch, new ErrorDesc.Desc("你不能领取该军团红包", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Sucess, new ErrorDesc.Desc("红包发送成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RedEnvelope_code_Expires, new ErrorDesc.Desc("红包已经过期", string.Empty, ErrorDesc.DescType.Tips));
			// The skill-use errors start here. The first two separate "no such skill" from "skill
			// not learned", so the caller has to know which check failed to pick the right code.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorSkill, new ErrorDesc.Desc("没有此技能", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorNotLearn, new ErrorDesc.Desc("没有学习此技能", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorCombo, new ErrorDesc.Desc("连击技能错误", string.Empty, ErrorDesc.DescType.Tips));
			// The global cooldown and the skill's own cooldown have separate texts. The mana and
			// energy shortages that follow are also split, so a caller reporting a resource check
			// must pass the code for the resource that ran out.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorGlobalCD, new ErrorDesc.Desc("公共冷却中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorCD, new ErrorDesc.Desc("技能冷却中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorNoMp, new ErrorDesc.Desc("魔法值不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorNoEnergy, new ErrorDesc.Desc("能量值不足", string.Empty, ErrorDesc.DescType.Tips));
			// "Uses exhausted" and "no target found" are plain Tips texts with no numbers
			// attached.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorNoUseCounter, new ErrorDesc.Desc("次数已用尽", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorNoTarget, new ErrorDesc.Desc("未找到目标", string.Empty, ErrorDesc.DescType.Tips));
			// Three target errors are flagged Hide alone and carry a single "l" placeholder after
			// "code =". {0} is filled from the one value the caller supplies. They read as
			// diagnostic strings, not player prose, and each starts with a space that is part of
			// the stored text.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorTargetDead, new ErrorDesc.Desc(" 目标死亡: code = {0}", "l", ErrorDesc.DescType.Hide));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorTargetCamp, new ErrorDesc.Desc(" 目标阵营: code = {0}", "l", ErrorDesc.DescType.Hide));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorTarget, new ErrorDesc.Desc(" 无效目标: code = {0}", "l", ErrorDesc.DescType.Hide));
			// UseSkillErrorTargetStatus breaks from the Hide group above. It is a plain Tips text,
			// "cannot attack target", with no code placeholder.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorTargetStatus, new ErrorDesc.Desc("不能攻击目标", string.Empty, ErrorDesc.DescType.Tips));
			// The distance error takes three values in order, "l,f,f": {0} after "code =", {1}
			// after "x =", {2} after "y =". If it were filled with 7, 1.5 and 2.0, the text would
			// read "距离太远: code = 7 x = 1.5 y = 2.0". Unlike the three Hide entries above, it is
			// flagged Tips.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorTargetDist, new ErrorDesc.Desc(" 距离太远: code = {0} x = {1} y = {2}", "l,f,f", ErrorDesc.DescType.Tips));
			// Target-search failure, non-active skill, missing weapon, a block on magic-school
			// skills, a state that forbids casting, and an action state that forbids any skill
			// each get their own text.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorSearchType, new ErrorDesc.Desc("技能目标搜索错误", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorNotActive, new ErrorDesc.Desc("非主动技能", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorNoMatchWeapon, new ErrorDesc.Desc("需要武器", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorNoRelease, new ErrorDesc.Desc("不能释放魔法系技能", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorNoMagic, new ErrorDesc.Desc("该状态下不能施法", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorActionState, new ErrorDesc.Desc("该状态不能释放技能", string.Empty, ErrorDesc.DescType.Tips));
			// The dash-skill texts start here. This one lists its causes in parentheses inside the
			// string (transformed, stunned, frozen), so those words are shown to the player as
			// part of the text. The next three use the "滑屏" wording for cooldown, stamina and
			// distance failures.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseDashSkillErrorInStatus, new ErrorDesc.Desc("当前状态不能冲刺(包括变形,昏迷,冻结)", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseDashSkillErrorInCD, new ErrorDesc.Desc("滑屏技能冷却中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseDashSkillErrorNoPhys, new ErrorDesc.Desc("滑屏技能体力不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseDashSkillErrorDist, new ErrorDesc.Desc("滑屏技能距离太远", string.Empty, ErrorDesc.DescType.Tips));
			// Two more cast refusals: the target is blurred, or a post-transformation skill is
			// used while not transformed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorBlur, new ErrorDesc.Desc("不能对虚化目标使用技能", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorTranSkill, new ErrorDesc.Desc("非变身状态下,不能使用变身后技能", string.Empty, ErrorDesc.DescType.Tips));
			// The upgrade failures keep the UseSkill prefix even though they concern raising a
			// skill's level. The cases are: already at max level, character level too low, not
			// enough material, and a skill that cannot be upgraded at all.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorUpMax, new ErrorDesc.Desc("已升级最大等级，不能升级", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorUpPlayer, new ErrorDesc.Desc("人物等级不满足技能升级条件，不能升级", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorUpMaterial, new ErrorDesc.Desc("升级材料不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.UseSkillErrorNotUp, new ErrorDesc.Desc("此技能不能升级", string.Empty, ErrorDesc.DescType.Tips));
			// BuyItemErrorNone maps to "purchase successful". The "None" in the name stands for no
			// error, so this key is the success message for shop purchases.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BuyItemErrorNone, new ErrorDesc.Desc("购买成功", string.Empty, ErrorDesc.DescType.Tips));
			// Shop purchase failures: quantity limit, not enough wealth, full bag, and an item the
			// shop does not stock.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BuyItemErrorNumberLimit, new ErrorDesc.Desc("购买数量限制", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BuyItemErrorNoWealth, new ErrorDesc.Desc("购买财富不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BuyItemErrorNoEmptyBag, new ErrorDesc.Desc("背包已满", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BuyItemErrorNoThisItem, new ErrorDesc.Desc("商店没有这件商品", string.Empty, ErrorDesc.DescType.Tips));
			// The trading-house messages start here. TradeError is the unknown-error fallback; the
			// next two report missing gold and missing diamonds separately.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeError, new ErrorDesc.Desc("交易行未知错误", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeGold, new ErrorDesc.Desc("没有足够的金币", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeDiamond, new ErrorDesc.Desc("没有足够的钻石", string.Empty, ErrorDesc.DescType.Tips));
			// Listing conflicts: an order that already exists cannot be listed again, and goods
			// that someone else bought or delisted are reported under TradeDown.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeHave, new ErrorDesc.Desc("已经有该订单，不能重复上架", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeDown, new ErrorDesc.Desc("商品已经被别人购买或者下架", string.Empty, ErrorDesc.DescType.Tips));
			// Selling to oneself and naming a player who does not exist are separate refusals.
			// Further down, TradeSelf covers buying one's own goods.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeNotPutSelf, new ErrorDesc.Desc("不能卖给自己", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradePlayerNotExist, new ErrorDesc.Desc("指定的玩家不存在", string.Empty, ErrorDesc.DescType.Tips));
			// Listing rules: a price of zero, the maximum number of listings, an operation
			// cooldown, an item that cannot be listed, and an item that has already sold.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeSellMoneyZero, new ErrorDesc.Desc("出售价钱不能为0", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeSellMax, new ErrorDesc.Desc("上架数量已经达到最大", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeCDTime, new ErrorDesc.Desc("距离上次操作时间太短，请过一会儿再试", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeNotSell, new ErrorDesc.Desc("该物品不能上架", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeSelled, new ErrorDesc.Desc("该物品已经售出", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeSelf, new ErrorDesc.Desc("不能购买自己的东西", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeDelFailed, new ErrorDesc.Desc("刪除訂單失敗，下架失敗", string.Empty, ErrorDesc.DescType.Tips));
			// TradeSuccess holds the same "purchase successful" text as BuyItemErrorNone and,
			// later, MallBuy_Succ. These are three independent entries, so changing the wording in
			// one place leaves the other two unchanged.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeSuccess, new ErrorDesc.Desc("购买成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradePutSucc, new ErrorDesc.Desc("上架成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeDownSucc, new ErrorDesc.Desc("下架成功", string.Empty, ErrorDesc.DescType.Tips));
			// The text apologises that splitting a stack for listing is not supported for now and
			// asks the player to sell the whole stack.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeNonSupportSplitTemp, new ErrorDesc.Desc("对不起，暂时不支持道具拆分上架，请选择全部出售", string.Empty, ErrorDesc.DescType.Tips));
			// The mail messages start here: send failure and attachment extraction failure,
			// followed by a full inbox on the player's own side and then on the recipient's side.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MailSendFailed, new ErrorDesc.Desc("邮件发送失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GetMailAttachmentFailed, new ErrorDesc.Desc("提取附件失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.YourMailMorer, new ErrorDesc.Desc("你的收件箱已满，请及时提取邮件", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TargetInboxFull, new ErrorDesc.Desc("对方的收件箱已满，不能接收其它邮件", string.Empty, ErrorDesc.DescType.Tips));
			// Mailing someone on the blacklist, a level that is too low, and a target that does
			// not exist are refused with separate texts. YourLevelIsTooLower has no level number
			// in it.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.InYourBlackFriend, new ErrorDesc.Desc("不能给黑名单的人发送邮件", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.YourLevelIsTooLower, new ErrorDesc.Desc("你的等级过低", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MailTargetNouFound, new ErrorDesc.Desc("目标不存在", string.Empty, ErrorDesc.DescType.Tips));
			// QueryItemTipsFailed reports that item details could not be viewed. It is followed by
			// a trade refusal for blacklisted buyers, which sits among the mail codes rather than
			// with the Trade entries above.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.QueryItemTipsFailed, new ErrorDesc.Desc("查看道具信息失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TradeCannotSellToBlackList, new ErrorDesc.Desc("不能指定交易给黑名单中的玩家", string.Empty, ErrorDesc.DescType.Tips));
			// The rune messages start here: the wear conditions are not met, the rune does not
			// exist, and unequipping failed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RuneEmbedOnFailed, new ErrorDesc.Desc("条件不足，无法穿戴符文", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RuneNotExist, new ErrorDesc.Desc("符文不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RuneEmbeOffFailed, new ErrorDesc.Desc("卸载符文失败", string.Empty, ErrorDesc.DescType.Tips));
			// Missing rune slots and missing rune materials are reported separately.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.NotEnoughRuneGrid, new ErrorDesc.Desc("没有足够的符文格子", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.NotEnoughRuneMaterial, new ErrorDesc.Desc("没有足够的材料", string.Empty, ErrorDesc.DescType.Tips));
			// The full-bag text tells the player that surplus runes will be sent by mail. This
			// method only stores the sentence; the mailing itself is not done here.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RuneBagFull, new ErrorDesc.Desc("符文背包已满，多余符文将通过邮件补发。", string.Empty, ErrorDesc.DescType.Tips));
			// NoEnoughnumber holds the text "item use failed", which does not mention quantity.
			// Lookups by this code return that text as written.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.NoEnoughnumber, new ErrorDesc.Desc("道具使用失败", string.Empty, ErrorDesc.DescType.Tips));
			// The chat messages start here: cooldown, recipient offline or cross-server, message
			// too long, chatting to oneself, being on the recipient's blacklist, mute period, and
			// the horn usage cap.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ChatErrorCDTime, new ErrorDesc.Desc("聊天CD中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ChatErrorReceiverOffLine, new ErrorDesc.Desc("对方不在线或跨服中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ChatErrorMsgTooLong, new ErrorDesc.Desc("发送信息太长", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ChatErrorNoSelf, new ErrorDesc.Desc("不能给自己聊天", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ChatErrorInBlack, new ErrorDesc.Desc("在对方的黑名单中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ChatErrorDenyChatTime, new ErrorDesc.Desc("聊天禁言时间", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ChatErrorHornLimit, new ErrorDesc.Desc("小喇叭使用次数限制", string.Empty, ErrorDesc.DescType.Tips));
			// The world-channel gate names the main quest to finish. {0} sits inside square
			// brackets and takes the single "s" value, so substituting a quest name X yields
			// "需要完成主线[X]任务才能在世界频道聊天".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ChatErrorTaskNosubmit, new ErrorDesc.Desc("需要完成主线[{0}]任务才能在世界频道聊天", "s", ErrorDesc.DescType.Tips));
			// The daily chat cap text puts the unlock level in {0} through one "u" value. With 30
			// the sentence tells the player that reaching level 30, or opening a peerage, lifts
			// the limit.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ChatErrorDailyCount, new ErrorDesc.Desc("今日聊天次数已达上限，升级到{0}级或开通爵位即可解除限制", "u", ErrorDesc.DescType.Tips));
			// The skill-learning results start here: upgrade and learn successes, then career
			// mismatch, not enough money, level too low, and the maximum learn level.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SkillUpgradedOK, new ErrorDesc.Desc("技能升级成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SkillLearnedOK, new ErrorDesc.Desc("技能学习成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SkillCareerNotMatch, new ErrorDesc.Desc("技能与玩家职业不符", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SkillMoneyNotEnough, new ErrorDesc.Desc("金钱不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SkillLevelNotEnough, new ErrorDesc.Desc("等级不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SkillMaxLevelLimited, new ErrorDesc.Desc("技能已达最大学习等级", string.Empty, ErrorDesc.DescType.Tips));
			// The friend messages start here: added, target offline or cross-server or not found,
			// already a friend, on the blacklist, and adding oneself.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendAddOK, new ErrorDesc.Desc("添加好友成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendAddOffline, new ErrorDesc.Desc("对方不在线、跨服中或者没有此人", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendAddRedo, new ErrorDesc.Desc("对方已经是好友", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendAddInBlackList, new ErrorDesc.Desc("要添加的好友在黑名单中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendAddNoSelf, new ErrorDesc.Desc("不能添加自己为好友", string.Empty, ErrorDesc.DescType.Tips));
			// Friend removal success and failure, then the cooldown on finding nearby friends and
			// a friend who is offline.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendDelOK, new ErrorDesc.Desc("删除好友成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendDelFail, new ErrorDesc.Desc("删除好友失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendFindCDTime, new ErrorDesc.Desc("查询附近好友CD中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendOffline, new ErrorDesc.Desc("好友不在线或跨服中", string.Empty, ErrorDesc.DescType.Tips));
			// The intimacy-gift refusal says it is allowed once per day and the player should come
			// back tomorrow; there is no time value in it.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendLoveTodayAlreadyAdd, new ErrorDesc.Desc("每天一次,明天再来", string.Empty, ErrorDesc.DescType.Tips));
			// The intimacy success text uses "s,i": {0}, inside angle brackets, takes the friend's
			// name and {1} takes the amount added. With "A" and 5 it reads "和<A>亲密度+5". The angle
			// brackets are literal characters.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendAddLoveSucc, new ErrorDesc.Desc("和<{0}>亲密度+{1}", "s,i", ErrorDesc.DescType.Tips));
			// Two capacity failures: the friend list is full, or the blacklist is full.
			// FriendAddLoveFailedNotFriend follows and says the player is not on the target's
			// friend list.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendAddFailedFull, new ErrorDesc.Desc("添加失败,好友已满", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendAddFailedBlackFull, new ErrorDesc.Desc("添加失败,黑名单好友已满", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FriendAddLoveFailedNotFriend, new ErrorDesc.Desc("你不是对方的好友", string.Empty, ErrorDesc.DescType.Tips));
			// The team messages start here: the leader is offline, and the invited player is
			// offline. Both texts also mention being cross-server.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamLeaderOffline, new ErrorDesc.Desc("队长已离线或跨服中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamInvitorOffline, new ErrorDesc.Desc("对方已离线或跨服中", string.Empty, ErrorDesc.DescType.Tips));
			// These two texts carry their context in full-width parentheses: while inviting or
			// answering an invite the other side already has a team, and while applying the player
			// already has one. The parenthesised part is shown to the player as part of the
			// message.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamOppositeHasOverOne, new ErrorDesc.Desc("（邀请组队时 或 回复对方邀请时）对方已经有队伍了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamOwnSideHasOverOne, new ErrorDesc.Desc("（申请入队时）你已经有一个队伍了，不能再加入别的队伍", string.Empty, ErrorDesc.DescType.Tips));
			// Team capacity reached, then refusal and acceptance notices for an invitation, then a
			// non-leader trying to manage the team.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamMatesLimited, new ErrorDesc.Desc("队伍人数已满", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamDisagreeInvitation, new ErrorDesc.Desc("对方拒绝邀请", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamAgreeInvitation, new ErrorDesc.Desc("对方接受邀请", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamNotLeader, new ErrorDesc.Desc("不是队长，不能对队伍操作", string.Empty, ErrorDesc.DescType.Tips));
			// Repeat checks: inviting someone who is already a teammate, and applying to a team
			// the player is already in. The texts describe the situation rather than the result.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamMateInviteRepeat, new ErrorDesc.Desc("邀请组队时 已经是队友", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamMateRequestRepeat, new ErrorDesc.Desc("申请入队时 已经在队伍中", string.Empty, ErrorDesc.DescType.Tips));
			// Team state notices: dissolved, kicked out (written "被T出队伍"), request sent and
			// awaiting confirmation, member no longer in the team, and a wrong team operation.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamDissolved, new ErrorDesc.Desc("队伍已解散", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamKickOut, new ErrorDesc.Desc("被T出队伍", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamRequestSendOut, new ErrorDesc.Desc("请求已发出，等待对方确认", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamMateNotInMembers, new ErrorDesc.Desc("对方已不在队伍", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamErrorOperate, new ErrorDesc.Desc("错误队伍操作", string.Empty, ErrorDesc.DescType.Tips));
			// The legion-creation announcement uses "s,s": {0} is the player and {1} is the
			// legion. With "P" and "L" it reads "玩家 P 创建了军团 L ，…", starting with one space kept in
			// the string.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCreateSuccess, new ErrorDesc.Desc(" 玩家 {0} 创建了军团 {1} ，又有一股新生的力量出现了，难道预示着又一段传奇的开始？", "s,s", ErrorDesc.DescType.Tips));
			// Legion-creation failures. The level requirement, 30, is written into the text rather
			// than passed as a value, so changing the level shown means editing the string itself.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCreateFailed, new ErrorDesc.Desc("创建军团失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCreateFailedLevel, new ErrorDesc.Desc("等级达到30级才能创建军团", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCreateFailedGold, new ErrorDesc.Desc("金钱不满足创建军团的条件", string.Empty, ErrorDesc.DescType.Tips));
			// Name-related creation failures: the name does not meet the rules, or it duplicates
			// an existing name. Disbanding failure and success follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCreateFailedName, new ErrorDesc.Desc("军团名字不满足创建军团的条件", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCreateFailedRepeatName, new ErrorDesc.Desc("军团名字重名", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildDeleteFailed, new ErrorDesc.Desc("解散军团失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildDeleteSuccess, new ErrorDesc.Desc("军团已被解散", string.Empty, ErrorDesc.DescType.Tips));
			// Leader transfer, notice edits and position changes each come as success/failure
			// pairs or a single notice with no placeholders.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildChangeLeaderSucc, new ErrorDesc.Desc("军团长移交成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildChangeLeaderFailed, new ErrorDesc.Desc("军团长移交失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildChangeNoticeSucc, new ErrorDesc.Desc("修改军团公告成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildChangeNoticeFailed, new ErrorDesc.Desc("修改军团公告失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildPowerLevelChange, new ErrorDesc.Desc("您的军团职位发生改变", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildSetPowerLevelSucc, new ErrorDesc.Desc("设置军团职位成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildSetPowerLevelFailed, new ErrorDesc.Desc("设置军团职位失败", string.Empty, ErrorDesc.DescType.Tips));
			// Being removed from the legion, then success and failure of leaving voluntarily.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBeKick, new ErrorDesc.Desc("您已经被移出军团", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildExitSucc, new ErrorDesc.Desc("退出军团成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildExitFailed, new ErrorDesc.Desc("退出军团失败", string.Empty, ErrorDesc.DescType.Tips));
			// Join results put the legion name in {0} through one "s". The text starts with a
			// space, so "X" gives " 加入军团 X 成功".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildAddSucc, new ErrorDesc.Desc(" 加入军团 {0} 成功", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildAddFailed, new ErrorDesc.Desc(" 加入军团 {0} 失败", "s", ErrorDesc.DescType.Tips));
			// Whether the application to join was sent, reported as a failure/success pair with no
			// name in it.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildRequestAddFailed, new ErrorDesc.Desc("申请加入军团消息发送失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildRequestAddSucc, new ErrorDesc.Desc("申请加入军团消息发送成功", string.Empty, ErrorDesc.DescType.Tips));
			// The recruitment replies put the recruited player in {0} through "s" and start with
			// two spaces that are part of the string. RecruitRefuse and RecruitAgree differ only
			// in the verb.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildRecruitRefuse, new ErrorDesc.Desc("  {0} 拒绝你的军团招募", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildRecruitAgree, new ErrorDesc.Desc("  {0} 同意你的军团招募", "s", ErrorDesc.DescType.Tips));
			// A recruit failed to join, and a recruit already has a legion; both take the
			// recruit's name as their one "s" value.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildRecruitJoinFailed, new ErrorDesc.Desc(" 你招募的 {0} 加入军团失败", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildRecruitTargetHaveGuild, new ErrorDesc.Desc("  {0} 已经拥有军团，招募失败", "s", ErrorDesc.DescType.Tips));
			// Outcomes of handling a join request, and notices about other members joining or
			// leaving. All take one "s" name and keep the two leading spaces.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildDealJoinGuildSuccess, new ErrorDesc.Desc("  {0} 加入军团成功", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildDealJoinGuildFailed, new ErrorDesc.Desc("  {0} 加入军团失败", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildOtherJoinGuildSuccess, new ErrorDesc.Desc("  {0} 加入军团", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildOtherExitGuildSuccess, new ErrorDesc.Desc("  {0} 退出军团", "s", ErrorDesc.DescType.Tips));
			// Kick results put the kicked member in {0}, with one leading space in the text.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildKickGuildMemberSuccess, new ErrorDesc.Desc(" 逐出 {0} 成功", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildKickGuildMemberFailed, new ErrorDesc.Desc(" 逐出 {0} 失败", "s", ErrorDesc.DescType.Tips));
			// TeamNotJoin ("you have not joined a team") sits among the legion codes; the next
			// entry is the matching legion version.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamNotJoin, new ErrorDesc.Desc("您没有加入队伍", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildNotJoin, new ErrorDesc.Desc("您没有加入军团", string.Empty, ErrorDesc.DescType.Tips));
			// The donation failure and success texts both report today's remaining cap in {0}
			// through "u". With 200 the failure reads "捐献失败，今日剩余上限为 200". GuildDonateSuccess2 is
			// the same success without the number.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildDonateFailed, new ErrorDesc.Desc("捐献失败，今日剩余上限为 {0}", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildDonateSuccess, new ErrorDesc.Desc("捐献成功，今日剩余上限为 {0}", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildDonateSuccess2, new ErrorDesc.Desc("捐献成功", string.Empty, ErrorDesc.DescType.Tips));
			// Leadership cannot be handed to an offline or cross-server member, followed by a
			// confirmation of leaving the team.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamGiveLeaderToOffLine, new ErrorDesc.Desc("不能把队长权限移交给离线队员或跨服中的队员", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamLeaveSuccess, new ErrorDesc.Desc("成功离开队伍", string.Empty, ErrorDesc.DescType.Tips));
			// The legion-league messages start here: no legion, then a minimum legion level in {0}
			// through "u". With 3 the second text reads "低于 3 级的军团不能参加军团联赛".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_NoGuild, new ErrorDesc.Desc("没有军团，不能报名军团联赛", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_LevelLow, new ErrorDesc.Desc("低于 {0} 级的军团不能参加军团联赛", "u", ErrorDesc.DescType.Tips));
			// Sign-up needs vice-leader rank or higher. The battlefield is full for our side, and
			// a resource point was lost; neither text has a placeholder.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_PowerLvelLow, new ErrorDesc.Desc("副军团长及以上权限才能报名", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_EnterBattleMore, new ErrorDesc.Desc("我方进入战场的成员已满，进入失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_SourceLose, new ErrorDesc.Desc("我方资源点丢失！", string.Empty, ErrorDesc.DescType.Tips));
			// Sign-up window, repeat sign-up, and a legion that already won this week are each
			// refused with their own text; ApplySuccess confirms the entry.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_NotInTime, new ErrorDesc.Desc("不在报名时间段", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_ApplyRepeat, new ErrorDesc.Desc("已经报名参加军团联赛，不能重复报名", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_HaveGuildHome, new ErrorDesc.Desc("已经在本周军团联赛中胜出，不能再参加军团联赛", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_ApplySuccess, new ErrorDesc.Desc("报名军团联赛争夺成功", string.Empty, ErrorDesc.DescType.Tips));
			// The sign-up opening notice begins directly with {0}, filled by one "s" value. There
			// is no space before it, unlike the legion texts above.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_ApplyStart, new ErrorDesc.Desc("{0} 联赛战报名开启，想要参战的军团长请在军团联赛界面报名！", "s", ErrorDesc.DescType.Tips));
			// Sign-up closed. The quick-team entries that follow cover a dungeon level limit and a
			// cooldown on sending quick-team messages.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_ApplyEnd, new ErrorDesc.Desc("军团联赛战报名关闭！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamQuickTeamLevelLimit, new ErrorDesc.Desc("副本等级限制，不能发送快捷组队消息", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamQuickTeamCD, new ErrorDesc.Desc("您刚刚已经发出便捷组队邀请了哟", string.Empty, ErrorDesc.DescType.Tips));
			// The join notice puts the team owner's name in {0}; the text keeps a leading space: "
			// 您加入了X的队伍".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamEnterTeam, new ErrorDesc.Desc(" 您加入了{0}的队伍", "s", ErrorDesc.DescType.Tips));
			// League battlefield entry refusals: no legion, entry not open now, not a member of
			// this match, and not enough legion rank.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_EnterBattleFailed, new ErrorDesc.Desc("没有军团，进入战场失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_NowCanotEnterBattle, new ErrorDesc.Desc("当前不能进入军团联赛争夺战场", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_EnterBattleNotMember, new ErrorDesc.Desc("你不是本次军团联赛争夺的成员，无法进入战场", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_EnterBattlePowerLow, new ErrorDesc.Desc("你的军团权限不满足进入争夺战的条件", string.Empty, ErrorDesc.DescType.Tips));
			// Quick-team start confirmation and a dungeon level limit on joining. Between them and
			// the later team entries sits a hint to enter the league battlefield from the legion
			// UI.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamQuickTeamStart, new ErrorDesc.Desc("发起快速组队成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamQuickTeamEnterLevelLimit, new ErrorDesc.Desc("副本等级限制，不能加入队伍", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildBattle_AppointNpcEnterBattle, new ErrorDesc.Desc("请从军团界面中选择进入联赛战场", string.Empty, ErrorDesc.DescType.Tips));
			// Another member joined the team: {0} takes that player's name, with a leading space.
			// It is followed by the rule that only the leader may start a quick team.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamSomeBodyEnterTeam, new ErrorDesc.Desc(" {0} 加入了队伍", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamOnlyLeaderCanStartTeam, new ErrorDesc.Desc("只有队长才能发起快速组队", string.Empty, ErrorDesc.DescType.Tips));
			// Legion rename results. The length failure puts the limit in {0} through "u", so 8
			// gives "军团名字长度大于 8 个字符". Only the leader may rename.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildChangeGuildNameFailed, new ErrorDesc.Desc("修改军团名字失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildChangeGuildNameSuccess, new ErrorDesc.Desc("修改军团名字成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildChangeGuildNameLong, new ErrorDesc.Desc("军团名字长度大于 {0} 个字符", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildChangeGuildNameLeader, new ErrorDesc.Desc("只有军团长才能更改军团名", string.Empty, ErrorDesc.DescType.Tips));
			// The join cooldown is reported from the player's side and from the recruited target's
			// side, with different texts.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildRequestGuildCDTime, new ErrorDesc.Desc("加入军团CD中，请稍候再试", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildRequestGuildCDTime_Target, new ErrorDesc.Desc("对方在军团CD中，招募失败", string.Empty, ErrorDesc.DescType.Tips));
			// Legion supply contributions: failure, daily cap reached, and success with the amount
			// in {0}. With 50 the success reads "军团物资增加 50 点".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildContrionFailed, new ErrorDesc.Desc("增加军团物资失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildContrionToMax, new ErrorDesc.Desc("今日贡献军团物资已达上限", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildContrionSuccess, new ErrorDesc.Desc("军团物资增加 {0} 点", "u", ErrorDesc.DescType.Tips));
			// The quick-join text says no such team exists and suggests starting a team and
			// waiting for others.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.QuickJionTeamNotFound, new ErrorDesc.Desc("快速组队申请队伍不存在.去发起组队等待队友加入吧", string.Empty, ErrorDesc.DescType.Tips));
			// The beast-summon feature is not open; the daily wage is limited to the top ten
			// legions by power; and the summon cooldown shows seconds left in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Guild_FuNotOpen, new ErrorDesc.Desc("神兽召唤培养暂未开放", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildHome_Reward_Get_Failed, new ErrorDesc.Desc("军团战斗力榜前十的军团才可以领取每日工资", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildHome_SummonMonsterCD, new ErrorDesc.Desc("召唤CD中，剩余{0}秒", "u", ErrorDesc.DescType.Tips));
			// Target legion missing, and a failure to accept a legion task.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Guild_TargetNotExist, new ErrorDesc.Desc("目标军团不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildTask_AcceptFailed, new ErrorDesc.Desc("接取军团任务失败", string.Empty, ErrorDesc.DescType.Tips));
			// Wage claims: already claimed today, level too low, failed, and succeeded. The "领取成功"
			// text also appears under SystemGettingSuccess as a separate entry.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildReward_GetRepeat, new ErrorDesc.Desc("今日已经领取过了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildReward_PlayerLevelLow, new ErrorDesc.Desc("你的等级不满足领取工资条件", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildReward_Failed, new ErrorDesc.Desc("领取失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildReward_Success, new ErrorDesc.Desc("领取成功", string.Empty, ErrorDesc.DescType.Tips));
			// GuildHome_JieShan says the target legion has been disbanded; the next entry gives
			// the give-up-task cooldown as seconds in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildHome_JieShan, new ErrorDesc.Desc("目标军团已解散", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildHome_GiveUpTaskCD, new ErrorDesc.Desc("放弃任务军团CD中，剩余{0}秒", "u", ErrorDesc.DescType.Tips));
			// The collect and kill limits for legion tasks come in pairs. The parentheses in each
			// text name the task type (patrol for one's own legion, scouting for the target
			// legion) and are shown to the player.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildTask_Collect_Self, new ErrorDesc.Desc("只能采集自己军团物品(巡逻任务)", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildTask_Collect_Target, new ErrorDesc.Desc("只能采集目标军团物品(刺探任务)", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildTask_KillMonster_Self, new ErrorDesc.Desc("只能击杀自己军团对象(巡逻任务)", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildTask_KillMonster_Target, new ErrorDesc.Desc("只能击杀目标军团对象(刺探任务)", string.Empty, ErrorDesc.DescType.Tips));
			// The illusion escape warning takes the seconds left as {0}: "幻象将在10秒之后逃跑！" for 10.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildTask_HX_TaoPao, new ErrorDesc.Desc("幻象将在{0}秒之后逃跑！", "u", ErrorDesc.DescType.Tips));
			// The impeachment messages start here: rank needed to act, no impeachment started, one
			// already started, and expired.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildImpeach_OnlySomeOne_Op, new ErrorDesc.Desc("只有副团长或者精英才能执行操作", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildImpeach_NoExist, new ErrorDesc.Desc("没有人发起弹劾", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildImpeach_Exist, new ErrorDesc.Desc("已经有人发起弹劾", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildImpeach_Timeout, new ErrorDesc.Desc("弹劾已经过期", string.Empty, ErrorDesc.DescType.Tips));
			// Support rules: a player cannot back their own impeachment, total support has a cap,
			// and the same impeachment cannot be backed twice. GuildImpeach_CantOp says the leader
			// cannot be impeached right now.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildImpeach_SupportSelf, new ErrorDesc.Desc("不能支持自己发起的弹劾", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildImpeach_SupportMax, new ErrorDesc.Desc("已经达到支持上限", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildImpeach_AlreadySupport, new ErrorDesc.Desc("不能重复支持同一弹劾", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildImpeach_CantOp, new ErrorDesc.Desc("目前不能弹劾团长", string.Empty, ErrorDesc.DescType.Tips));
			// Team refusals when either side is in an isolated dungeon, and an expired application
			// link.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamFail4meInCopy, new ErrorDesc.Desc("自己在一个独立的副本中，不能被组为队员", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamFail4RoleInCopy, new ErrorDesc.Desc("被邀请玩家在一个独立副本中，不能被组为队员", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TeamFail4UrlFailed, new ErrorDesc.Desc("该条申请链接已失效", string.Empty, ErrorDesc.DescType.Tips));
			// No hostile legion to target, and no permission for the action.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildHome_JieShan_NotExist, new ErrorDesc.Desc("没有敌对目标军团，暂时无法接取", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Guild_Op_Deny, new ErrorDesc.Desc("你无权进行该操作", string.Empty, ErrorDesc.DescType.Tips));
			// Legion tech gates: a feature that tech must unlock, summon count exhausted, a map
			// restriction for beast summons, and the feast not open or its tech not unlocked.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildTecSkill_FatherTecSkillNotEnoughLv, new ErrorDesc.Desc("需要军团科技开启该功能", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildTec_CallMonsterNumberNotEnough, new ErrorDesc.Desc("召唤军团神兽次数不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildTec_CallMonsterErrorMap, new ErrorDesc.Desc("神兽只能在特定地图召唤", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildTec_GUILD_FEAST_NOT_OPEN, new ErrorDesc.Desc("不是宴席时间或军团科技未开启", string.Empty, ErrorDesc.DescType.Tips));
			// Guild_notJoinGuild holds a text about needing at least one point in the last legion
			// tech skill, not about joining a legion. Lookups by this code return that tech text.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Guild_notJoinGuild, new ErrorDesc.Desc("需要军团科技末尾技能至少1点才能开启", string.Empty, ErrorDesc.DescType.Tips));
			// Wine refresh is at top quality, and the drink count is used up.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Guild_WinebottleIsMax, new ErrorDesc.Desc("已刷新到最高品质", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Guild_DrinkWineOver, new ErrorDesc.Desc("喝酒次数已用完", string.Empty, ErrorDesc.DescType.Tips));
			// The remaining-free-drinks text embeds bracketed tags such as "[ffffff]", "[ff0000]"
			// and "[-]" around the count, so the markup is part of the stored string. {0} takes
			// one "u" value between a colour-style tag and its "[-]".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Guild_DrinkRemaindBenifitNumber, new ErrorDesc.Desc("[ffffff]今日还可蹭酒[ff0000]{0}[-]次[-]", "u", ErrorDesc.DescType.Tips));
			// GuildReward_Empty says the rewards are gone and tells the player to come back
			// tomorrow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildReward_Empty, new ErrorDesc.Desc("奖励已被领完，请明天再来", string.Empty, ErrorDesc.DescType.Tips));
			// The bag messages start here: slot count at max, enhancement at max level, and
			// opening a slot refused for money or for level.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSlotOverConfigMax, new ErrorDesc.Desc("背包格子已经最大", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipEnLevelOverConfigMaxLevel, new ErrorDesc.Desc("装备已经强化到最大等级", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagOpenNewSlotFailed_NoMoney, new ErrorDesc.Desc("背包开格子失败，金钱不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagOpenNewSlotFailed_LevelLimit, new ErrorDesc.Desc("背包开格子失败，等级不足", string.Empty, ErrorDesc.DescType.Tips));
			// Adding goods failed, then the equip checks on career and player level.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagAddGoodsToBagFailed, new ErrorDesc.Desc("增加物品失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipOnClassNotMeet, new ErrorDesc.Desc("职业不适合", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipOnPlayerLevelNotMeet, new ErrorDesc.Desc("玩家等级不够", string.Empty, ErrorDesc.DescType.Tips));
			// Results of dismantling equipment and of exchanging resources.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipResolveSuccess, new ErrorDesc.Desc("分解成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagResourceExchangeSuccess, new ErrorDesc.Desc("资源兑换成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagResourceExchangeFailed, new ErrorDesc.Desc("兑换失败", string.Empty, ErrorDesc.DescType.Tips));
			// Six sort-complete notices, one per bag or storage kind (item, equipment, gem); the
			// caller picks the code for the container it sorted.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortItemBagComplete, new ErrorDesc.Desc("道具背包整理完毕", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortEquipBagComplete, new ErrorDesc.Desc("装备背包整理完毕", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortItemStorageComplete, new ErrorDesc.Desc("道具仓库整理完毕", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortEquipStorageComplete, new ErrorDesc.Desc("装备仓库整理完毕", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortGemBagComplete, new ErrorDesc.Desc("宝石背包整理完毕", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortGemStorageComplete, new ErrorDesc.Desc("宝石仓库整理完毕", string.Empty, ErrorDesc.DescType.Tips));
			// Item-use refusals: cooldown, item not usable, level limit and career limit.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagItemUseInCD, new ErrorDesc.Desc("道具使用CD中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagItemNotUse, new ErrorDesc.Desc("道具不允许使用", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagItemUseLevelLimit, new ErrorDesc.Desc("道具使用等级限制", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagItemUseCareerLimit, new ErrorDesc.Desc("道具使用职业限制", string.Empty, ErrorDesc.DescType.Tips));
			// The daily-use failure takes "u,u": {0} is the daily cap and {1} is what remains.
			// With 5 and 0 it reads "使用失败，今日使用上限 5 次，剩余 0 次". BagItemUseDailyCountSuccess further
			// down uses the same pair.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagItemUseDailyCountLimit, new ErrorDesc.Desc("使用失败，今日使用上限 {0} 次，剩余 {1} 次", "u,u", ErrorDesc.DescType.Tips));
			// Gem merge checks: levels differ, or the merge failed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortGemLevelNotSame, new ErrorDesc.Desc("宝石等级不一致", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortGemUpgradeMakeFailed, new ErrorDesc.Desc("合成失败", string.Empty, ErrorDesc.DescType.Tips));
			// Equipment cannot be changed in combat, and only blue-or-better quality can be
			// dismantled. Both reasons are written into the text.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortEquipChangeError, new ErrorDesc.Desc("战斗中不能换装备", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipResolveQualityError, new ErrorDesc.Desc("蓝色以上品质装备可分解", string.Empty, ErrorDesc.DescType.Tips));
			// Gem type mismatch, dismantling refused for lack of money, all sockets of that gem
			// type filled, and too little to pay for opening an item.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortGemTypeNotSame, new ErrorDesc.Desc("宝石类型不一致", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipResolvefailed, new ErrorDesc.Desc("分解失败,金钱不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagSortGemTypeOnFull, new ErrorDesc.Desc("该类型的宝石已镶嵌满", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagOpenItemConsumeFailed, new ErrorDesc.Desc("打开道具的消耗不够", string.Empty, ErrorDesc.DescType.Tips));
			// The VIP reputation gain puts the amount in {0} after a leading space: " 获得100爵位声望"
			// for 100.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagGainVipReputation, new ErrorDesc.Desc(" 获得{0}爵位声望", "u", ErrorDesc.DescType.Tips));
			// Recast failures for gold, common material and special material, followed by an
			// attribute that cannot be recast, a replacement attribute that does not exist, and
			// nothing to replace.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipRecastGoldNotEnough, new ErrorDesc.Desc("装备重铸金钱不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipRecastGeneralMaterialNotEnough, new ErrorDesc.Desc("装备重铸普通材料不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipRecastUnusualMaterialNotEnough, new ErrorDesc.Desc("装备重铸特殊材料不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipPropNotRecast, new ErrorDesc.Desc("装备属性不能被重铸", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipPropNotExist, new ErrorDesc.Desc("装备重铸替换属性不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipPropNotRelace, new ErrorDesc.Desc("没有相应的属性替换", string.Empty, ErrorDesc.DescType.Tips));
			// Refine failures: slot missing, gold short, material short, and already at max.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipRefineTypeNotExist, new ErrorDesc.Desc("装备精炼部位不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipRefineGoldNotEnough, new ErrorDesc.Desc("装备精炼金钱不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipRefineMaterialNotEnougth, new ErrorDesc.Desc("装备精炼材料不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipRefineHasMax, new ErrorDesc.Desc("装备精炼已经最大等级", string.Empty, ErrorDesc.DescType.Tips));
			// Honor checks: not enough honor, and honor at max level. BagEquipHonorCoinNotEnougth
			// further down covers the gold side.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipHonorNotEnougth, new ErrorDesc.Desc("荣誉值不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipHonorHasMax, new ErrorDesc.Desc("装备荣誉最大等级", string.Empty, ErrorDesc.DescType.Tips));
			// A stronger experience potion effect is already active. Then come the title word
			// library being full and a title effect that is already owned.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagItemUseExpInDan, new ErrorDesc.Desc("使用失败，已有更强的经验药剂状态存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagTitleWordIsFull, new ErrorDesc.Desc("词库已收集满", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagTitleEffectExist, new ErrorDesc.Desc("已拥有该特效", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipHonorCoinNotEnougth, new ErrorDesc.Desc("装备荣誉成长金币不够", string.Empty, ErrorDesc.DescType.Tips));
			// An owned phrase, experience at max, and a permanent fashion the player already has
			// each refuse the action.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagTitleWordExist, new ErrorDesc.Desc("已拥有该词组", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagItemExpInMax, new ErrorDesc.Desc("使用失败，经验达到最大值", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagItemNotNeedUse, new ErrorDesc.Desc("您已拥有该永久时装，无须再使用", string.Empty, ErrorDesc.DescType.Tips));
			// Refine level cannot exceed character level. BagItemUseDailyCountSuccess then gives
			// the same cap-and-remaining pair as the daily failure above: with 5 and 4, "剩余 4 次".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipNotPlayerLevel, new ErrorDesc.Desc("装备精炼等级不能超过人物等级", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagItemUseDailyCountSuccess, new ErrorDesc.Desc("使用成功，今日使用上限 {0} 次，剩余 {1} 次", "u,u", ErrorDesc.DescType.Tips));
			// Exchange failures are split by cause: wrong career, cannot pay, count cap and level.
			// Each has its own code alongside the generic BagResourceExchangeFailed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagResourceExchangeFailedCareer, new ErrorDesc.Desc("兑换失败,本职业不能兑换", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagResourceExchangeFailedCanPay, new ErrorDesc.Desc("兑换失败,兑换财富不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagResourceExchangeFailedLimit, new ErrorDesc.Desc("兑换失败,已达次数上限", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagResourceExchangeFailedLevel, new ErrorDesc.Desc("兑换失败,兑换等级不足", string.Empty, ErrorDesc.DescType.Tips));
			// Star upgrade checks: raise the character level first, material short, money short,
			// and max star.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipStarLvNotOverPlayer, new ErrorDesc.Desc("请提升角色等级", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipStarMaterialNotEnougth, new ErrorDesc.Desc("装备冲星材料不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipStarCoinNotEnougth, new ErrorDesc.Desc("装备冲星金钱不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagEquipStarMaxLevel, new ErrorDesc.Desc("装备冲星已满级", string.Empty, ErrorDesc.DescType.Tips));
			// Item-use target and location rules: the target must be another player, use is
			// allowed only on a normal map, and a kill value already at zero needs no item.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagUseItemButErrorTarget, new ErrorDesc.Desc("使用失败，使用目标只能为其他玩家", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagUseItemOnlyNormalMap, new ErrorDesc.Desc("使用失败，只能在普通地图使用", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BagUseItemKvFailed, new ErrorDesc.Desc("当前杀戮值为0不需要再使用！", string.Empty, ErrorDesc.DescType.Tips));
			// The fashion price has expired and the player should retry. Growth pack opened, or
			// already opened, follows.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.FashionPriceExpire, new ErrorDesc.Desc("当前时装价格已经过期，请重试", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BuyItem4GrowUpOK, new ErrorDesc.Desc("成功开启成长礼包", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BuyItem4GrowUpNot, new ErrorDesc.Desc("已经开启过成长礼包，不能重复操作", string.Empty, ErrorDesc.DescType.Tips));
			// The pet messages start here: already in battle, cooldown not finished, wrong skill
			// type, and skill still locked.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetHasBattle, new ErrorDesc.Desc("宠物已出战", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetHasNotCD, new ErrorDesc.Desc("宠物冷却时间未到", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillTypeError, new ErrorDesc.Desc("宠物技能类型错误", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillUnLock, new ErrorDesc.Desc("宠物技能未解锁", string.Empty, ErrorDesc.DescType.Tips));
			// Pet skill re-roll failures for gold and material, a generic re-roll error, and a
			// replace error.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillCastCoinNotEnough, new ErrorDesc.Desc("宠物技能洗炼金币不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillCastMaterialNotEnough, new ErrorDesc.Desc("宠物技能洗炼材料不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillCastError, new ErrorDesc.Desc("宠物技能洗炼错误", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillReplaceError, new ErrorDesc.Desc("宠物技能替换错误", string.Empty, ErrorDesc.DescType.Tips));
			// Pet missing, star-up short of gold or material, a star-up error, and a pet that
			// already exists. PetUpStarMaterialNotEnough's text speaks of leveling, not star-up.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetNotExistError, new ErrorDesc.Desc("宠物不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetUpStarCoinNotEnough, new ErrorDesc.Desc("宠物升星金币不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetUpStarMaterialNotEnough, new ErrorDesc.Desc("宠物升级材料不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetUpStarError, new ErrorDesc.Desc("宠物升星错误", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetHasExistError, new ErrorDesc.Desc("宠物已经存在", string.Empty, ErrorDesc.DescType.Tips));
			// Mount states: missing, combat blocks mounting, pet sleeping, and combat blocks
			// switching.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountNotExist, new ErrorDesc.Desc("坐骑不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountHasBattle, new ErrorDesc.Desc("战斗状态中,不能上坐骑", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountHasSleep, new ErrorDesc.Desc("骑宠正在休眠状态", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountNotSwitch, new ErrorDesc.Desc("战斗状态中,不能切换骑宠", string.Empty, ErrorDesc.DescType.Tips));
			// Star-up at max, then equipment enhancement missing, short of material, and at max
			// level.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetUpStarMaxLevel, new ErrorDesc.Desc("宠物升星最大等级", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetEquipStrNotExist, new ErrorDesc.Desc("宠物装备强化不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetEquipStrMaterialNotEnough, new ErrorDesc.Desc("宠物装备强化材料不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetEquipStrMaxLv, new ErrorDesc.Desc("宠物强化装备最大等级", string.Empty, ErrorDesc.DescType.Tips));
			// Pet name rules: duplicate, illegal characters, too short and too long. None of these
			// texts states the length bounds.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetNameIsName, new ErrorDesc.Desc("宠物名字重复", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetNameIsNotValidate, new ErrorDesc.Desc("宠物名字包含非法字符", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetNameLenNotEnough, new ErrorDesc.Desc("宠物名字长度不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetNameLenOutMax, new ErrorDesc.Desc("宠物名字超过最大长度", string.Empty, ErrorDesc.DescType.Tips));
			// Summon and recall notices, a mount refusal when the pet is not summoned, and
			// assist-battle on and off.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetHasShow, new ErrorDesc.Desc("宠物已召唤", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetHasHide, new ErrorDesc.Desc("宠物已收回", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountHasNotShow, new ErrorDesc.Desc("宠物未召唤,不能上坐骑", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountHasAssistBattle, new ErrorDesc.Desc("宠物已助战", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountHasCancelAssistBattle, new ErrorDesc.Desc("宠物已取消助战", string.Empty, ErrorDesc.DescType.Tips));
			// Rename material short and the assist count cap, then rebirth material short and
			// rebirth at max.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetNameMaterialNotEnough, new ErrorDesc.Desc("宠物改名材料不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetAssistBattleMax, new ErrorDesc.Desc("宠物助战最大个数", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetRawMaterialNotEnough, new ErrorDesc.Desc("宠物转生材料不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetRawMaxLevel, new ErrorDesc.Desc("宠物转生最大等级", string.Empty, ErrorDesc.DescType.Tips));
			// Attribute boosts: material short, raise attributes first, and gold short.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetAttaMaterialNotEnough, new ErrorDesc.Desc("宠物属性提升材料不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetAttaNotAdd, new ErrorDesc.Desc("请先提升宠物属性", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetAttaCoinNotEnough, new ErrorDesc.Desc("宠物属性提升金币不够", string.Empty, ErrorDesc.DescType.Tips));
			// Already mounted and the mount expired, then timed mounts that can neither be reborn
			// nor starred up.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountHasOnMount, new ErrorDesc.Desc("已经上坐骑,不能再上坐骑", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountHasExpress, new ErrorDesc.Desc("坐骑已经过期", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountExpressNotRaw, new ErrorDesc.Desc("限时坐骑不能转生", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetMountExpressNotUpstar, new ErrorDesc.Desc("限时坐骑不能升星", string.Empty, ErrorDesc.DescType.Tips));
			// Skill book results: missing book, success, the same skill already present, the
			// replaced skill missing, and a skill of the same type already present.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillBookNotExist, new ErrorDesc.Desc("宠物技能书不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillBookUseSuccess, new ErrorDesc.Desc("宠物技能书使用成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillHasTargetSkill, new ErrorDesc.Desc("已有相同技能，不能再使用了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillSourceSkillNotExist, new ErrorDesc.Desc("宠物被替换的技能不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetSkillTypeExist, new ErrorDesc.Desc("已有同类型技能，不能再使用了", string.Empty, ErrorDesc.DescType.Tips));
			// Pet dispatch task messages: free refreshes used up, no tasks left, a task that takes
			// no pet, a task not obtained, and a task that does not exist.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetTaskFreeRefeshNumberLimit, new ErrorDesc.Desc("免费次数已经用完", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetTaskFreeRefeshNoMoreTask, new ErrorDesc.Desc("没有可用任务", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetTaskDontNeedPet, new ErrorDesc.Desc("该任务不能派遣宠物", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetTaskNotInList, new ErrorDesc.Desc("未获得该任务", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetTaskNotExists, new ErrorDesc.Desc("该任务不存在", string.Empty, ErrorDesc.DescType.Tips));
			// Dispatch checks: send a pet, the pet is busy, the task is not finished so rewards
			// cannot be claimed, and the accept cap is reached.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetTaskCheckPetList, new ErrorDesc.Desc("请派遣宠物", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetTaskPetDoingTask, new ErrorDesc.Desc("宠物在忙别的任务", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetTaskNotComplete, new ErrorDesc.Desc("任务还未完成，不能领取奖励", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PetTaskAcceptmax, new ErrorDesc.Desc("已达最大接取数量", string.Empty, ErrorDesc.DescType.Tips));
			// The dungeon entry messages start here: player level, teammate level, leader has not
			// opened it, entry count, missing prerequisite task, and missing item.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapLevelLimit, new ErrorDesc.Desc("进入副本等级不足，请先提升等级吧", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapTeamMemberLevelLimit, new ErrorDesc.Desc("进入副本队员等级限制", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapLeaderNotStart, new ErrorDesc.Desc("队长还没有开启该副本", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapCountLimit, new ErrorDesc.Desc("进入副本次数限制", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapNoTaskCond, new ErrorDesc.Desc("进入副本没前置任务", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapNoItemCond, new ErrorDesc.Desc("道具不足，无法进入副本", string.Empty, ErrorDesc.DescType.Tips));
			// Resetting inside a dungeon is refused. Reset success and failure follow a not-found
			// entry.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapInCopyMapReset, new ErrorDesc.Desc("在副本中不能重置副本", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapNotFound, new ErrorDesc.Desc("没有找到相应副本", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapResetSuccess, new ErrorDesc.Desc("副本重置成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapResetFailed, new ErrorDesc.Desc("副本重置失败", string.Empty, ErrorDesc.DescType.Tips));
			// The current state blocks entering a plane or dungeon. The progress notice that
			// follows puts the total in {0} and the stage just finished in {1}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapStatusError, new ErrorDesc.Desc("当前状态不能进入位面或者副本", string.Empty, ErrorDesc.DescType.Tips));
			// With "u,u" filled by 4 and 2, this reads " 总共有4个进度，成功完成第2进度"; the text keeps its
			// leading space.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapScheduleComplete, new ErrorDesc.Desc(" 总共有{0}个进度，成功完成第{1}进度", "u,u", ErrorDesc.DescType.Tips));
			// The rift messages start here: plane entry failed, not on the leader's map line,
			// already in a plane, and the map is not a rift map.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.EnterRiftBitPlaneFailed, new ErrorDesc.Desc("进入时空裂痕位面失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.EnterRiftNotFoundTeamLeader, new ErrorDesc.Desc("和队长不在同一个地图线中，进入时空裂痕失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.EnterRiftAlreadyBitMap, new ErrorDesc.Desc("已经在位面中了，不能再进入其它位面", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.EnterRiftNotRiftMap, new ErrorDesc.Desc("不是时空裂痕的地图", string.Empty, ErrorDesc.DescType.Tips));
			// The rift level gate takes the required level in {0}; with 40 it reads "
			// 该时空裂痕需要等级达到40级才能进入". Only the leader may open a rift.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.EnterRiftLevelNotEnough, new ErrorDesc.Desc(" 该时空裂痕需要等级达到{0}级才能进入", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.EnterRiftYouNotLeader, new ErrorDesc.Desc("你不是队长，不能开启时空裂痕", string.Empty, ErrorDesc.DescType.Tips));
			// CanDieCount puts the remaining deaths allowed in {0}: " 再死2次，本次挑战将会失败" for 2.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CanDieCount, new ErrorDesc.Desc(" 再死{0}次，本次挑战将会失败", "u", ErrorDesc.DescType.Tips));
			// Repair progress uses "u,u": {0} is the total number of rifts and {1} the number
			// repaired, so 5 and 3 give " 总裂痕 5 个，当前已修复 3 个".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RiftCollectTips, new ErrorDesc.Desc(" 总裂痕 {0} 个，当前已修复 {1} 个", "u,u", ErrorDesc.DescType.Tips));
			// Re-entry wait in seconds through {0}, then two completion notices naming how the
			// rift was repaired (guards killed, or shards gathered).
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.EnterRiftIntervalTime, new ErrorDesc.Desc(" {0}秒后，才能再次进入裂痕", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RiftKillMonsterComplete, new ErrorDesc.Desc("消灭裂痕守卫怪完成裂痕修复", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RiftCollectItemComplete, new ErrorDesc.Desc("采集裂痕碎片完成裂痕修复", string.Empty, ErrorDesc.DescType.Tips));
			// The battlefield activity messages start here: repeat sign-up, sign-up success, not
			// started, and level too low.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDApplyAlready, new ErrorDesc.Desc("已经报名战场，不可重复报名", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDApplySuccess, new ErrorDesc.Desc("报名战场成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDNotStart, new ErrorDesc.Desc("战场活动未开启", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDLevelNotEnough, new ErrorDesc.Desc("等级不满足战场需求", string.Empty, ErrorDesc.DescType.Tips));
			// Announcement-style texts for the battlefield about to open, opened, and sign-up
			// closed. They are still flagged Tips, not Chat.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDWillStart, new ErrorDesc.Desc("战场即将开启，谁又能成为天下王者，让我们拭目以待吧！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDAlreadyStart, new ErrorDesc.Desc("群雄逐鹿，剑指天下，战场现今开启，勇士们为了荣誉而战吧！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDAlreadyEnd, new ErrorDesc.Desc("战场报名已关闭！期待下次开启！", string.Empty, ErrorDesc.DescType.Tips));
			// Kill-streak announcements come in three tiers of wording, each with "s,u": player
			// name in {0} and streak count in {1}. With "P" and 10, tier one reads "玩家 P
			// 勇冠三军，已经连续杀戮 10 人！！！". The caller picks the tier by code.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDLXKillPlayer1, new ErrorDesc.Desc("玩家 {0} 勇冠三军，已经连续杀戮 {1} 人！！！", "s,u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDLXKillPlayer2, new ErrorDesc.Desc("玩家 {0} 势不可挡，已经连续杀戮 {1} 人！！！", "s,u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDLXKillPlayer3, new ErrorDesc.Desc("玩家 {0} 已经天下无敌，连续杀戮数已达 {1} 人！！！", "s,u", ErrorDesc.DescType.Tips));
			// No teaming on activity maps. The top-damage boss reward notice then names the player
			// in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDMapNotTeam, new ErrorDesc.Desc("活动地图中，不允许组队", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDKillBossRewardID, new ErrorDesc.Desc("恭喜玩家 {0} 给魔王造成的伤害总值最高，终级奖励属于他！", "s", ErrorDesc.DescType.Tips));
			// Honor gained puts the amount in {0}; battlefield entry from a dungeon or plane is
			// refused.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDGetHonorNumber, new ErrorDesc.Desc("获得 {0} 点荣誉", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDEnterBattleFailed, new ErrorDesc.Desc("不能从副本或者位面中进入战场", string.Empty, ErrorDesc.DescType.Tips));
			// The peerage notice says this dungeon run does not count toward the daily limit.
			// Battlefield ending and the daily honor cap follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.EnterCopyMapReputationNotJiShu, new ErrorDesc.Desc("爵位福利:本次开启的副本不计入每日次数限制", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDBattleEnd, new ErrorDesc.Desc("本次战场即将结束，谢谢你的参与", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityHDBattleGetHonorMax, new ErrorDesc.Desc("你本日通过战场获得的荣誉已达上限，不能再继续获得", string.Empty, ErrorDesc.DescType.Tips));
			// The city-defence wave counter takes three "u" values: {0} is the wave, {1} the
			// kills, and {2} the figure in parentheses. With 2, 15 and 20 it reads "第 2 波进攻怪物已击杀
			// 15(20)".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityCityMonsterKillMonsterNumber, new ErrorDesc.Desc("第 {0} 波进攻怪物已击杀 {1}({2})", "u,u,u", ErrorDesc.DescType.Tips));
			// Next wave in {0} seconds. Treasure already picked today, and a minimum pickup level
			// in {0}, follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityCityMonsterNextFresh, new ErrorDesc.Desc("下一波进攻将在 {0} 秒后到来", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityCityMonsterAlreadyCollect, new ErrorDesc.Desc("您今天已经拾取过该宝藏，给其他小伙伴留一些吧！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityCityMonsterCollectLevelLower, new ErrorDesc.Desc("等级低于 {0} 级玩家无法拾取宝藏，请加油升级吧！", "u", ErrorDesc.DescType.Tips));
			// The final-boss notice names a fixed city in the text, so it takes no placeholder.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActivityCityMonsterFreshBoss, new ErrorDesc.Desc("最终首领已出现在碧空城", string.Empty, ErrorDesc.DescType.Tips));
			// Dungeon population full, daily rift cap, only the leader may continue the run, and a
			// failed continue.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapMaxNum, new ErrorDesc.Desc("副本人数已达上限", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.EnterRiftAlreadyMaxTimes, new ErrorDesc.Desc("今日进入时空裂痕次数已达上限", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GoonCopyMap_MustBeLeader, new ErrorDesc.Desc("只有队长才能选择继续刷本", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GoonCopyMap_Failed, new ErrorDesc.Desc("选择继续刷本失败", string.Empty, ErrorDesc.DescType.Tips));
			// Cancelling a battlefield sign-up, failure and success.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CancelHDBattleApply_Failed, new ErrorDesc.Desc("退出报名战场失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CancelHDBattleApply_Success, new ErrorDesc.Desc("退出报名战场成功", string.Empty, ErrorDesc.DescType.Tips));
			// The king messages start here: no king yet, event closed, and the map full.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KingBattleNoKing, new ErrorDesc.Desc("目前没有王者", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KingBattleNotStart, new ErrorDesc.Desc("活动已经关闭！期待下次开启！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KingBattleNotHaveQuota, new ErrorDesc.Desc("地图人数已满，请稍候再试", string.Empty, ErrorDesc.DescType.Tips));
			// Worship-the-king results: already done today, failed, succeeded, and the king cannot
			// worship themself. The exchange-event codes sit between them.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KingGiveFlowerDeny, new ErrorDesc.Desc("今天已经膜拜了王者，请明天再来", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KingGiveFlowerFail, new ErrorDesc.Desc("对王者点赞失败，请过会再试", string.Empty, ErrorDesc.DescType.Tips));
			// Exchange-event refusals: count cap, outside the event time, a wrong exchange number,
			// and not enough items.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActExchange_OutOfCount, new ErrorDesc.Desc("已达到最大兑换次数", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActExchange_OutOfTime, new ErrorDesc.Desc("不在兑换活动时间", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActExchange_No_Cfg, new ErrorDesc.Desc("错误的兑换号", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActExchange_ItemNotEnough, new ErrorDesc.Desc("需要的道具不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KingGiveFlowerSucc, new ErrorDesc.Desc("您膜拜了大神获得了大神的祝福", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KingGiveFlowerDeny4self, new ErrorDesc.Desc("王者不能膜拜自己", string.Empty, ErrorDesc.DescType.Tips));
			// A solo dungeon requires leaving the team; the daily reward count is full.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMap_OnePlayer_LeaveTeam, new ErrorDesc.Desc("请退队挑战单人本", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapEffectiveCountLimit, new ErrorDesc.Desc("今日收益次数已满", string.Empty, ErrorDesc.DescType.Tips));
			// Help-request (SOS) rules: leader only, daily count used up, and only inside a
			// dungeon. The two reward notices that follow congratulate responders and completers.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapSOS_NotLeader, new ErrorDesc.Desc("只有队长才能发起此操作", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapSOS_NumberLimit, new ErrorDesc.Desc("今天求助次数已经用完", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapSOS_OnlyCopyMap, new ErrorDesc.Desc("只有副本才能发起操作", string.Empty, ErrorDesc.DescType.Tips));
			// WildBoss_OutOfNumberLimit sits among the dungeon SOS codes and reports the
			// field-boss reward cap.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WildBoss_OutOfNumberLimit, new ErrorDesc.Desc("已达到野外BOSS最大收益次数", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapSOS_AgreeSOSReward, new ErrorDesc.Desc("恭喜您获得情义系统响应奖励", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMapSOS_CompleteReward, new ErrorDesc.Desc("恭喜您获得情义系统额外奖励", string.Empty, ErrorDesc.DescType.Tips));
			// Required items are short, and a sweep is blocked before the dungeon is cleared.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMap_BigGodWeapon_NeedItem, new ErrorDesc.Desc("副本所需的物品数量不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CopyMap_BigGodWeaponCantSweep_Pass, new ErrorDesc.Desc("副本扫荡未通关", string.Empty, ErrorDesc.DescType.Tips));
			// The task messages start here: at max, task missing, already accepted, level, career,
			// already completed, and not accepted.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_IsMax, new ErrorDesc.Desc("可接任务达到最大上限", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_IsNotExit, new ErrorDesc.Desc("任务不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_IsExit, new ErrorDesc.Desc("已经接取过任务", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_Level, new ErrorDesc.Desc("玩家未达到接取任务的等级", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_Job, new ErrorDesc.Desc("玩家职业未满足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_Completed, new ErrorDesc.Desc("已经完成过", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_NotAccept, new ErrorDesc.Desc("未接取该任务", string.Empty, ErrorDesc.DescType.Tips));
			// Completion conditions are not met, then accept, update and submit failures.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_NotCondition, new ErrorDesc.Desc("未达到完成条件", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_AcceptFail, new ErrorDesc.Desc("接收任务失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_UpdateFail, new ErrorDesc.Desc("更新任务失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_SubmitFail, new ErrorDesc.Desc("提交任务失败", string.Empty, ErrorDesc.DescType.Tips));
			// Settings save success and failure sit inside the task block; they take no
			// placeholders.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SettingSaveOk, new ErrorDesc.Desc("保存成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SettingSaveError, new ErrorDesc.Desc("保存失败", string.Empty, ErrorDesc.DescType.Tips));
			// Loop-task count short, and a task that cannot be accepted at this time.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_LoopTaskFail, new ErrorDesc.Desc("环任务接取次数不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TaskFailed_CantAcceptNow, new ErrorDesc.Desc("当前时间不能接取该任务", string.Empty, ErrorDesc.DescType.Tips));
			// Activation-code results: success, input too fast, already used, same batch already
			// claimed, expired, wrong server, an unexpected error, and code not found.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActiveCode_Succ, new ErrorDesc.Desc("激活码领取成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActiveCode_Fail_TooFast, new ErrorDesc.Desc("激活码输入过快", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActiveCode_Fail_Used, new ErrorDesc.Desc("该激活码已经使用过了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActiveCode_Fail_BatchUsed, new ErrorDesc.Desc("同批次的激活码已经领取过了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActiveCode_Fail_TimeOut, new ErrorDesc.Desc("激活码已经过期", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActiveCode_Fail_ServerID, new ErrorDesc.Desc("激活码不能在本服使用", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActiveCode_Fail_Exception, new ErrorDesc.Desc("激活码领取异常错误", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ActiveCode_Fail_NotExist, new ErrorDesc.Desc("该激活码不存在", string.Empty, ErrorDesc.DescType.Tips));
			// Awakening card checks: wrong career, then short on activation shards, upgrade shards
			// and gold. The "_Enough" names map to "not enough" texts.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AwakenCardClass_Error, new ErrorDesc.Desc("觉醒卡牌职业错误", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AwakenActiveCard_Enough, new ErrorDesc.Desc("觉醒卡牌激活碎片不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AwakenUpCard_Enough, new ErrorDesc.Desc("觉醒卡牌升级碎片不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AwakenUpCardCoin_Enough, new ErrorDesc.Desc("觉醒卡牌升级金币不够", string.Empty, ErrorDesc.DescType.Tips));
			// Upgrade shard error, max level, and card not yet activated.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AwakenUpCard_Error, new ErrorDesc.Desc("觉醒卡牌升级碎片错误", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AwakenUpCard_Max, new ErrorDesc.Desc("觉醒卡牌已经最大等级", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AwakenCardNotActive, new ErrorDesc.Desc("觉醒卡牌还未激活", string.Empty, ErrorDesc.DescType.Tips));
			// Sign-in results: success, already signed, and not yet allowed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SignIn_Succ, new ErrorDesc.Desc("签到成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SignIn_Have_Signed, new ErrorDesc.Desc("已经签过了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SignIn_Can_Not_Signed, new ErrorDesc.Desc("还不能签", string.Empty, ErrorDesc.DescType.Tips));
			// Phone binding results: platform binding failed, generic failure, number bound to
			// another account, and number mismatch.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BindPhone_Selrifen_Error, new ErrorDesc.Desc("平台绑定失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BindPhone_Failed, new ErrorDesc.Desc("绑定失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BindPhone_Number_Has_Bind, new ErrorDesc.Desc("手机号码已绑定其他账户", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BindPhone_Number_Is_Different, new ErrorDesc.Desc("账户绑定的号码与输入不一致", string.Empty, ErrorDesc.DescType.Tips));
			// The role is already bound or the reward already claimed, the account is not bound
			// yet, and binding succeeded.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BindPhone_Role_Has_Bind, new ErrorDesc.Desc("角色已经绑定了手机号", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BindPhone_Has_Get_Award, new ErrorDesc.Desc("角色已经领取了奖励", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BindPhone_Not_Bind, new ErrorDesc.Desc("账号还没绑定手机号", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BindPhone_Bind_Success, new ErrorDesc.Desc("绑定成功", string.Empty, ErrorDesc.DescType.Tips));
			// The mall messages start here: success, bag full, diamonds, points or items short,
			// and an item taken off sale.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MallBuy_Succ, new ErrorDesc.Desc("购买成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MallBuy_Bag_Full, new ErrorDesc.Desc("背包已满,请先整理背包", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MallBuy_Diamond_Not_Enough, new ErrorDesc.Desc("钻石不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MallBuy_Integral_Not_Enough, new ErrorDesc.Desc("积分不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MallBuy_Item_Not_Enough, new ErrorDesc.Desc("道具不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MallBuy_Delay, new ErrorDesc.Desc("道具已下架", string.Empty, ErrorDesc.DescType.Tips));
			// The quantity range 1 to 999 is written into the text, not passed as values, so the
			// second argument stays empty.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MallBuy_Error_Num, new ErrorDesc.Desc("购买失败，购买范围在1-999", string.Empty, ErrorDesc.DescType.Tips));
			// Generic mall failure and short bound diamonds. The mystery shop's expired list
			// follows.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MallBuy_failed, new ErrorDesc.Desc("购买失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MallBuy_BindDiamond_Not_Enough, new ErrorDesc.Desc("绑定钻石不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MysteriousShop_ItemOutOfDate, new ErrorDesc.Desc("当前商品列表已经过期", string.Empty, ErrorDesc.DescType.Tips));
			// The mystery shop purchase success names the item in {0} through "s", so "X" gives
			// "购买 X 成功". Failure, sold out and manual refresh follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MysteriousShop_BuySuccess, new ErrorDesc.Desc("购买 {0} 成功", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MysteriousShop_BuyFailed, new ErrorDesc.Desc("购买失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MysteriousShop_NoMore, new ErrorDesc.Desc("该物品已售罄", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MysteriousShop_FreshSuccess, new ErrorDesc.Desc("手动刷新神秘商店成功", string.Empty, ErrorDesc.DescType.Tips));
			// The duel (切磋) checks start here: level, cooldown, target dead or missing, map not
			// allowed, and different maps.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorLv, new ErrorDesc.Desc("玩家等级不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorCd, new ErrorDesc.Desc("冷却时间未到", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorDead, new ErrorDesc.Desc("切磋玩家已死亡", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorExist, new ErrorDesc.Desc("切磋玩家不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorMap, new ErrorDesc.Desc("地图不能切磋", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorMapDiff, new ErrorDesc.Desc("切磋对象与自己地图不一致", string.Empty, ErrorDesc.DescType.Tips));
			// Entering the duel plane failed, the duel was refused, or either side is already
			// dueling.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorEnterBitMap, new ErrorDesc.Desc("进入切磋位面失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorRefuse, new ErrorDesc.Desc("对方拒绝切磋", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorSelfStatus, new ErrorDesc.Desc("自己正在切磋", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorTargetStatus, new ErrorDesc.Desc("对方正在切磋", string.Empty, ErrorDesc.DescType.Tips));
			// The duel outcome notices are flagged Chat rather than Tips, and each uses "s,s" for
			// challenger and challenged. With "A" and "B" the loss reads " A 挑战 B 失败,
			// 被打得落花流水,鼻青脸肿". Win and draw follow the same pattern.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnFailure, new ErrorDesc.Desc(" {0} 挑战 {1} 失败, 被打得落花流水,鼻青脸肿", "s,s", ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnWin, new ErrorDesc.Desc(" {0} 挑战 {1} 成功, 小样,打你不费吹灰之力", "s,s", ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnDraw, new ErrorDesc.Desc(" {0} 与 {1} 切磋超时, 未分胜负", "s,s", ErrorDesc.DescType.Chat));
			// Request sent and awaiting confirmation, then blacklist blocks in each direction.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnSendOut, new ErrorDesc.Desc("请求已发出，等待对方确认", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorTargetInBlack, new ErrorDesc.Desc("对方在你黑名单里面", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnErrorSelfInBlack, new ErrorDesc.Desc("你在对方黑名单里面", string.Empty, ErrorDesc.DescType.Tips));
			// The kill value increase puts the amount in {0}. The next text warns of a penalty
			// buff for too much killing.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnKillValue, new ErrorDesc.Desc("你杀戮值增加 {0}", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.BattleLearnKillBuff, new ErrorDesc.Desc("戮值过多,增加天谴惩罚Buff,年轻人小心咯！我真没吓唬你！", string.Empty, ErrorDesc.DescType.Tips));
			// Treasure digging: too far from the spot, not a treasure map, and dig succeeded.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Treasure_Not_Right_Pos, new ErrorDesc.Desc("离藏宝位置太远了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Treasure_Not_Treasure_Map, new ErrorDesc.Desc("该物品不是藏宝图", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Treasure_Dig_Success, new ErrorDesc.Desc("挖宝成功", string.Empty, ErrorDesc.DescType.Tips));
			// The lucky-coin gifting messages start here; each failure text begins "赠送失败" and
			// names its cause: not a friend, blacklisted by the player, or blacklisted by the
			// target.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Not_Your_Friend, new ErrorDesc.Desc("赠送失败，对方还不是你的好友", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Is_In_Your_BL, new ErrorDesc.Desc("赠送失败，对方以被你加入黑名单", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Your_In_BL, new ErrorDesc.Desc("赠送失败，你已经被对方列入黑名单", string.Empty, ErrorDesc.DescType.Tips));
			// Already gifted today, friend offline, friend's daily coins full, and gift succeeded.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Already_Give, new ErrorDesc.Desc("赠送失败，今天你已经送过此好友啦~", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Friend_OffLine, new ErrorDesc.Desc("赠送失败，好友不在线或跨服中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Friend_Coin_Full, new ErrorDesc.Desc("赠送失败，对方今日幸运币已收集满，不能再获得幸运币啦！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Give_Success, new ErrorDesc.Desc("赠送成功，你赠送了对方一枚幸运币", string.Empty, ErrorDesc.DescType.Tips));
			// Out of coins for the draw. LuckyCoin_You_Are_In_BL then holds the same
			// blacklisted-by-target text as LuckyCoin_Your_In_BL above, under a different key.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Is_Use_Up, new ErrorDesc.Desc("抽奖失败，幸运币用完啦！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_You_Are_In_BL, new ErrorDesc.Desc("赠送失败，你已经被对方列入黑名单", string.Empty, ErrorDesc.DescType.Tips));
			// Not on the target's friend list, the no-win text, and the coin-received notice with
			// the giver in {0}: "啦啦啦~你获得了<X>赠送的幸运币".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_You_Are_Not_Friend, new ErrorDesc.Desc("赠送失败，对方还没有加你为好友", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Not_Lucky, new ErrorDesc.Desc("很遗憾你没有中奖，感谢参与~", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_You_Gain_Coin, new ErrorDesc.Desc("啦啦啦~你获得了<{0}>赠送的幸运币", "s", ErrorDesc.DescType.Tips));
			// Win notice and reward already claimed. In the two not-open texts the level 20 is
			// part of the string, for the player and for the friend.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Lucky, new ErrorDesc.Desc("中奖啦！中奖啦！中奖啦！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_Award_Gain_Already, new ErrorDesc.Desc("奖励已经领取", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_NotOpen, new ErrorDesc.Desc("赠送失败，您等级不足20级，试试手气福利还未开启", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_FriendNotOpen, new ErrorDesc.Desc("赠送失败，好友的等级不足20级，试试手气福利还未开启", string.Empty, ErrorDesc.DescType.Tips));
			// One-key gifting succeeded for all online friends; the text takes no count.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LuckyCoin_OneKeyGiveLuckySuccess, new ErrorDesc.Desc("成功一键赠送当前所有在线好友幸运币！", string.Empty, ErrorDesc.DescType.Tips));
			// The profile messages start here: tag cap and empty tag, then impression limits of
			// once per day per friend and the friend's impressions being full.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_MaxTags, new ErrorDesc.Desc("您的标签数已达上限", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_Tag_Empty, new ErrorDesc.Desc("标签为空", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_Today_Already_Add_Impress, new ErrorDesc.Desc("今天已经给这个好友添加过印象了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_Impress_Full, new ErrorDesc.Desc("好友的印象已满", string.Empty, ErrorDesc.DescType.Tips));
			// Praise limits and success, then impression and basic-info success notices.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_Today_Already_Add_Praise, new ErrorDesc.Desc("今天已经对该玩家点过赞了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_Praise_Success, new ErrorDesc.Desc("点赞成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_AddImpress_Success, new ErrorDesc.Desc("添加印象成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_AddExtenInfo_Success, new ErrorDesc.Desc("添加基本信息成功", string.Empty, ErrorDesc.DescType.Tips));
			// Two different non-friend texts: the target has not added the player, and, later, the
			// player has not added the target.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_You_Are_Not_His_Friend, new ErrorDesc.Desc("该玩家还没加你为好友", string.Empty, ErrorDesc.DescType.Tips));
			// The new-impression notice names the sender in {0} inside angle brackets.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_Gain_New_Impression, new ErrorDesc.Desc("<{0}>给你添加了新的印象，快去看看吧！", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_Not_Friend, new ErrorDesc.Desc("你还没有加该玩家为好友哦！", string.Empty, ErrorDesc.DescType.Tips));
			// Report success and a once-per-day-per-player report limit, then an empty impression
			// refusal.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_Report_Success, new ErrorDesc.Desc("举报成功！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_Today_Already_Reported, new ErrorDesc.Desc("一天只能举报同一玩家一次", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Personality_Impression_Empty, new ErrorDesc.Desc("印象不能为空", string.Empty, ErrorDesc.DescType.Tips));
			// The legion dungeon messages start here: opened, ended, not open, activation failed
			// and entry failed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCopy_Open, new ErrorDesc.Desc("军团副本开启啦，快去战斗吧，少年！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCopy_Close, new ErrorDesc.Desc("军团副本已经结束了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCopy_Not_Open, new ErrorDesc.Desc("军团副本还没开启", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCopy_Active_Failed, new ErrorDesc.Desc("激活军团副本失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCopy_Enter_Failed, new ErrorDesc.Desc("进入军团副本失败", string.Empty, ErrorDesc.DescType.Tips));
			// GuildCopy_GuildLevel_limited holds text saying only the legion leader can open the
			// multiplayer legion dungeon. Cooldown and already active follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCopy_GuildLevel_limited, new ErrorDesc.Desc("只有军团长才能开启军团多人副本", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCopy_CD, new ErrorDesc.Desc("军团多人副本CD中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildCopy_Already_Active, new ErrorDesc.Desc("军团副本开启状态下不能再次开启", string.Empty, ErrorDesc.DescType.Tips));
			// The recharge messages carry the order number as an "s" value. The check failure has
			// it in {0}; the two texts after it take "s,s", with the failure reason in {0}, inside
			// full-width brackets, and the order number in {1}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RechargeCheckFailCode, new ErrorDesc.Desc("充值验证操作失败，订单号{0}", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RechargeCheckCode, new ErrorDesc.Desc("充值状态验证：失败【{0}】，订单号{1}", "s,s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.RechargeDealCode, new ErrorDesc.Desc("充值处理：失败【{0}】，订单号{1}", "s,s", ErrorDesc.DescType.Tips));
			// Achievement not found or its condition not met, then peerage level too low and a
			// peerage reward already claimed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AchieveErrorNotExist, new ErrorDesc.Desc("当前成就不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AchieveErrorNotComplete, new ErrorDesc.Desc("未完成条件,不能领取成就值", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.VipLevelLimit, new ErrorDesc.Desc("爵位等级不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.VipRewardHaveGet, new ErrorDesc.Desc("已领取过该福利", string.Empty, ErrorDesc.DescType.Tips));
			// Rank reward results: nothing to claim, failed, cooldown and success.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GetRankRewardFailedNotItem, new ErrorDesc.Desc("领取失败，您当前没有奖励可领", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GetRankRewardFailed, new ErrorDesc.Desc("领取失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GetRankRewardFailedCDTime, new ErrorDesc.Desc("领取冷却时间内，请稍候再试", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GetRankRewardSuccess, new ErrorDesc.Desc("领取奖励成功", string.Empty, ErrorDesc.DescType.Tips));
			// The soul-companion team messages start here: create, kick, an unknown exit error,
			// exit, and disband, as success/failure pairs.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CreateCompanionSuccess, new ErrorDesc.Desc("创建灵魂伙伴队伍成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CreateCompanionFailed, new ErrorDesc.Desc("创建灵魂伙伴队伍失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KickCompanionMemberFailed, new ErrorDesc.Desc("驱逐队员失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ExitCompanionUnKnowError, new ErrorDesc.Desc("灵魂伙伴退出时未知错误", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ExitCompanionSuccess, new ErrorDesc.Desc("退出灵魂伙伴队伍成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ExitCompanionFailed, new ErrorDesc.Desc("退出灵魂伙伴队伍失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ExitAllCompanionSuccess, new ErrorDesc.Desc("解散灵魂伙伴队伍成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.ExitAllCompanionFailed, new ErrorDesc.Desc("解散灵魂伙伴队伍失败", string.Empty, ErrorDesc.DescType.Tips));
			// The invite replies begin directly with {0} holding the other player's name: already
			// in a team, still considering, accepted, and refused.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.InviteFriendFailed, new ErrorDesc.Desc("{0} 已拥有一个灵魂伙伴队伍", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TargetInKaoLuJoinYouCompanion, new ErrorDesc.Desc("{0} 正在考虑是否加入灵魂伙伴队伍", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TargetAgreeYouInvite, new ErrorDesc.Desc("{0} 接受了你的灵魂伙伴队伍邀请", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TargetRefuseYouInvite, new ErrorDesc.Desc("{0} 拒绝了你的灵魂伙伴队伍邀请", "s", ErrorDesc.DescType.Tips));
			// Join success and failure, then notices that the team was disbanded or that the
			// player was expelled.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.JoinCompanionSuccess, new ErrorDesc.Desc("加入成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.JoinCompanionFailed, new ErrorDesc.Desc("加入失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.JSCompanionTips, new ErrorDesc.Desc("灵魂伙伴队伍已解散", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.YouBeExitCompanion, new ErrorDesc.Desc("你被驱逐出灵魂伙伴队伍", string.Empty, ErrorDesc.DescType.Tips));
			// Companion dungeon entry checks: not a member, wrong member count, members from
			// different teams, leader mismatch, and not in a team at all.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionCopyMapNotMember, new ErrorDesc.Desc("你不是灵魂队伍成员，进入失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionCopyMapNotMemberNumber, new ErrorDesc.Desc("你所在的队伍成员数量不满足灵魂副本进入条件", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionCopyMapNotMemberOne, new ErrorDesc.Desc("你所在的队伍成员不是同一个灵魂队伍成员", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionCopyMapNotLeader, new ErrorDesc.Desc("你所在的队伍队长不是灵魂队伍的队长", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionCopyMapInTeam, new ErrorDesc.Desc("必须是队伍才能进入灵魂副本", string.Empty, ErrorDesc.DescType.Tips));
			// Invite refusals: friend offline or cross-server, on the friend's blacklist, and no
			// team created yet. The target's join failure names them in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionInivteFriendOffline, new ErrorDesc.Desc("目标好友当前不在线或跨服中，邀请失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionInivteFriendInBlack, new ErrorDesc.Desc("你在对方黑名单中，邀请失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionInivteFriendSelfState, new ErrorDesc.Desc("您尚未建立灵魂伙伴队伍，无法邀请", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Target_JoinCompanionFailed, new ErrorDesc.Desc("{0} 加入灵魂伙伴队伍失败", "s", ErrorDesc.DescType.Tips));
			// The level refusal uses "s,u": name in {0}, required level in {1}. With "B" and 30 it
			// reads "B 等级不足 30，加入灵魂伙伴队伍失败".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.InviteFriendEnterCompanionFailedLvl, new ErrorDesc.Desc("{0} 等级不足 {1}，加入灵魂伙伴队伍失败", "s,u", ErrorDesc.DescType.Tips));
			// Summon and transfer results between companions. {0} names the companion who is on
			// the way, busy, or not on a normal map.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionToFriend, new ErrorDesc.Desc("传送失败，伙伴当前不在线或跨服中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionIscomming, new ErrorDesc.Desc("{0}已接收请求，正在前往途中", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionIsNotcomming, new ErrorDesc.Desc("{0}正在忙碌，暂未赶来", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionInvited, new ErrorDesc.Desc("已向在线灵魂伙伴发出支援消息", string.Empty, ErrorDesc.DescType.Tips));
			// Summoning and transfer need normal maps: at the summoner's side, at the destination,
			// and at the player's own position.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionCantInviteNotNormalMap, new ErrorDesc.Desc("非普通地图不能发起召唤", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionCantTransferToNotNormalMap, new ErrorDesc.Desc("目的地不是普通地图，不能进入", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionCantTransferFromNotNormalMap, new ErrorDesc.Desc("不在普通地图，不能传送", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CompanionCantCommingFromNotNormalMap, new ErrorDesc.Desc("{0}不在普通地图，暂未赶来", "s", ErrorDesc.DescType.Tips));
			// PK mode switches are blocked on peace maps, on activity maps and during night
			// protection.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KillModePeaceMap, new ErrorDesc.Desc("和平地图不能切换PK状态", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KillModeActivityMap, new ErrorDesc.Desc("活动地图不能切换PK状态", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.KillModeNightProtect, new ErrorDesc.Desc("夜间保护模式不能切换PK状态", string.Empty, ErrorDesc.DescType.Tips));
			// The talent messages start here: at max, not enough experience, max needed first,
			// then upgrade success and failure.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TalentLevelMax, new ErrorDesc.Desc("天赋已升至满级", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TalentNeedExpNotEnough, new ErrorDesc.Desc("升级天赋的经验不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TalentLevelIsNotMax, new ErrorDesc.Desc("满级才能提升天赋PK状态", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TalentLevelUpSuccess, new ErrorDesc.Desc("天赋升级成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.TalentLevelUpFailed, new ErrorDesc.Desc("天赋升级失败", string.Empty, ErrorDesc.DescType.Tips));
			// The warrior trial's sweep-bag check puts "five" into the text itself.
			// BagIsAmostFullGeneral further down repeats the rule for the equipment and item bags.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialBagIsAmostFull, new ErrorDesc.Desc("背包格子小于五个，请清理背包再扫荡", string.Empty, ErrorDesc.DescType.Tips));
			// Sweep cap reached, then challenge success, death, timeout and top level.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialCanOnlySweepPass, new ErrorDesc.Desc("已扫荡到最高可扫荡关卡！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialSuccess, new ErrorDesc.Desc("挑战成功,请再接再厉", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialPlayerDead, new ErrorDesc.Desc("挑战失败，请继续提升自己的实力吧", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialTimeOut, new ErrorDesc.Desc("挑战时间到，挑战失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialMaxMission, new ErrorDesc.Desc("你已经登峰造极啦", string.Empty, ErrorDesc.DescType.Tips));
			// Sweep success and failure, generic challenge failure, and level too low.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialSweepSuccess, new ErrorDesc.Desc("扫荡成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialSweepFailed, new ErrorDesc.Desc("扫荡失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialFailed, new ErrorDesc.Desc("挑战失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialLevelLimited, new ErrorDesc.Desc("等级不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.WarriorTrialBagIsAmostFullGeneral, new ErrorDesc.Desc("装备和道具背包格子小于五个，请先清理背包", string.Empty, ErrorDesc.DescType.Tips));
			// The ladder 1v1 messages start here: the boss on the board cannot be challenged back.
			// The challenge-success notice names the opponent in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_CanntChallengeMonster, new ErrorDesc.Desc("不能反击占榜首领", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_ChallengeSuccess, new ErrorDesc.Desc("向 {0} 发起挑战成功，请等待分配比赛场地！", "s", ErrorDesc.DescType.Tips));
			// Already challenged by someone else, target already in a match, daily challenges used
			// up, and daily worship used up.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_YourAlreadyChall, new ErrorDesc.Desc("你已经被其它人挑战了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_TargetAlreadyChall, new ErrorDesc.Desc("挑战失败，对方已经在比赛中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_NoChallengeTimes, new ErrorDesc.Desc("今日挑战次数已经用完", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_NoWorShipTimes, new ErrorDesc.Desc("今日膜拜次数已经用完", string.Empty, ErrorDesc.DescType.Tips));
			// The worship success uses "s,u": name in {0}, merit gained in {1}. With "K" and 10 it
			// reads "膜拜 K 成功，获得功勋: 10". The failure takes only the name.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_WorShipSuccess, new ErrorDesc.Desc("膜拜 {0} 成功，获得功勋: {1}", "s,u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_WorShipFailed, new ErrorDesc.Desc("膜拜 {0} 失败", "s", ErrorDesc.DescType.Tips));
			// The fight countdown puts seconds in {0}. The notice to the worshipped player names
			// the worshipper; self-worship is refused.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_Prepare_StartTime, new ErrorDesc.Desc("{0} 秒后战斗开始", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_WorShip_To_You, new ErrorDesc.Desc("{0} 在竞技场中对您进行膜拜", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Ladder1v1_WorShipFailed_Self, new ErrorDesc.Desc("不能膜拜自己", string.Empty, ErrorDesc.DescType.Tips));
			// The divine weapon messages start here: unlock success, failure, items short, and
			// already unlocked.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_Unlock_Success, new ErrorDesc.Desc("解锁神器成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_Unlock_failed, new ErrorDesc.Desc("解锁神器失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_Unlock_Not_Enough_Item, new ErrorDesc.Desc("解锁神器所需道具不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_Already_Unlock, new ErrorDesc.Desc("神器已经解锁", string.Empty, ErrorDesc.DescType.Tips));
			// Weapon level-up and skill level-up each get success, failure and cost-short texts,
			// followed by two max-level notices.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_LevelUp_Success, new ErrorDesc.Desc("神器升级成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_LevelUp_Failed, new ErrorDesc.Desc("神器升级失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_LevelUp_Not_Enough_Cost, new ErrorDesc.Desc("神器升级所需消耗不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_Is_Lock, new ErrorDesc.Desc("神器还未解锁", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_Skill_LevelUp_Success, new ErrorDesc.Desc("神器技能升级成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_Skill_LevelUp_Failed, new ErrorDesc.Desc("神器技能升级失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_Skill_LevelUp_Not_Enough_Cost, new ErrorDesc.Desc("神器技能升级所需消耗不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_Weapon_Level_Max, new ErrorDesc.Desc("该神器等级已经提升到最高", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GodWeapon_Skill_Level_Max, new ErrorDesc.Desc("该神器技能等级已经提升到最高", string.Empty, ErrorDesc.DescType.Tips));
			// The escort messages start here: a team is needed for group escort, not enough escort
			// passes, and the daily count used up.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_EnterNeedTeam, new ErrorDesc.Desc("多人护送需要组队才能进入", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_NoEnoughItem, new ErrorDesc.Desc("没有足够的护送证", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_NoEnoughDaily, new ErrorDesc.Desc("该护送今日次数已经用完", string.Empty, ErrorDesc.DescType.Tips));
			// Already in a solo or a team escort, a generic failure, and the escort party being
			// full.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_Already_Solo_Escort, new ErrorDesc.Desc("你当前已经参加了单人护送", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_Already_Team_Escort, new ErrorDesc.Desc("你当前已经参加了多人护送", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_UnKnow_Error, new ErrorDesc.Desc("参加护送失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_HaveMorePlayer_Team, new ErrorDesc.Desc("护送人数已经足够", string.Empty, ErrorDesc.DescType.Tips));
			// Waiting for an escort map, activity not open, and sign-up success while waiting.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_Wait_alloc_escortmap, new ErrorDesc.Desc("请耐心等待分配护送地图", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_activity_nostart, new ErrorDesc.Desc("护送活动未开启", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_apply_Wait_alloc_escortmap, new ErrorDesc.Desc("报名成功，请等待分配护送地图", string.Empty, ErrorDesc.DescType.Tips));
			// The escort has already ended, the robber party is full, or rob passes are short.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_request_rob_failed, new ErrorDesc.Desc("该护送任务已经结束", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_HaveMorePlayer_Rob, new ErrorDesc.Desc("劫掠人数已经足够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_NoEnoughRobItem, new ErrorDesc.Desc("没有足够的劫掠凭证", string.Empty, ErrorDesc.DescType.Tips));
			// Wait for the leader; the level gate puts the required level in {0}: "等级不足 40 ，进入失败"
			// for 40. Then missing rob passes mean removal from the map after revival.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_TeamLeaderOpenTeamEscort, new ErrorDesc.Desc("请等待队长开启多人护送", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_EnterLevelLimit, new ErrorDesc.Desc("等级不足 {0} ，进入失败", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Escort_NoEnoughRobItemWaitLeaveMap, new ErrorDesc.Desc("您没有足够的劫掠证，复活成功后将自动传出护送地图", string.Empty, ErrorDesc.DescType.Tips));
			// The pet expedition messages start here: pet missing, diamonds short for tickets, not
			// open, and no pet placed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Exist, new ErrorDesc.Desc("远征宠物不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Enough_Diamond, new ErrorDesc.Desc("钻石不足,不够购买远征卷", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Open, new ErrorDesc.Desc("远征副本未开启", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Battle, new ErrorDesc.Desc("远征副本没有放置出战宠物", string.Empty, ErrorDesc.DescType.Tips));
			// Stamina short, duplicate pet, no monster placed, purchase count short, and purchase
			// diamonds short.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Phys, new ErrorDesc.Desc("远征副本体力值不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Repeat, new ErrorDesc.Desc("远征副本放置出战宠物重复", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_BattleMonster, new ErrorDesc.Desc("远征副本没有放置出战怪物", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Purc_Num, new ErrorDesc.Desc("远征副本购买远征卷次数不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Purc_Diamond, new ErrorDesc.Desc("远征副本购买远征卷钻石不足", string.Empty, ErrorDesc.DescType.Tips));
			// Sweep gates: not cleared, score below three stars (written into the text), and sweep
			// count short. Stars short for rewards and ticket purchase success follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Sweep_Pass, new ErrorDesc.Desc("远征副本扫荡未通关", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Sweep_Score, new ErrorDesc.Desc("远征副本扫荡未达到3星", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Sweep_Num, new ErrorDesc.Desc("远征副本扫荡次数不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Not_Star, new ErrorDesc.Desc("远征副本领取奖励星星数量不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvePet_Purc_Succ, new ErrorDesc.Desc("远征卷购买成功", string.Empty, ErrorDesc.DescType.Tips));
			// The goblin count puts the number remaining on this map in {0}: "当前地图还剩3个盗宝贼，…" for
			// 3. Then all cleared and boss cleared.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Goblin_LeftNum, new ErrorDesc.Desc("当前地图还剩{0}个盗宝贼，大家赶快去剿灭他们！！", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Goblin_AllDead, new ErrorDesc.Desc("盗宝贼已经被成功剿灭！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Goblin_BossDead, new ErrorDesc.Desc("盗宝贼首领已经被成功剿灭！", string.Empty, ErrorDesc.DescType.Tips));
			// The lottery (divination) messages start here: the core-card condition is not met,
			// and a draw that yields nothing.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotteryStarCardCondition, new ErrorDesc.Desc("你当前不满足占卜核心牌的条件", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotterySuccessButNoItem, new ErrorDesc.Desc("悲剧,你本次什么也没有获得！", string.Empty, ErrorDesc.DescType.Tips));
			// Draw winnings: the item name in {0} as "s", then bound gold and bound diamonds as
			// "u" amounts.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotterySuccessGetItem, new ErrorDesc.Desc("占卜成功，获得 {0}", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotteryGetGold, new ErrorDesc.Desc("获得了 {0} 绑定金币", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotteryGetDiamond, new ErrorDesc.Desc("获得了 {0} 绑定钻石", "u", ErrorDesc.DescType.Tips));
			// The Darkness (黑暗之地) messages start here: entry cooldown and already queued.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_EnterCDTime, new ErrorDesc.Desc("请求进入黑暗之地CD中，请稍候再试", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_WaitAllocInQuenen, new ErrorDesc.Desc("您已经在排队列表中，请耐心等待系统分配进入", string.Empty, ErrorDesc.DescType.Tips));
			// The queue join puts the floor number in {0}: "加入第2层排队列表成功，…" for 2. Max floor, the
			// only floor allowed in {0}, and the boss-first rule follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_JoinSuccess, new ErrorDesc.Desc("加入第{0}层排队列表成功，请等待系统分配进入", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_MaxFloor, new ErrorDesc.Desc("当前已经是黑暗之地最大层了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_TargetMapError, new ErrorDesc.Desc("当前只能进入第{0}层", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_BOSSNotDead, new ErrorDesc.Desc("请杀死本层BOSS再进入下一层", string.Empty, ErrorDesc.DescType.Tips));
			// System_Error_Unknow is a generic "system error" text placed in the middle of the
			// Darkness codes.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.System_Error_Unknow, new ErrorDesc.Desc("系统错误", string.Empty, ErrorDesc.DescType.Tips));
			// The opening days (Tuesday, Thursday, Saturday) are part of the text, not values. The
			// level gate that follows takes the level in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_ActivityNoStart, new ErrorDesc.Desc("势力活动周二、四、六开启", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_PlayerLevel_Low, new ErrorDesc.Desc("等级不足{0} ,不能进入黑暗之地", "u", ErrorDesc.DescType.Tips));
			// Daily coin cap and next area full. The queue position uses "u,u": floor in {0},
			// position in {1}. With 3 and 12 it reads "您当前位于第3层进入地图的第12位".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_AddPebble_AddMax, new ErrorDesc.Desc("今日增加黑暗硬币达到上限，增加失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_NextPlayerMore_Wait, new ErrorDesc.Desc("下一个场地人数已满，请等待系统分配进入", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_Quenen_Sort_MC, new ErrorDesc.Desc("您当前位于第{0}层进入地图的第{1}位", "u,u", ErrorDesc.DescType.Tips));
			// Item only usable in the Darkness, already on floor {0}, floor {0} blocked by a boss,
			// and the boss must die before teleporting.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_Not_UseItem, new ErrorDesc.Desc("该道具只能在黑暗之地中使用", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_Already_In_Floor, new ErrorDesc.Desc("你当前已经在第{0}层中", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_Transform_Failed_BOSS, new ErrorDesc.Desc("第{0}层有BOSS阻挡，传送失败", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_Need_Kill_BOSS, new ErrorDesc.Desc("必须杀死本层BOSS才能传送", string.Empty, ErrorDesc.DescType.Tips));
			// Faction choice: choose one first, already chosen, and joined the faction named in
			// {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_SelectCamp, new ErrorDesc.Desc("请先“选择势力”", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_SelectCampED, new ErrorDesc.Desc("你已经选择过势力了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_JoinCamp, new ErrorDesc.Desc("成功加入{0}", "s", ErrorDesc.DescType.Tips));
			// Elite kill limits: the daily cap stops coin gains. The progress uses "u,u" for kills
			// so far and cap, so 8 and 10 give "你今日已击杀8个精英，上限10个".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_KillMonsterMax, new ErrorDesc.Desc("今日击杀精英怪物已达上限，无法获得黑暗硬币", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_KillMonsterNow, new ErrorDesc.Desc("你今日已击杀{0}个精英，上限{1}个", "u,u", ErrorDesc.DescType.Tips));
			// Elites left on this map in {0}. The rank reward uses "u,u": base reward in {0} and
			// extra in {1}, shown in full-width parentheses.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_CurMapMonsterNumber, new ErrorDesc.Desc("当前地图剩余{0}个精英怪物", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_PointReward, new ErrorDesc.Desc("战阶基础奖励{0}（额外{1}）", "u,u", ErrorDesc.DescType.Tips));
			// The same-floor teleport scroll cannot be reused.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Darkness_Not_UseItem_SameFloor, new ErrorDesc.Desc("不能重复使用进入同层的传送卷", string.Empty, ErrorDesc.DescType.Tips));
			// Divination caps and free-use cooldowns are split into common and fate kinds, each
			// with a daily max, a free reset cooldown and a free count used up.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotteryGoldLimitCount, new ErrorDesc.Desc("今日普通占卜达到最大次数", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotteryGoldFreeRstTime, new ErrorDesc.Desc("普通占卜CD中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotteryGoldFreeLimitCount, new ErrorDesc.Desc("今日免费普通占卜次数已用完", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotteryDiamondLimitCount, new ErrorDesc.Desc("今日命运占卜达到最大次数", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotteryDiamondFreeRstTime, new ErrorDesc.Desc("免费命运占卜CD中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotteryDiamondFreeLimitCount, new ErrorDesc.Desc("今日免费命运占卜次数已用完", string.Empty, ErrorDesc.DescType.Tips));
			// The pet PvP messages start here: plunder tokens at max, diamonds or gold short to
			// buy, and purchase success.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Reel_Max, new ErrorDesc.Desc("掠夺令已达最大值,不能购买", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Not_Enough_Diamond, new ErrorDesc.Desc("钻石不足,无法购买掠夺令", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Not_Enough_Coin, new ErrorDesc.Desc("金币不足,无法购买掠夺令", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Purc_Reel_Succ, new ErrorDesc.Desc("购买掠夺令成功", string.Empty, ErrorDesc.DescType.Tips));
			// Battle setup: choose a mount pet, tokens short, and territory ownership changed,
			// with a hint to press the refresh button.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_No_Battle_Pet, new ErrorDesc.Desc("请选择出战骑宠", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_No_Reel, new ErrorDesc.Desc("掠夺令不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Have_City_Occupy, new ErrorDesc.Desc("领地归属发生改变,请点击右上角刷新按钮", string.Empty, ErrorDesc.DescType.Tips));
			// Pet checks: duplicate in battle, missing, and already holding another territory.
			// Territory missing follows.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Have_Repeat, new ErrorDesc.Desc("宠物重复出战", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Have_Exist, new ErrorDesc.Desc("宠物不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Have_Occupy, new ErrorDesc.Desc("宠物已占领其他领地", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Have_Not_City, new ErrorDesc.Desc("领地不存在", string.Empty, ErrorDesc.DescType.Tips));
			// The protection text puts seconds left in {0}: "领地暂时处于保护中,60秒之后才可被掠夺" for 60. The
			// daily hours 10:00 to 22:00 are literal text in the next entry.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Have_Proc_Time, new ErrorDesc.Desc("领地暂时处于保护中,{0}秒之后才可被掠夺", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Have_No_Open, new ErrorDesc.Desc("活动每日10:00-22:00开启", string.Empty, ErrorDesc.DescType.Tips));
			// The player already holds this territory.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PvpPet_Have_MySelf, new ErrorDesc.Desc("您已经占领了该领地", string.Empty, ErrorDesc.DescType.Tips));
			// The legion war bidding messages start here: vice-leader rank needed, and our legion
			// not on the list.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_OnlyVicLeader, new ErrorDesc.Desc("只有副军团长及以上职位才能参与竞价", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_YourGuildNotIn, new ErrorDesc.Desc("你方军团不在竞价列表中", string.Empty, ErrorDesc.DescType.Tips));
			// The bid success shows the current bid in {0}. A bid failing for lack of supplies,
			// and the one-qualification limit, follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_CHUJIASuccess, new ErrorDesc.Desc("成功出价，当前出价为 {0}", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_CHUJIAFailed, new ErrorDesc.Desc("物资不足，出价失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildOneZG, new ErrorDesc.Desc("只能竞价1个军团争霸资格", string.Empty, ErrorDesc.DescType.Tips));
			// The required supplies appear in {0}. Success, and success that replaces the legion
			// named in {0}, follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_JingJiaFailed, new ErrorDesc.Desc("当前竞价需要军团物资 {0}", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_JingJiaSuccess, new ErrorDesc.Desc("竞价成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_JingJiaSuccessQD, new ErrorDesc.Desc("竞价成功，取代 {0} 军团", "s", ErrorDesc.DescType.Tips));
			// Bidding list full, legion required, outside bidding time, elite rank needed to
			// enter, and not on the match list.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_JingJiaKengMore, new ErrorDesc.Desc("竞价列表已满", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_OnlyGuildJoin, new ErrorDesc.Desc("只有军团才能参加争霸", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_NotInTime, new ErrorDesc.Desc("不在竞价时间段", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_OnlyGuildAdminJoin, new ErrorDesc.Desc("只有军团精英及以上职位才能进入争霸赛", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_NotStartBattle, new ErrorDesc.Desc("你的军团不在对战列表中", string.Empty, ErrorDesc.DescType.Tips));
			// The cannon notices name the cannon in {0}: "X 正在冷却CD中" while it cools down, "使用 X
			// 成功！" on use.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_CannonInCD, new ErrorDesc.Desc("{0} 正在冷却CD中", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_UseCannonSuccess, new ErrorDesc.Desc("使用 {0} 成功！", "s", ErrorDesc.DescType.Tips));
			// Legion skill research: vice-leader rank needed, failure, legion level short,
			// supplies short, and success.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildLeaderResearchSkill, new ErrorDesc.Desc("只有副军团长及以上职位才能研究技能", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildSearchFailed, new ErrorDesc.Desc("研究军团技能失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildLevelNot, new ErrorDesc.Desc("当前军团等级不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildResNot, new ErrorDesc.Desc("当前军团物资不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildSearchSuccess, new ErrorDesc.Desc("研究军团技能成功", string.Empty, ErrorDesc.DescType.Tips));
			// Skill study success (replacing a lower-level effect) and failure, then prestige
			// short, contribution short, and a skill level not yet researched.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildSkillStudySuccess, new ErrorDesc.Desc("学习军团技能成功，替换低等级技能效果", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildSkillStudyFailed, new ErrorDesc.Desc("学习军团技能失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_PrestigeNotEnough, new ErrorDesc.Desc("声望值不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_SelfGuildResEnough, new ErrorDesc.Desc("军团贡献点不足", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildSkillNotYanJiu, new ErrorDesc.Desc("当前等级技能尚未研究", string.Empty, ErrorDesc.DescType.Tips));
			// Legion buff purchase and claim, success and failure each, then already bought, not
			// bought today, and already claimed today.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_BuyGuildBuffFailed, new ErrorDesc.Desc("购买军团福利失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_BuyGuildBuffSuccess, new ErrorDesc.Desc("购买军团福利成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GetGuildBuffFailed, new ErrorDesc.Desc("领取军团福利失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GetGuildBuffSuccess, new ErrorDesc.Desc("领取军团福利成功", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildBuffAlreadyBuy, new ErrorDesc.Desc("该福利已经有人购买了", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_GuildBuffNotBuy, new ErrorDesc.Desc("该福利今日尚未有人购买", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildWar_AlreadyGetGuildBuff, new ErrorDesc.Desc("你今天已经领取过该福利了", string.Empty, ErrorDesc.DescType.Tips));
			// Station full on entry. The station notice names the host legion in {0} and is
			// flagged Chat, unlike its Tips neighbours.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildHome_PlayerMoreEnterFailed, new ErrorDesc.Desc("目标军团驻地人数已满，进入失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuildHome_PlayerEnter, new ErrorDesc.Desc("您当前位于<{0}>的军团驻地", "s", ErrorDesc.DescType.Chat));
			// The cross-server battlefield messages start here: lines full, not open, entry failed
			// and line allocation busy. The CrosAttachBattle group further down holds the same
			// texts under its own keys.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosBattle_CurMaxMapLine, new ErrorDesc.Desc("当前跨服战场线路已满", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosBattle_AcHasNotOpen, new ErrorDesc.Desc("当前活动未开放", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosBattle_EnterFailed, new ErrorDesc.Desc("进入跨服战场失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosBattle_AllocLineBusy, new ErrorDesc.Desc("分配线路繁忙,请稍后再试", string.Empty, ErrorDesc.DescType.Tips));
			// Treasure already picked this stage. Merit gained shows the amount in {0}: "获得战功:30"
			// for 30. The cross-server host is closed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosBattle_AlreadyCollect, new ErrorDesc.Desc("您当前阶段已经拾取过该宝藏，给其他小伙伴留一些吧！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosBattle_AddRecord, new ErrorDesc.Desc("获得战功:{0}", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosBattle_AlreadyClose, new ErrorDesc.Desc("跨服服务器已经关闭", string.Empty, ErrorDesc.DescType.Tips));
			// The cross-server arena messages start here: empty team, not the leader for matching,
			// teammates not ready, and room missing.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaTeamNull, new ErrorDesc.Desc("当前队伍不存在成员", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaNotHeader, new ErrorDesc.Desc("对不起！你不是队长，不能匹配", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaNotReady, new ErrorDesc.Desc("队友未准备", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaHourseNull, new ErrorDesc.Desc("当前房间不存在", string.Empty, ErrorDesc.DescType.Tips));
			// Player offline or busy, room in play or full, and the player refused.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaPlayerNotOnline, new ErrorDesc.Desc("当前玩家不再线", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaPlayerActiveing, new ErrorDesc.Desc("当前玩家正在活动中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaAlreadyStart, new ErrorDesc.Desc("当前房间正在游戏中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaAlreadyFull, new ErrorDesc.Desc("当前房间已满", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaRefuse, new ErrorDesc.Desc("玩家拒绝参加", string.Empty, ErrorDesc.DescType.Tips));
			// Ready and kick refusals, then teammate and opponent matching timeouts.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaReadyFail, new ErrorDesc.Desc("玩家未进入房间,不能准备", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaKickFail, new ErrorDesc.Desc("对不起！你不是队长，不能踢出", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaMatchMateTimeOut, new ErrorDesc.Desc("匹配队友超时", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaMatchTeamTimeOut, new ErrorDesc.Desc("匹配对手超时", string.Empty, ErrorDesc.DescType.Tips));
			// Entry failed, already in a room, invite sent, room already matching, and player
			// already in the arena.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaEnterFailed, new ErrorDesc.Desc("进入跨服竞技场失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaAlreadyExist, new ErrorDesc.Desc("你已经在房间中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaJoinSucc, new ErrorDesc.Desc("已发送邀请给对方", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaAlreadyMatch, new ErrorDesc.Desc("房间已经开始匹配", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaAlreadyGame, new ErrorDesc.Desc("玩家处于跨服竞技场中", string.Empty, ErrorDesc.DescType.Tips));
			// Matching in progress, not matched, the cannon (神武大炮) cooling down, arena crowded,
			// arena closed, and invitee level too low.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaMatchIng, new ErrorDesc.Desc("当前房间正在匹配中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaHasNoMatch, new ErrorDesc.Desc("当前房间未匹配", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaHasCd, new ErrorDesc.Desc("神武大炮CD中", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaHasFull, new ErrorDesc.Desc("跨服竞技场人数过多，请稍后再试", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaHasClose, new ErrorDesc.Desc("跨服竞技场已经关闭", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaLevelNotEnougth, new ErrorDesc.Desc("邀请玩家等级不足", string.Empty, ErrorDesc.DescType.Tips));
			// The gather-buff notice names the buff in {0}: "不错哦！你获得X buff".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosArenaGatherBuff, new ErrorDesc.Desc("不错哦！你获得{0} buff", "s", ErrorDesc.DescType.Tips));
			// MiscSysHasNotSign holds the text "already signed in", so this key returns an
			// already-signed message. Make-up sign-in diamonds short follows.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MiscSysHasNotSign, new ErrorDesc.Desc("已经签到", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MiscSysHasNotCoin, new ErrorDesc.Desc("补签钻石不够", string.Empty, ErrorDesc.DescType.Tips));
			// Cumulative sign-in rewards: reward missing, count short, and already claimed. Online
			// reward already claimed and time short follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MiscSysHasNotExist, new ErrorDesc.Desc("累计签到奖励不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MiscSysHasNotEougth, new ErrorDesc.Desc("累计签到次数不够", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MiscSysHasGetReward, new ErrorDesc.Desc("累计签到已经领取", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MiscSysOnlineHasGetReward, new ErrorDesc.Desc("在线奖励已经领取", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MiscSysOnlineNotEnough, new ErrorDesc.Desc("时间不够，不能领取", string.Empty, ErrorDesc.DescType.Tips));
			// The level-pack refusal contains a tab character ("\t") before "等级礼包", stored as part
			// of the text. Already claimed this tier follows.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PlayerLevelRewardNotEnoughLevel, new ErrorDesc.Desc("等级不足无法领取 \t等级礼包", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.PlayerLevelRewardHadReward, new ErrorDesc.Desc("您已领取过该档奖励", string.Empty, ErrorDesc.DescType.Tips));
			// Angel investment: purchase ended, already bought, not bought, claimed today, and
			// fully paid out.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AngelInvestmentBuy_OutOfTime, new ErrorDesc.Desc("天使投资购买活动已结束", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AngelInvestmentBuy_Exist, new ErrorDesc.Desc("已经购买", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AngelInvestmentGet_NotExist, new ErrorDesc.Desc("还未购买该投资", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AngelInvestmentGet_NextDay, new ErrorDesc.Desc("今天已经领取该投资", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.AngelInvestmentGet_OutOfNumber, new ErrorDesc.Desc("该投资已经领完", string.Empty, ErrorDesc.DescType.Tips));
			// Seven-day mission not finished, and mission ended.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SevenDayMission_NotCompletion, new ErrorDesc.Desc("该任务尚未完成", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.SevenDayMission_IsFinish, new ErrorDesc.Desc("该任务已经结束", string.Empty, ErrorDesc.DescType.Tips));
			// Misc draw refusals: not in the activity, items short, and draw failed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MiscNotInAc, new ErrorDesc.Desc("不在活动中,不能抽奖", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MiscNotInItem, new ErrorDesc.Desc("道具不足,不能抽奖", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.MiscFailed, new ErrorDesc.Desc("抽奖失败", string.Empty, ErrorDesc.DescType.Tips));
			// The expedition queue uses "s,u": place name in {0}, position in {1}. With "X" and 4
			// it reads "您当前位于进入X的第4位".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_Quenen_Sort_MC, new ErrorDesc.Desc("您当前位于进入{0}的第{1}位", "s,u", ErrorDesc.DescType.Tips));
			// Already queued. The join and full notices name the place in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_WaitAllocInQuenen, new ErrorDesc.Desc("您已经在排队列表中,请耐心等待系统分配进入", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_JoinSuccess, new ErrorDesc.Desc("加入{0}排队列表成功,请等待系统分配进入", "s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_NextPlayerMore_Wait, new ErrorDesc.Desc("{0}人数已满，请等待系统分配进入", "s", ErrorDesc.DescType.Tips));
			// These score notices wrap the values in bracketed tags such as "[00ff00]" closed by
			// "[-]". With "s,u" filled by "P" and 20, the kill text is
			// "[ffffff]终结击杀了[00ff00]P[-],获得[00ff00]20[-]积分[-]". The tags stay in the string.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_Kill_Score, new ErrorDesc.Desc("[ffffff]终结击杀了[00ff00]{0}[-],获得[00ff00]{1}[-]积分[-]", "s,u", ErrorDesc.DescType.Tips));
			// Assist kill and point settlement follow the kill text's pattern: name in {0}, score
			// in {1}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_Assist_Kill_Score, new ErrorDesc.Desc("[ffffff]协助击杀了[00ff00]{0}[-],获得[00ff00]{1}[-]积分[-]", "s,u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_Point_Score, new ErrorDesc.Desc("[ffffff][00ff00]{0}[-]结算,获得[00ff00]{1}[-]积分[-]", "s,u", ErrorDesc.DescType.Tips));
			// The score multiplier is the one "f" entry in this group. {0} sits before "倍" inside
			// tags, so 1.5 gives "当前积分获得倍率为[ff0000]1.5倍[-]" within the outer "[ffffff]…[-]".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_Score_Rate, new ErrorDesc.Desc("[ffffff]当前积分获得倍率为[ff0000]{0}倍[-][-]", "f", ErrorDesc.DescType.Tips));
			// Rally and go-to notices inside tags; the go-to text puts the destination in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_FllowMe, new ErrorDesc.Desc("[ffffff]已通知当前地图成员[00ff00]集合[-][-]", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_GotoPoint, new ErrorDesc.Desc("[ffffff]已通知当前地图成员[00ff00]前往{0}[-][-]", "s", ErrorDesc.DescType.Tips));
			// Point captured: the player in {0} captured the point in {1}. The legion version uses
			// "s,s,s" for legion, player and point, in that order.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_PlayerOwnPoint, new ErrorDesc.Desc("[ffffff][00ff00]{0}[-]成功占领[00ff00]{1}[-][-]", "s,s", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_GuildPlayerOwnPoint, new ErrorDesc.Desc("[ffffff][00ff00]{0}[-]的[ff0000]{1}[-],成功占领[00ff00]{2}[-][-]", "s,s,s", ErrorDesc.DescType.Tips));
			// The bomb notice names the carrier in {0} and warns of a self-destruct on death.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.GuilExpedition_Playergetbuff, new ErrorDesc.Desc("[ffffff][00ff00]{0}[-]获得[ff0000]炸弹[-],死亡后会[00ff00]自爆[-]大家小心！[-]", "s", ErrorDesc.DescType.Tips));
			// The tower draw needs unbound diamonds.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.LotteryForTower_NotEnoughMoney, new ErrorDesc.Desc("你没有足够的非绑定钻石", string.Empty, ErrorDesc.DescType.Tips));
			// The marriage messages start here. The Marriage_B_ entries hold divorce texts:
			// waiting for the partner to confirm, the partner cannot receive the request, the
			// partner is offline, and the partner refused.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_B_Lock, new ErrorDesc.Desc("正在等待您的伴侣确认离婚信息。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_B_Map, new ErrorDesc.Desc("您的伴侣暂时无法收到您的离婚申请，请稍后再次申请！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_B_Online, new ErrorDesc.Desc("您的伴侣不在线，无法协议离婚。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_B_Refuse, new ErrorDesc.Desc("您的伴侣拒绝与您协议离婚！", string.Empty, ErrorDesc.DescType.Tips));
			// The divorce time rule puts hours in {0}: "结婚少于24个小时无法申请离婚。" for 24. Timeout and
			// unmarried follow.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_B_TimeOnLess, new ErrorDesc.Desc("结婚少于{0}个小时无法申请离婚。", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_B_Timeout, new ErrorDesc.Desc("您的伴侣没有确认离婚申请，请再次申请！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_B_Unmarried, new ErrorDesc.Desc("您没有结婚，无法申请离婚。", string.Empty, ErrorDesc.DescType.Tips));
			// Forced divorce cost in {0}, then the cancel-booking texts: booking not found, and
			// cancellation must happen {0} minutes before the wedding.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_BQ_Coin, new ErrorDesc.Desc("强制离婚需要花费{0}个钻石，您的钻石数不足！", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_C_NotFind, new ErrorDesc.Desc("取消订婚时，该预约并不存在", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_C_TimeAdvanced, new ErrorDesc.Desc("取消订婚时，需要在婚礼前{0}分钟进行取消预约。", "u", ErrorDesc.DescType.Tips));
			// The Marriage_E_ entries hold banquet-booking texts. The cost in unbound diamonds
			// goes in {0}, and same-sex booking is refused.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_Coin, new ErrorDesc.Desc("预约婚宴需要花费{0}个非绑定钻石，您的钻石数目不足。", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_Gender, new ErrorDesc.Desc("同性暂时无法结婚哟！", string.Empty, ErrorDesc.DescType.Tips));
			// The booking level gate in {0}, waiting for partner confirmation, partner not nearby,
			// and partner offline.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_Level, new ErrorDesc.Desc("预约婚宴，级别限制{0}", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_Lock, new ErrorDesc.Desc("正在等待您的伴侣确认预约！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_Map, new ErrorDesc.Desc("你的伴侣不在身边，无法预约婚宴！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_Online, new ErrorDesc.Desc("您的伴侣不在线，无法预约婚宴。", string.Empty, ErrorDesc.DescType.Tips));
			// Booking refused, both partners must be single, leader only, and exactly two team
			// members; that "2" is literal text.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_Refuse, new ErrorDesc.Desc("对方拒绝预约婚宴。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_Single, new ErrorDesc.Desc("双方均为单身才可以预约婚宴。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_TeamLeader, new ErrorDesc.Desc("只有队长才可以预约婚宴哟！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_TeamMemberCount, new ErrorDesc.Desc("预约婚宴时队伍只能有2个人！", string.Empty, ErrorDesc.DescType.Tips));
			// Booking lead time in minutes through {0}, slot unavailable, and confirmation
			// timeout.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_TimeAdvanced, new ErrorDesc.Desc("需要在婚婚宴开始前{0}分钟进行预约。", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_TimeFree, new ErrorDesc.Desc("该时间段已经无法预约婚宴。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_E_Timeout, new ErrorDesc.Desc("预约婚宴时，询问对方是否同意超时。", string.Empty, ErrorDesc.DescType.Tips));
			// Ring at max level, and single players cannot use the ring item.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_I_LevelMax, new ErrorDesc.Desc("您的戒指已经达到满级，无法获得经验啦！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_I_Unmarried, new ErrorDesc.Desc("您处于单身状态，无法使用该道具。", string.Empty, ErrorDesc.DescType.Tips));
			// Marriage_M_Gender repeats Marriage_E_Gender's text word for word under a separate
			// key. The wedding level gate then takes the level in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_Gender, new ErrorDesc.Desc("同性暂时无法结婚哟！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_Level, new ErrorDesc.Desc("结婚时，级别限制{0}", "u", ErrorDesc.DescType.Tips));
			// Wedding-step refusals: waiting for confirmation, partner not at the venue, partner
			// offline, need the booked partner, refused, both must be single, and timeout.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_Lock, new ErrorDesc.Desc("正在等待您的伴侣确认结婚信息。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_Map, new ErrorDesc.Desc("您的伴侣不在婚宴场地，无法结婚。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_Online, new ErrorDesc.Desc("您的伴侣不在线，无法结婚。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_NeedE, new ErrorDesc.Desc("您与预约婚宴的伴侣一起才能结婚。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_Refuse, new ErrorDesc.Desc("您的伴侣拒绝结婚。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_Single, new ErrorDesc.Desc("结婚时，需要双方都是单身。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_Timeout, new ErrorDesc.Desc("结婚时，询问对方是否同意超时。", string.Empty, ErrorDesc.DescType.Tips));
			// The teleport cooldown shows seconds in {0}: "传送功能冷却时间剩余30秒" for 30.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_T_CD, new ErrorDesc.Desc("传送功能冷却时间剩余{0}秒", "u", ErrorDesc.DescType.Tips));
			// Teleport refusals. SelfInGroup and SelfInInvalidMap share one text, as do the two
			// Target codes, so the player sees the same message for either cause; the key keeps
			// them apart.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_T_Offline, new ErrorDesc.Desc("伴侣不在线时无法使用传送功能", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_T_SelfInGroup, new ErrorDesc.Desc("您处于无法传送的位置", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_T_SelfInInvalidMap, new ErrorDesc.Desc("您处于无法传送的位置", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_T_TargetInGroup, new ErrorDesc.Desc("您的伴侣处于无法传送的位置", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_T_TargetInInvalidMap, new ErrorDesc.Desc("您的伴侣处于无法传送的位置", string.Empty, ErrorDesc.DescType.Tips));
			// Unmarried players cannot teleport. The Marriage_WS_ entries hold wedding-venue
			// texts: candy cooldown seconds in {0} and candy cost in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_T_Unmarried, new ErrorDesc.Desc("未婚时不能使用传送功能", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_CandyCD, new ErrorDesc.Desc("喜糖功能冷却时间剩余{0}秒", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_CandyCoin, new ErrorDesc.Desc("需要{0}个钻石来发喜糖", "u", ErrorDesc.DescType.Tips));
			// Venue closed, flower cooldown and flower cost in {0}, and entry only from normal
			// maps.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_Close, new ErrorDesc.Desc("婚宴场地暂未开放", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_FlowerCD, new ErrorDesc.Desc("鲜花功能冷却时间剩余{0}秒", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_FlowerCoin, new ErrorDesc.Desc("需要{0}个钻石来送鲜花", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_FromInvalidMap, new ErrorDesc.Desc("只能从普通地图进入婚宴场地", string.Empty, ErrorDesc.DescType.Tips));
			// Invite cooldown in {0}, invites before the wedding starts, the non-friend quota
			// full, and total capacity full.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_InviteCD, new ErrorDesc.Desc("邀请功能冷却时间剩余{0}秒", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_InviteNotTime, new ErrorDesc.Desc("婚礼尚未开始，无法发送邀请函", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_NotFriendCountMax, new ErrorDesc.Desc("非亲友名额已满，只限亲友入场", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_PlayerCountMax, new ErrorDesc.Desc("人数已满，无法入场", string.Empty, ErrorDesc.DescType.Tips));
			// The wedding has not started so marriage cannot be requested, then a wrong source map
			// and already at the venue.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_NotOwner, new ErrorDesc.Desc("您的婚宴还未开始，无法申请结婚。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_InvalidFrom, new ErrorDesc.Desc("您在非普通地图中，无法传送到婚宴场地", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_AlreadyIn, new ErrorDesc.Desc("您已位于婚宴场地，无法再次传送。", string.Empty, ErrorDesc.DescType.Tips));
			// Bag full, so no candy. The free candy and flower counts are zero, and {0} gives the
			// diamond cost of clicking again.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_CannotGetCandy, new ErrorDesc.Desc("您的背包已经满了，无法获得喜糖！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_NoMoreCandy, new ErrorDesc.Desc("赠送的发喜糖次数为0，再次点击将消耗{0}钻石。", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_NoMoreFlower, new ErrorDesc.Desc("赠送的发鲜花次数为0，再次点击将消耗{0}钻石。", "u", ErrorDesc.DescType.Tips));
			// Already married, so rings cannot be exchanged again.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_M_Married, new ErrorDesc.Desc("您已经有伴侣了，无法再次交换婚戒。", string.Empty, ErrorDesc.DescType.Tips));
			// The Marriage_F_ entries hold couple-trial texts: single, partner-only team, done
			// today, leader only, and waiting for the partner.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_F_Single, new ErrorDesc.Desc("您是单身，无法进行情缘试炼。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_F_Group, new ErrorDesc.Desc("您仅能与伴侣组队进行情缘试炼。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_F_OnlyX, new ErrorDesc.Desc("您今天已经完成了试炼。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_F_Leader, new ErrorDesc.Desc("只有队长才能申请进行情缘试炼。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_F_Another, new ErrorDesc.Desc("正在等待您的伴侣确认副本信息。", string.Empty, ErrorDesc.DescType.Tips));
			// Refused, already exists, wrong source map, team up first, and partner offline.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_F_Refuse, new ErrorDesc.Desc("您的伴侣拒绝创建副本。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_F_Exists, new ErrorDesc.Desc("副本已经存在，无法重复创建。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_F_InvalidFrom, new ErrorDesc.Desc("只能从普通非位面地图进入情缘试炼。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_F_NotExists, new ErrorDesc.Desc("请先与伴侣组队开启情缘试炼。", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_F_NotOnline, new ErrorDesc.Desc("您的伴侣不在线，无法参与情缘试炼。", string.Empty, ErrorDesc.DescType.Tips));
			// Dance cooldown seconds in {0} and dance cost in {0}, following the candy and flower
			// pattern.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_DancdCD, new ErrorDesc.Desc("跳舞功能冷却时间剩余{0}秒", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.Marriage_WS_DanceCoin, new ErrorDesc.Desc("需要{0}个钻石来跳舞", "u", ErrorDesc.DescType.Tips));
			// CrosAttachBattle_ repeats the CrosBattle_ texts for lines full, not open, entry
			// failed, allocation busy and closed, as separate entries.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosAttachBattle_CurMaxMapLine, new ErrorDesc.Desc("当前跨服战场线路已满", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosAttachBattle_AcHasNotOpen, new ErrorDesc.Desc("当前活动未开放", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosAttachBattle_EnterFailed, new ErrorDesc.Desc("进入跨服战场失败", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosAttachBattle_AllocLineBusy, new ErrorDesc.Desc("分配线路繁忙,请稍后再试", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosAttachBattle_AlreadyClose, new ErrorDesc.Desc("跨服服务器已经关闭", string.Empty, ErrorDesc.DescType.Tips));
			// Leader only, daily entries used up, and the auction texts: auction over, no goods,
			// and already bid.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosAttachBattle_NotLeader, new ErrorDesc.Desc("对不起！你不是队长，不能进入伏魔战场", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosAttachBattle_NotTimes, new ErrorDesc.Desc("进入伏魔战场次数今天已用完", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosAttachBattle_EndAuct, new ErrorDesc.Desc("竞拍已经结束", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosAttachBattle_NoGoods, new ErrorDesc.Desc("没有竞拍的物品", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosAttachBattle_NoAuct, new ErrorDesc.Desc("自己已经出价,不能再竞拍", string.Empty, ErrorDesc.DescType.Tips));
			// Teammate-win payouts put the amount in {0}: gold, diamonds and bound diamonds, with
			// the currency named in each text. The CorsAttachBattle spelling of these keys is used
			// exactly as written.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CorsAttachBattle_getCoin, new ErrorDesc.Desc("有队友获得竞拍,恭喜获得{0}金币", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CorsAttachBattle_getDiam, new ErrorDesc.Desc("有队友获得竞拍,恭喜获得{0}钻石", "u", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CorsAttachBattle_getBidDiam, new ErrorDesc.Desc("有队友获得竞拍,恭喜获得{0}绑钻", "u", ErrorDesc.DescType.Tips));
			// Auction won, currency short, and bid over the maximum.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CorsAttachBattle_getGoods, new ErrorDesc.Desc("恭喜竞拍成功！", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CorsAttachBattle_NotCoin, new ErrorDesc.Desc("没有足够的货币", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CorsAttachBattle_BeyondMaxCoin, new ErrorDesc.Desc("竞拍超过最大值", string.Empty, ErrorDesc.DescType.Tips));
			// The cross-server box texts use "i". The refresh countdown and the remaining wooden
			// boxes each put one value in {0}: "{0}秒后宝箱即将刷新" with 30 gives "30秒后宝箱即将刷新".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_RefreshBoxTips, new ErrorDesc.Desc("{0}秒后宝箱即将刷新", "i", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_RemainWBoxTips, new ErrorDesc.Desc("木箱剩余{0}个", "i", ErrorDesc.DescType.Tips));
			// Already signed up, not open, closed, and entry failed.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_HasJoin, new ErrorDesc.Desc("玩家已经报名", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_NotOpen, new ErrorDesc.Desc("当前活动未开放", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_HasClose, new ErrorDesc.Desc("跨服已关闭", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_EnterFail, new ErrorDesc.Desc("跨服进入失败", string.Empty, ErrorDesc.DescType.Tips));
			// Remaining iron, small and treasure boxes and keys, each with one "i" count in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_RemainBBoxTips, new ErrorDesc.Desc("铁箱剩余{0}个", "i", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_RemainLBoxTips, new ErrorDesc.Desc("小宝箱剩余{0}个", "i", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_RemainSBoxTips, new ErrorDesc.Desc("珍宝箱剩余{0}个", "i", ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_RemainKeyTips, new ErrorDesc.Desc("钥匙剩余{0}把", "i", ErrorDesc.DescType.Tips));
			// The random-key notice is flagged Chat, unlike its Tips neighbours. Sign-up success
			// follows.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_RandomKey, new ErrorDesc.Desc("你很幸运的获得天降钥匙，进入新的一层，要更努力哟！", string.Empty, ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CrosInterBattle_JoinSucc, new ErrorDesc.Desc("报名成功，活动即将开启", string.Empty, ErrorDesc.DescType.Tips));
			// The boss-invasion announcements are flagged Chat. The lucky-pickup notice names the
			// player in {0} inside angle brackets.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnText4BossWaring, new ErrorDesc.Desc("异界首领开始入侵世界，勇士们为了荣誉而战吧！", string.Empty, ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnText4BossLuckerNotice, new ErrorDesc.Desc("幸运玩家：勇士<{0}>在与异界首领的交战中人品爆发意外拾取了“虚空落物”。", "s", ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnText4BossDoingNotice, new ErrorDesc.Desc("异界首领的战斗正在进行中，勇士们为了荣誉而战吧", string.Empty, ErrorDesc.DescType.Chat));
			// The top-contributor notice is flagged Tips while the boss announcements around it
			// use Chat. It names the player in {0}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnText4BossTopOneNotice, new ErrorDesc.Desc("拿第一的玩家：勇士<{0}>骁勇善战，在与异界首领的对抗中作出了杰出贡献，故此奖励“虚空王者宝箱", "s", ErrorDesc.DescType.Tips));
			// Boss repelled, boss withdrawn, and a stage cleared. The stage text puts "30 seconds"
			// into the string itself.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnText4BossSuccEndNotice, new ErrorDesc.Desc("勇士们，你们成功击退了异界首领，世界恢复了和平。", string.Empty, ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnText4BossFailEndNotice, new ErrorDesc.Desc("扭曲的虚空发生了异动，异界的首领暂且退去，世界恢复了往昔的宁静。", string.Empty, ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnText4BossScheduleEndNotice, new ErrorDesc.Desc("勇士们，你们成功击退了一名异界首领，在30秒后更强大的异界首领将会出现在这个战场，做好准备吧。", string.Empty, ErrorDesc.DescType.Chat));
			// The five-minute and one-minute warnings and the closing notice have their times
			// written in the text, with no placeholders.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnText4BossFiveMinuteNotice, new ErrorDesc.Desc("异界首领将会在5分钟后入侵，请勇士们做好应战准备", string.Empty, ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnText4BossOneMinuteNotice, new ErrorDesc.Desc("异界首领将会在1分钟后入侵，请勇士们做好应战准备", string.Empty, ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnText4BossEndNotice, new ErrorDesc.Desc("异界首领入侵活动已结束，地图即将在1分钟后关闭", string.Empty, ErrorDesc.DescType.Chat));
			// The goblin announcements are flagged Chat. The warning has "3 minutes" in the text.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinWarningNotice, new ErrorDesc.Desc("传言，世界各处发现了宝图盗宝贼的踪迹，3分钟后将会暴露他们的行踪！", string.Empty, ErrorDesc.DescType.Chat));
			// The four begin notices differ by how many map names they take, one to four "s"
			// values. The four-map version, filled with A, B, C and D, reads "传言，在<A> <B>
			// <C>与<D>寻觅到了…", so the caller picks the code by the number of maps.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinBeginNotice1, new ErrorDesc.Desc("传言，在<{0}>寻觅到了宝图盗宝贼的踪迹，消灭他们抢夺他们的宝图吧。", "s", ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinBeginNotice2, new ErrorDesc.Desc("传言，在<{0}>与<{1}>寻觅到了宝图盗宝贼的踪迹，消灭他们抢夺他们的宝图吧。", "s,s", ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinBeginNotice3, new ErrorDesc.Desc("传言，在<{0}> <{1}>与<{2}>寻觅到了宝图盗宝贼的踪迹，消灭他们抢夺他们的宝图吧。", "s,s,s", ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinBeginNotice4, new ErrorDesc.Desc("传言，在<{0}> <{1}> <{2}>与<{3}>寻觅到了宝图盗宝贼的踪迹，消灭他们抢夺他们的宝图吧。", "s,s,s,s", ErrorDesc.DescType.Chat));
			// In-progress notices follow the same one-to-four pattern. The names go inside angle
			// brackets, separated by spaces, with "与" before the last name in the four-map
			// version.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinInProcessNotice1, new ErrorDesc.Desc("宝图盗宝贼活动进行中，盗宝贼已经出现在<{0}>各处。", "s", ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinInProcessNotice2, new ErrorDesc.Desc("宝图盗宝贼活动进行中，盗宝贼已经出现在<{0}> <{1}>各处。", "s,s", ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinInProcessNotice3, new ErrorDesc.Desc("宝图盗宝贼活动进行中，盗宝贼已经出现在<{0}> <{1}> <{2}>各处。", "s,s,s", ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinInProcessNotice4, new ErrorDesc.Desc("宝图盗宝贼活动进行中，盗宝贼已经出现在<{0}> <{1}> <{2}>与<{3}>各处。", "s,s,s,s", ErrorDesc.DescType.Chat));
			// Goblin event end, and the boss appearance notice naming a reward box in the text.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinEndNotice, new ErrorDesc.Desc("盗宝贼们消失了踪迹，宝图盗宝贼活动结束！", string.Empty, ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextGoblinBossNotice, new ErrorDesc.Desc("盗宝贼首领已出现！！！击败他们可获得“黄金藏宝图匣子”！！", string.Empty, ErrorDesc.DescType.Chat));
			// The companion buff levels are Chat texts with the bonus inside "[00ff00]…[-]" tags.
			// The 3% and the stat lists are literal, so changing a bonus means editing the string.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextCompanion1, new ErrorDesc.Desc("灵魂伙伴1级增益效果：[00ff00]体质+3%[-]", string.Empty, ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextCompanion2, new ErrorDesc.Desc("灵魂伙伴2级增益效果：[00ff00]体质、物理防御、魔法防御+3%[-]", string.Empty, ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextCompanion3, new ErrorDesc.Desc("灵魂伙伴3级增益效果：[00ff00]体质、物理防御、魔法防御、神圣伤害、物理伤害、暗影伤害、元素伤害+3%[-]", string.Empty, ErrorDesc.DescType.Chat));
			// The answer notice uses "u,s": question number in {0}, chosen option in {1}. With 3
			// and "B" it reads "神秘人，第3题，选择B。".
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextAnswerPlayResult, new ErrorDesc.Desc("神秘人，第{0}题，选择{1}。", "u,s", ErrorDesc.DescType.Chat));
			// The quiz reward notices use "u,u" for extra experience and gold. The multipliers
			// (three times for the fastest answer, two times for the lucky draw) are literal text.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextAnswerRewardFirst, new ErrorDesc.Desc("恭喜你在本轮“幸运选择题”中获得抢答王，收益额外获得3倍。额外经验{0}，金币{1}", "u,u", ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextAnswerRewardLucky, new ErrorDesc.Desc("恭喜你在本轮“幸运选择题”中被抽中为幸运玩家，收益额外获得2倍。额外经验{0}，金币{1}", "u,u", ErrorDesc.DescType.Chat));
			// Quiz over. The field-boss kill uses "s,s": player in {0}, boss in {1}.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextAnswerPlayNoStart, new ErrorDesc.Desc("幸运选择题活动已经结束", string.Empty, ErrorDesc.DescType.Chat));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnTextWildBossDead, new ErrorDesc.Desc("勇士<{0}>成功击退了野外首领<{1}>，并且获得了大量的财富！", "s,s", ErrorDesc.DescType.Chat));
			// The rename item is already used, and the text tells the player to rename at login.
			// Flagged Tips.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnReuseReNameItem, new ErrorDesc.Desc("您已经使用了改名道具。请在登录时,改名哟!", string.Empty, ErrorDesc.DescType.Tips));
			// Wing upgrades: level cap, gold short, and not yet open.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnWingLevelLimit, new ErrorDesc.Desc("翅膀等级已达上限，不能再升级!", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnWingRiseNeedGold, new ErrorDesc.Desc("翅膀升级所需金币不足，不能升级!", string.Empty, ErrorDesc.DescType.Tips));
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnWingNotOk, new ErrorDesc.Desc("翅膀暂未开启!", string.Empty, ErrorDesc.DescType.Tips));
			// The holiday-activity refusal says it is not activity time yet; it is the last entry
			// the method adds.
			ErrorDesc.errorDescErrorCode_CHS.Add(ErrorCode.CnHolidayActiveNotBeenTime, new ErrorDesc.Desc("没有到活动时间", string.Empty, ErrorDesc.DescType.Tips));
		}
	}
}
