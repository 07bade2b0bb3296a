/*
 * Shows a growth gift panel with two parts: a buy button that purchases the growth package from
 * the mall, and a list of level-gated gift rows built from the Koreangift table. One server
 * variable holds the claim and open state, and GetGiftInfo splits it into a received bitmask and
 * an open flag. That split must happen before LoadGiftList, so that each row starts in the right
 * state. When the setting signal reports a change to that variable, GiftInfoChange reads it again
 * and hides the buttons of newly received rows. Mall pricing arrives later through OnGetMallInfo,
 * which fills m_mallInfo and the price label.
 */
using System.Collections.Generic;
using Database;
using PelnoTra;
using Locale;
using Network;
using Network.Messages;
using UnityEngine;
using Common;
using Object = UnityEngine.Object;

namespace Welfare
{
	public class GrowGift : UIScene
	{
		// 背景图片
		private const string                m_bgPath          = "Textures/UI/Mount_bak";
		// NPC图片
		private const string                m_npcPath         = "Textures/Image_npc/NpcShow_18";
		// 礼包项预设
		private const string                m_giftItemPath    = "UI/Panel/WelfarePanel/GrowGiftItem";
		// 价格格式化字符串
		private const string				m_priceFormat									  = "#,##0";
		
		private Transform                   m_giftList        = null;
		private Transform                   m_buyBtn          = null;
		private UILabel 					needLabel			= null;

		/// <summary>
		/// Row i sits at m_giftBeginPos minus i times m_giftIntervalPos, so rows stack downward 64
		/// units apart; row 2 lands at (-191, 38, 0).
		/// </summary>
		private Vector3 m_giftBeginPos    = new Vector3(-191f, 166f, 0f);
		private Vector3 m_giftIntervalPos = new Vector3(0f, 64f, 0f);

		/// <summary>
		/// Low 16 bits of the server variable, one bit per gift id; see IsGiftReceived.
		/// </summary>
		private ushort  m_giftReceiveState                  = 0;
		// 礼包是否已经开启
		private bool    m_giftOpen                        = false;

		private TPayData m_payData 							= null;

		/// <summary>
		/// Stays null until the mall query answers with a Growth entry; while it is null, clicking
		/// the buy button does nothing unless the package is already open.
		/// </summary>
		private MallInfo m_mallInfo 						= null;
		
		protected override void OnStart()
		{
			Transform tRoot = transform;
			m_giftList = NGUITools.FindChild(tRoot, "Left/GiftShow/List");
			m_buyBtn   = NGUITools.FindChild(tRoot, "Right/BuyBtn");
			needLabel = NGUITools.FindChildComponent<UILabel>(transform, "Left/Title/Label");
			needLabel.pivot = UIWidget.Pivot.Left;
			needLabel.transform.localPosition = new Vector3(-95f, 174f, 0f);
			
			
			UIEventListener.Get(m_buyBtn.gameObject).onClick += (GameObject go) =>
			{
				if (m_giftOpen)
				{
					Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, Singleton<TextManager>.Instance.GetText(TextDef.GrowGift_14), null, null, 0, MsgPriority.Low);
				}
				else if (null != m_mallInfo)
				{
					int price = 0;
					WealthType wt = WealthType.BindDiamond;
					// A positive m_gold selects full diamonds; otherwise a positive m_bind_gold
					// selects bound diamonds; if both are zero, price stays 0 and bound diamonds
					// are checked.
					if (m_mallInfo.m_gold > 0)
					{
						wt = WealthType.Diamond;
						price = m_mallInfo.m_gold;
					}
					else if (m_mallInfo.m_bind_gold > 0)
					{
						wt = WealthType.BindDiamond;
						price = m_mallInfo.m_bind_gold;
					}
					// Applies m_rebate as a percentage with integer division, then raises the
					// result to at least 1: price 600 with rebate 80 gives 480, and price 0 gives
					// 0, which becomes 1.
					int money = price * m_mallInfo.m_rebate / 100;
					money = System.Math.Max(money, 1);
					Scene scene = WorldState.activeScene;
					LocalPlayer lp = scene == null ? null : scene.GetLocalPlayer();
					int playerBindDiamond = 0;
					if ( null != lp )
					{
						// Despite its name, playerBindDiamond holds the balance of whichever
						// currency wt selected; with no local player it stays 0 and the shortage
						// branch runs.
						playerBindDiamond = lp.props.GetBaseProp<int>(wt == WealthType.BindDiamond ? RolebaseAttribute.BindDiamond : RolebaseAttribute.Diamond);
					}
					if ( playerBindDiamond >= money )
					{
						U2GS_ItemBuyRequest2 tReq            = new U2GS_ItemBuyRequest2();
						tReq.m_db_id                         = m_mallInfo.m_db_id;
						tReq.m_itemid                        = m_mallInfo.m_itemid;
						tReq.m_itemnum                       = m_mallInfo.m_buyNumDefalut;
						// The currency sent is the one checked above, as its WealthType value.
						tReq.m_moneytype = (sbyte)wt;
						Networker.Instance.SendMessage(tReq);
					}
					else
					{
						// 钱不够
						ButtonInformation okBtn = new ButtonInformation();
						ButtonInformation cancelBtn = new ButtonInformation();
						okBtn.buttonName		= Singleton<TextManager>.Instance.GetText (TextDef.Label_go_to_pay);
						cancelBtn.buttonName = Singleton<TextManager>.Instance.GetTextCancel();
						okBtn.buttonDelegate = (o) =>
						{
							RechargePanel.Open();
						};
						// A bound diamond shortage only shows a prompt; the recharge button is
						// offered only when full diamonds are short.
						if( wt == WealthType.BindDiamond )
						{
							Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, Singleton<TextManager>.Instance.GetText(TextDef.MonthCardInfo_14), null, null, 0, MsgPriority.Low);
						}
						else
						{
							Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemMsg, Singleton<TextManager>.Instance.GetText(TextDef.Shop_DiamondNotEnough), okBtn, cancelBtn, 0, MsgPriority.Low);
						}
					}
				}
			};

			// Removed again in OnPreDestroy, so setting changes stop reaching the panel once it is
			// destroyed.
			Game.Sig.Setting.slot_RecvSettingInfoEX += GiftInfoChange;
			FillString();
			// Must run before LoadGiftList, because InitGiftInfo reads m_giftReceiveState to
			// choose each row's state.
			GetGiftInfo();
			LoadGiftList();
			SetBuyState();
			LoadTexture();
			// The answer arrives later in OnGetMallInfo, which sets the price label and enables
			// purchases.
			Singleton<Shop.ShopManager>.Instance.QueryMallData( Shop.TMallType.Growth, OnGetMallInfo );
		}


		void OnRecvPushPayList(TRechargeType type, List<TPayData> rcData)
		{
			if(type != TRechargeType.packs || this == null)
			{
				return;
			}
			if(rcData != null && rcData.Count > 0)
			{
				m_payData = rcData[0];
				float price = m_payData.discount_price;
				needLabel.text = string.Format(Locale.TextManager.GetText_S(TextDef.GrowGift_Good), ((price * 10f).ToString(m_priceFormat)));
			}
		}

		void OnGetMallInfo( List<MallInfo> data )
		{
			// Reset first, so a null list or a reply with no Growth entry leaves purchases
			// disabled; only the first Growth entry is taken.
			m_mallInfo = null;
			if( null != data )
			{
				for( int v = 0 ; v < data.Count ; v++ )
				{
					var va = data[v];
					if( va.m_mainmenu == (int)Shop.TMallType.Growth )
					{
						m_mallInfo = va;
						break;
					}
				}
			}

			if( null != m_mallInfo )
			{
				int price = 0;
				if( m_mallInfo.m_gold > 0 )
				{
					price = m_mallInfo.m_gold;
				}
				else if( m_mallInfo.m_bind_gold > 0 )
				{
					price = m_mallInfo.m_bind_gold;
				}
				// Same pricing as the buy click, so the label shows the amount that the click
				// checks against the balance.
				int money = price * m_mallInfo.m_rebate / 100;
				money = System.Math.Max(money, 1);
				needLabel.text = string.Format(Locale.TextManager.GetText_S(TextDef.GrowGift_Good), money);
			}
		}

		protected override void OnPreDestroy()
		{
			// Frees each texture kept from the loads in LoadTexture.
			for (int i = 0; i < m_dynaUsedTextures.Count; ++i)
			{
				Texture2D tmp = m_dynaUsedTextures[i];
				TextureLoader.UnloadTexture(ref tmp);
			}
			m_dynaUsedTextures.Clear();

			Game.Sig.Setting.slot_RecvSettingInfoEX -= GiftInfoChange;
		}

		#region string
		private void FillString()
		{
			Transform tRoot = transform;
			NGUITools.FindChildComponent<UILabel>(m_buyBtn, "Label").text =
				Locale.TextManager.GetText_S(TextDef.GMTool_Commit);

			NGUITools.FindChildComponent<UILabel>(tRoot, "Right/BuyOnce").text =
				Locale.TextManager.GetText_S(TextDef.GrowGift_01);
		}
		#endregion

		#region 贴图

		private void LoadTexture()
		{
			// 背景图片
			GrowGift tPanel = this;
			// The texture is kept only while the panel exists; Unity's overloaded null test on the
			// captured panel fails after destruction, and the texture is then unloaded instead.
			TextureLoader.AsyncLoadTexture(m_bgPath, delegate (UnityEngine.Object retObject)
			{
				Texture2D tTT = retObject as Texture2D;
				if (tPanel != null)
				{
					UITexture tBg = NGUITools.FindChild(transform, "Bg").GetComponent<UITexture>();
					if (tBg != null && tTT != null)
					{
						tBg.mainTexture = tTT;
					}
					AddDynaUsedTextures(tTT);
				}
				else
				{
					TextureLoader.UnloadTexture(ref tTT);
				}
				tPanel = null;
			});

			// NPC图片
			GrowGift gPanel = this;
			TextureLoader.AsyncLoadTexture(m_npcPath, delegate(UnityEngine.Object retObject)
			{
				Texture2D tTT = retObject as Texture2D;
				if (gPanel != null)
				{
					UITexture tPic = NGUITools.FindChild(transform, "Right/Pic").GetComponent<UITexture>();
					if (tPic != null && tTT != null)
					{
						tPic.mainTexture = tTT;
					}
					AddDynaUsedTextures(tTT);
				}
				else
				{
					TextureLoader.UnloadTexture(ref tTT);
				}
				gPanel = null;
			});
		}

		#endregion

		#region 礼包数据
		// 当设置数据变化时
		private void GiftInfoChange(GameSettingData.GameSettingType type)
		{
			// Only the gift variable triggers a refresh; other setting types are ignored.
			if (type == GameSettingData.GameSettingType.PlayerVarReadOnly_KoreaGift)
			{
				GetGiftInfo();
				GiftStateChange();
			}
		}

		// 获取客户端数据
		private void GetGiftInfo()
		{
			uint flag = 0;
			Singleton<GameSettingData>.Instance.TryGetServerDataFromDict(
				(ushort)PlayerVariablesAsInt.KoreaGiftRecv, out flag);
			// Low 16 bits form the received mask, and any higher bit marks the package open:
			// 0x00010005 gives mask 5, meaning gifts 1 and 3 are received, and open is true.
			m_giftReceiveState = (ushort)(flag & 0xFFFF);
			m_giftOpen = (flag >> 16) != 0;
		}

		// 判断礼包是否已经领取
		private bool IsGiftReceived(int giftId)
		{
			// Gift id n maps to bit n-1: with mask 5, id 3 reads bit 2 and counts as received, id
			// 2 reads bit 1 and does not; an id of 0 or below is never received.
			int bit = giftId - 1;
			return bit >= 0 && ((m_giftReceiveState >> bit) & 1) > 0;
		}

		#endregion

		#region 礼包列表

		// 加载礼包列表
		private void LoadGiftList()
		{
			// One row per key in key order; the loop index sets the row position, and every gift's
			// diamonds add to the total.
			var list = Database.Koreangift.GetKeys(false);
			int diamondNum = 0;
			if (list != null)
			{
				int lpLevel = LPersistentData.props.GetBaseProp<int>(RolebaseAttribute.Level);
				for (int i = 0; i < list.Count; ++i)
				{
					var tGift = Database.Koreangift.Get(list[i]);
					GameObject tGO = LoadGiftItem(tGift, i);
					InitGiftInfo(tGO, tGift, lpLevel);
					diamondNum += tGift.diamond;
				}
			}
			FillDiamondNumString(diamondNum);
		}

		private void FillDiamondNumString(int diamondNum)
		{
			Transform trans = NGUITools.FindChild(transform, "Left/Title");
			NGUITools.FindChildComponent<UILabel>(trans, "DiamondNum").text = diamondNum.ToString();
			UILabel LvLabel = NGUITools.FindChildComponent<UILabel>(trans, "Desc");
			LvLabel.text = string.Empty;
		}

		// 载入礼包项
		private GameObject LoadGiftItem(Database.Koreangift gift, int index)
		{
			GameObject tGO = null;
			// If the prefab fails to load, null is returned and InitGiftInfo skips that row,
			// though its diamonds are still counted.
			Object tTT = ResourcesManager.sharedInstance.SyncLoadUIAsset<Object>(m_giftItemPath);
			if (tTT != null)
			{
				tGO = GameObject.Instantiate(tTT) as GameObject;
				// Naming the row by gift id lets SetGiftListState recover the id later by parsing
				// the name.
				tGO.name = gift.id.ToString();
				tGO.transform.parent = m_giftList;
				tGO.transform.localScale = new Vector3(1f, 1f, 1f);
				tGO.transform.localPosition = m_giftBeginPos - index * m_giftIntervalPos;
			}
			return tGO;
		}

		// 初始化礼包信息
		private void InitGiftInfo(GameObject go, Koreangift gift, int lpLevel)
		{
			if (go != null && gift != null)
			{
				Transform trans = go.transform;
				Transform btn = NGUITools.FindChild(trans, "Button");
				BoxCollider collider = btn.GetComponent<BoxCollider>();
				UISprite background = NGUITools.FindChildComponent<UISprite>(btn, "Background");
				UILabel btnLabel = NGUITools.FindChildComponent<UILabel>(btn, "Label");
				UILabel received = NGUITools.FindChildComponent<UILabel>(trans, "Received");
				NGUITools.FindChildComponent<UILabel>(trans, "Money").text = gift.diamond.ToString();
				// Level 1 or below uses a text without a level; higher levels are formatted into
				// GrowGift_04.
				if (gift.lv <= 1)
				{
					NGUITools.FindChildComponent<UILabel>(trans, "Desc").text = Locale.TextManager.GetText_S(TextDef.GrowGift_03);
				}
				else
				{
					NGUITools.FindChildComponent<UILabel>(trans, "Desc").text =
						string.Format(Locale.TextManager.GetText_S(TextDef.GrowGift_04), gift.lv);
				}

				received.text = Locale.TextManager.GetText_S(TextDef.Trade_19);
				received.color = Color.green;
				// Received rows hide the button and keep the green label; otherwise the label
				// hides and the button is enabled at or above the gift's level, or greyed with its
				// collider off below it.
				if (IsGiftReceived(gift.id))
				{
					btn.gameObject.SetActive(false);
				}
				else
				{
					if (lpLevel >= gift.lv )
					{
						btnLabel.text = Locale.TextManager.GetText_S(TextDef.GrowGift_05);
						background.color = Color.white;
						collider.enabled = true;
					}
					else
					{
						btnLabel.text = Locale.TextManager.GetText_S(TextDef.GrowGift_08);
						background.color = Color.grey;
						collider.enabled = false;
					}
					received.gameObject.SetActive(false);
				}

				// The gift is stored on the button, so the click handler reads it back from the
				// clicked object.
				UICustomDataHolder.Get(btn.gameObject).data = gift;
				UIEventListener.Get(btn.gameObject).onClick += (o) =>
				{
					// Claims are sent only while the package is open, as a recharge event of type
					// 101 whose grade is the gift id; a closed package shows a notice instead.
					if ( m_giftOpen ) 
					{
						Koreangift tGift = (Koreangift)UICustomDataHolder.Get(o).data;
						U2GS_RechargeGettingEvent req = new U2GS_RechargeGettingEvent();
						req.m_type = (uint)101;
						req.m_grade = (uint)tGift.id;
						Networker.Instance.SendMessage(req);
					}
					else
					{
						ButtonInformation btnInfo = new ButtonInformation();
						btnInfo.buttonName = Singleton<TextManager>.Instance.GetTextConfirm();
						Singleton<SinglePanelMgr>.Instance.MessagePanel(
							MsgType.SystemMsg,
							Locale.TextManager.GetText_S(TextDef.Koreangift_Closed),
							btnInfo,
							null, 0, MsgPriority.Low);
					}
				};
			}
		}

		// 礼包状态发生改变（列表领取完毕）
		private void GiftStateChange()
		{
			SetBuyState();
			SetGiftListState();
		}

		// 购买按钮状态
		private void SetBuyState()
		{
			// Always restores white and an enabled collider, whatever the open or received state;
			// the click handler does the gating.
			BoxCollider boxCollider = m_buyBtn.GetComponent<BoxCollider>();
			UISprite background = NGUITools.FindChildComponent<UISprite>(m_buyBtn, "Background");
			background.color = Color.white;
			boxCollider.enabled = true;
		}

		// 设置每个礼包的按钮状态
		private void SetGiftListState()
		{
			// Children whose names do not parse as integers are skipped.
			for (int i = 0; i < m_giftList.childCount; i++)
			{
				Transform trans = m_giftList.GetChild(i);
				int giftId = 0;

				if (int.TryParse(trans.name, out giftId))
				{
					SetGiftItemState(trans, giftId);	
				}
			}
		}

		// 设置单个礼包的领取状态
		private void SetGiftItemState(Transform trans, int giftId)
		{
				// Only switches rows to received; it does not re-enable greyed buttons when the
				// player's level rises.
				if (IsGiftReceived(giftId))
				{
					NGUITools.FindChild(trans, "Button").gameObject.SetActive(false);
					NGUITools.FindChild(trans, "Received").gameObject.SetActive(true);
				}
		}
		#endregion
	}
}
