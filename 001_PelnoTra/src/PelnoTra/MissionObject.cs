/*
 * Drives a scene object built from a RoleLoader.MissObjInfo. Its single equip slot id packs a
 * table id in the high 16 bits and an animation or sub-action index in the low 16 bits, and
 * GetEquipResourcePath unpacks both halves to find the prefab. InitializeCustom stores m_id, runs
 * the base setup, then calls SyncInfo, which decides whether the object is usable from mission,
 * copy-progress and collect-type checks. Usability and selection are mirrored in the skin's
 * userDataDict under key 0 so OnEquipVisualChangeJustDone can restore the effect, layer and
 * selection ring after a model swap. PreHandle gates an interaction by collect type and shows a
 * prompt or panel when it refuses.
 */
using UnityEngine;
using System;
using Network.Messages;
using Guild;
using Locale;
namespace PelnoTra
{
	public class MissionObject : UniScene.Object
	{

		/// <summary>
		/// Casts each StateId to uint for the base object state id.
		/// </summary>
		private class State : UniScene.ObjectState
		{
			public State(StateId id) : base((uint)id)
			{
			}
		}
		
		/// <summary>
		/// Values count up from 1: Normal 1, Growing 2, Vanishing 3, Delete 4.
		/// </summary>
		private enum StateId
		{
			Normal = 1,
			Growing,
			Vanishing,
			Delete,
		}

		/// <summary>
		/// Looping effect that SetCanUse plays on usable points.
		/// </summary>
		private const string MissObjEffectPath = "mission/caijiwutexiao";
		/// <summary>
		/// Table id from MissObjInfo; every lookup below (Database.Object, mission manager, copy
		/// panel) is keyed by it.
		/// </summary>
		protected int m_id;
		/// <summary>
		/// Set by subclass constructors and passed to the mission manager checks.
		/// </summary>
		protected int m_targetType;
		/// <summary>
		/// Handle of the looping use effect; 0 means none is tracked.
		/// </summary>
		protected uint m_effectId;
		
		/// <summary>
		/// Packs the identifier and animation.
		/// </summary>
		/// <returns>The identifier and animation.</returns>
		/// <param name="id">Identifier.</param>
		/// <param name="anim">Animation.</param>
		private static int PackIdAnim(int id, int anim)
		{
			// Example: id 5, anim 2 gives (5 << 16) | 2 = 327682; UnpackId reverses it.
			return ((int)id << 16) | (int)anim;
		}
		
		/// <summary>
		/// Unpacks the id.
		/// </summary>
		/// <returns>The identifier.</returns>
		/// <param name="mask">Mask.</param>
		/// <param name="anim">Animation.</param>
		private static int UnpackId(int mask, out int anim)
		{
			// Example: 327682 & 0xffff = 2 and 327682 >> 16 = 5.
			anim = mask & 0xffff;
			return (mask >> 16);
		}
		
		/// <summary>
		/// Sets the animator.
		/// </summary>
		/// <param name="animId">Animator identifier.</param>
		public bool SetAnimStatus(int animId)
		{
			// Without a skin nothing changes and false is returned.
			if (m_skin != null)
			{
				UniScene.EntitySkin.EquipInfoData equip = m_skin.Get(RoleEquipment.EquipIndex.Default);
				int index = 0;
				/*  得到当前预制体的关联id    */
				int id = UnpackId (equip.id, out index);
				// Keeps the current table id and swaps only the animation half; the result of
				// SetEquipData is passed through.
				return m_skin.SetEquipData (0, PackIdAnim (id, animId));
			}
			return false;
		}
		

		public override string GetEquipResourcePath(UniScene.EntitySkin.EquipInfoData e)
		{	
			int index = 0;
			// Both halves matter: the table id picks the row and the index picks the added
			// sub-action.
			int id = UnpackId(e.id, out index);
			/*  得到对应的表格信息，id为表格ID，index为添加的子动作    */
			return RoleLoader.MissObjInfo.GetResourcePath(id, index);
		}
		
		/// <summary>
		/// Load callback: skips a null model, otherwise resets its transform and sets it up on the
		/// unselectable layer with locomotion and transparency components.
		/// </summary>
		static void PostLoadModelInit(Transform model)
		{
			if (model != null)
			{
				Common.UnityUtils.Reset(model);
				UniScene.GameAssetsLoader.InitCommonWithLayer(model, UniScene.LayerUtils.UnselectableObj,
			        	UniScene.ModelComponent.Locomotion | UniScene.ModelComponent.Transparent);
			}
		}
		/// <summary>
		/// Returns null when baseInfo is not a MissObjInfo or the load holder tests false.
		/// </summary>
		protected override UniScene.EntitySkin LoadSkin(UniScene.EntityInitInfo baseInfo)
		{
			UniScene.EntitySkin skin = null;
			RoleLoader.MissObjInfo i = baseInfo as RoleLoader.MissObjInfo;
			if (i != null)
			{	
				UniScene.ResHolder holder = Scene.LoadModelAsyncEx(i, null, PostLoadModelInit, 
			   	    UniScene.ModelLODLevel.Default, UniScene.AssetLoadOption.AsyncLoadPrefabOnly);
			   	/*   执行资源路径更改动作和映射具体的预制体及改动    */
			   	
			   	 
				if (holder)
				{
					skin = new UniScene.EntitySkin(this);
					// Starts with animation 0 packed beside the table id, which
					// GetEquipResourcePath later unpacks.
					skin.Initialize(PackIdAnim((int)i.m_id, 0), holder);

					/*   将自身预制体进行类型分割并给对应的预制体以动画组件，这里应该是已经生成的预制体    */
					EquipTool.MakeSuit(skin.root, EquipTool.Usage.Default);
				}
			}
			return skin;
		}

		protected override bool InitializeCustom(UniScene.EntityInitInfo baseInfo)
		{
			m_vfxLODLevel = UniScene.VFXLODLevel.Default;
			
			RoleLoader.MissObjInfo i = baseInfo as RoleLoader.MissObjInfo;
			m_id = (int)i.m_id;
			// m_id is set before SyncInfo because all three usability checks it calls look objects
			// up by m_id.
			base.InitializeCustom(baseInfo);
			SyncInfo(i);
			
			return true;
		}
		
		public void SyncInfo(RoleLoader.MissObjInfo initInfo)
		{
			
			// Shows the skin and faces it per initInfo; usability then comes from IsMissObj,
			// IsCopyUseObject and IfCanGetItem, evaluated in that order and stopping at the first
			// true.
			ActiveSkin(true);
			
			SetDirection(initInfo.GetDirection(), false, false);
		
			//设置不可选中状态
			SetUseState(IsMissObj() || IsCopyUseObject() || IfCanGetItem());

		}	
		
		/// <summary>
		/// 判断收集物能否收集
		/// </summary>
	
		public bool IfCanGetItem()
		{
			// Returns false when the table has no row for m_id or its type is not listed below.
			Database.Object obj = Database.Object.Get(m_id);
			/*   从数据表中获得该ipbox对象的信息    */
			if (obj != null) 
			{			
				switch ((CollectType)obj.type)
				{
					case CollectType.DropItemType:
						//道具
						return true;
					case CollectType.GuildCannonType:
						//公会攻城炮
						return true;
					case CollectType.CrossServe2Type:
						//跨服2*2
						return true;

					case CollectType.CrossServe3Type:
						//跨服3*3
						return true;

					case CollectType.GuildResident:
						//公会野外驻守
						return true; 

					case CollectType.GuildResidentCollect:
						//公会驻守资源收集
						return true;

					case CollectType.GuildDrink:
						//喝酒
						return true; 

					case CollectType.GuildDinner:
						//就餐
						return true; 

					case CollectType.CrosSerSpring:
						//跨服温泉
						return true; 

					case CollectType.GuildGrabFlag:
					case CollectType.GuildGrabBuff:
						// Grab-flag and grab-buff points are usable only while activity 13 is
						// open.
						return Database.ActivityEx.IsOpenActivity(13);

					case CollectType.CrossServe1Type:
						RolePropertyComponent prop  = LPersistentData.props;
						if (prop != null)
						{
							// Camp 2 maps to index 0 and any other camp to index 1; that index
							// picks the entry of the battle_war_Object setpara. Example: camp 2
							// with setpara [a, b] compares obj.id with a.
							int serverId = prop.GetBaseProp<int>(RolebaseAttribute.Camp) == 2 ? 0 : 1;
							/*  查询出当前战场所在哪个服务器上    */
							Database.GlobalSetup gs = Database.GlobalSetup.Get("battle_war_Object");
							/*  根据当前战场所在的服务器查询出打坐信息，    */
							if (gs != null
							    && gs.setpara != null 
							    && serverId < gs.setpara.GetArrayCount()
							    && obj.id != gs.setpara.Get<int>(serverId))
							/*  检测打坐的对象不是 投骰子的对象   */
							{
								// Refused only when the setup exists, the index is in range and
								// the configured id differs; missing props or setup fall through
								// to true.
								return false;
							}
						}
						return true; 

					case CollectType.LoveTest:
						//情人测试
						return true; 

					case CollectType.CrosSerKey:
						//跨服钥匙
						return true;

					case CollectType.CrosSerBox:
						//跨服宝箱
						return true;
				}
			}
			return false;
		}
		

		
		public bool PreHandle()
		{
			// Anything not refused below, including a missing row or an unlisted type, returns
			// true.
			Database.Object obj = Database.Object.Get(m_id);
			if (obj != null)
			{	
				switch ((CollectType)obj.type)
				{	
					case CollectType.GuildDinner:
						ulong guild = 0;
						if(LPersistentData.props != null)
							guild = LPersistentData.props.GetBaseProp<ulong>(RolebaseAttribute.GuildID);
						// Dinner needs a non-zero guild id; missing props leave it 0 and show the
						// prompt.
						if(guild > 0)
							return true;
						Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, 
						     TextManager.GetText_S(TextDef.BZ_NotWineActivity), null, null, 0);
						return false;
					
						
					case CollectType.GuildDrink:
						
						//喝酒
						int level = 0;
						ulong guildId = 0;
						if(LPersistentData.props != null)
						{
							guildId = LPersistentData.props.GetBaseProp<ulong>(RolebaseAttribute.GuildID);
							level = LPersistentData.props.GetBaseProp<int>(RolebaseAttribute.Level);
						}
						if(guildId == 0)
						{
							Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, 
							     TextManager.GetText_S(TextDef.BZ_NotWineActivity), null, null, 0);
							return false;
						}
						// The player's level selects the wine bottle row.
						Database.GuildWineBottle wineBottle = Database.GuildWineBottle.Get(level);
						guild_winebottle_info wineData = Singleton<GuildManager>.Instance.WineInfo;
						// Allowed mid-cycle or when IsUIDrink is set. Example: dringk_number 3,
						// index 4 gives 4 % 3 = 1, allowed; index 3 gives 0, so the panel opens
						// instead.
						if((wineData != null && wineBottle!= null
						    && (wineData.m_currentDrinkIndex % wineBottle.dringk_number) > 0)
						   || Singleton<GuildManager>.Instance.IsUIDrink)
						{
							// The flag is cleared so it grants only one pass.
							Singleton<GuildManager>.Instance.IsUIDrink = false;
							return true;
						}
						GuildTechDrink.Open();
						return false;
						
					case CollectType.CrosSerKey:
						
						// 检测是否能打开宝箱
						if(WorldState.activeScene != null)
						{
							LocalPlayer player = WorldState.activeScene.GetLocalPlayer();
							if(player != null && player.buffCache != null)
							{					
								// The key is allowed only when buff 20020 is absent; with no
								// scene, player or buff cache it returns false without a prompt.
								BuffInfo buf = player.buffCache.FindBuffByID(20020);
								if (buf == null)
								{
									return true;
								}
								Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, 
								    TextManager.GetText_S(TextDef.CSSerArena_CantOpenbox), null, null, 0);
							}
						}
						return false;

					case CollectType.CrosSerBox:
						Network.Messages.GS2U_InterPlayerIncome crossInfo = 
							Singleton<CrossServerArenaManager>.Instance.CaptureBattleData;
						// Stays 0 when there is no active scene, so no map-specific branch below
						// matches.
						int mapid = 0;
						if(WorldState.activeScene!=null)
						{
							mapid = WorldState.activeScene.mapId;
						}
						if(crossInfo != null)
						{
							// Each branch pairs one map id with one count/max pair and refuses
							// once the count is positive and at least its max. Example: m_bbox 3,
							// m_bmbox 3 on map 6046 refuses; a count of 0 never refuses. Missing
							// crossInfo allows.
							if(crossInfo.m_bbox > 0 && crossInfo.m_bbox >= crossInfo.m_bmbox && mapid == 6046)
							{
								Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, 
								     TextManager.GetText_S(TextDef.GuildInvasion_Box), null, null, 0);
								return false;
							}
							else if(crossInfo.m_lbox > 0
							        && crossInfo.m_lbox >= crossInfo.m_lmbox
							        && mapid == 6047)
							{
								Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, 
								     TextManager.GetText_S(TextDef.GuildInvasion_Box), null, null, 0);
								return false;
							}
							else if(crossInfo.m_sbox > 0
							        && crossInfo.m_sbox >= crossInfo.m_smbox
							        && mapid == 6048)
							{
								Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, 
								     TextManager.GetText_S(TextDef.GuildInvasion_Box), null, null, 0);
								return false;
							}
							else if(crossInfo.m_wbox > 0
							        && crossInfo.m_wbox >= crossInfo.m_wmbox
							        && mapid == 6045)
							{
								Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, 
								     TextManager.GetText_S(TextDef.GuildInvasion_Box), null, null, 0);
								return false;
							}

						}
						return true;
				}
			}
			return true;
			
		}
		/// <summary>
		/// 判断当前操作对象是否是任务对象 
		/// </summary>
		public bool IsMissionObject()
		{
			NewMission.Mission mission = null;
			// The matched mission from the out parameter is discarded; only the bool is used.
			return NewMission.MissionManager.Instance.IsMissionObject(m_id, this.m_targetType,out mission);
		}
		
		/// <summary>
		/// 判断当前对象是否是副本进度使用对象
		/// </summary>
		public bool IsCopyUseObject()
		{
			/*  确定当前场景是不是副本下场景    */
			CopyProcessPanel panel = Singleton<Common.UIManager>.Instance.FindUISceneByType<CopyProcessPanel>();
			// True only while a CopyProcessPanel is open and it claims m_id.
			if(panel != null)
			{	
				/*  是副本说明当前操作加载出的游戏物体是副本操作预制体对象    */
				return panel.IsCopyUseObject(m_id);
			}	
			return false;
		}

		
		/// <summary>
		/// 设置当前模型的可用状态
		/// </summary>
		public void SetUseState(bool canUse)
		{
			if (canUse)
			{
				SetCanUse();
			}
			else
			{
				SetCanNotUse();
			}
		}

		/// <summary>
		/// 设置当前模型可以采集
		/// </summary>
		public void SetCanUse()
		{	
			// Stopping first keeps repeated calls from leaving an earlier looping effect running,
			// since the handle is overwritten next.
			if(m_effectId != 0)
			{	
				/*  清除掉之前在该模型上播放的效果    */
				vfxPlayer.Stop(m_effectId);
			}
			
			//采集点有特效	
			/*   将该特效播放到当前模型的位置信息上     */
			m_effectId = vfxPlayer.Play(MissObjEffectPath, true);
			
			//可交互后不可穿越
			gameObject.layer = UniScene.LayerUtils.MissionObjection;
			
			// Stores 1 so OnEquipVisualChangeJustDone restores the usable state after a model
			// change.
			m_skin.userDataDict.Set<int>(0, 1);
		}
		/// <summary>
		/// 恢复当前模型不采集
		/// </summary>
		public void SetCanNotUse()
		{
			vfxPlayer.Stop(m_effectId);
			m_effectId = 0;
			// Puts the object on the IgnoreRaycast layer.
			gameObject.layer = UniScene.LayerUtils.IgnoreRaycast;
			
			// Stores 0, read back as unusable after a model change.
			m_skin.userDataDict.Set<int>(0, 0);
		}
		
		
		// 获取当前角色的碰撞盒尺寸
		public float logicBodyRadius
		{
			get
			{
				if (m_skin != null)
				{
					// Falls back to radius 1 when there is no skin or no body.
					return !m_skin.body ? 1.0f : m_skin.body.radius;
				}
				return 1.0f;
			}
		}

		
		/// <summary>
		/// 检测当前的目标为任务目标
		/// </summary>
		public bool IsMissObj()
		{
			// Delegates with this object's target type and the object itself.
			return NewMission.MissionManager.Instance.MissUtils.IfShowMissObjEffectOfEntity(this.m_targetType,this);
		}

		public int id
		{
			get { return m_id; }
		}
		
		protected override void OnDeselect()
		{
			// Clears the selected flag and stops the selection effect whose handle is kept in the
			// static PlayerController.selectedVfxId.
			m_skin.userDataDict.Set<bool>(0, false);
			vfxPlayer.Stop(PlayerController.selectedVfxId);
		}
		
		protected override void OnSelect()
		{
			m_skin.userDataDict.Set<bool>(0, true);

			// The handle goes into the static PlayerController.selectedVfxId so deselection can
			// stop it; the ring scale comes from logicBodyRadius.
			PlayerController.selectedVfxId = vfxPlayer.Play("eternal/ef_select", true, null, null, UniScene.LayerUtils.SceneObject,1f,
			                                                VFX.DirectionMarkVFX.GetAlliedRingScale(m_skin.owner, logicBodyRadius));
		}
		
		public override void OnEquipVisualChangeJustDone()
		{
		
			// After a model swap the selection ring is replayed if the object was selected.
			if(m_skin.userDataDict.Get<bool>(0))
			{
				PlayerController.selectedVfxId = vfxPlayer.Play("eternal/ef_select", true, null, null, UniScene.LayerUtils.SceneObject,1f,
				                                                VFX.DirectionMarkVFX.GetAlliedRingScale(m_skin.owner, logicBodyRadius));
			}
			
			// 0 selects the unusable state and any other value the usable one.
			int canuse = m_skin.userDataDict.Get<int>(0);
			if(canuse == 0)
				SetCanNotUse();
			else
				SetCanUse();
		}
		
		public override void OnEquipVisualChanged(UniScene.EntitySkin.EquipInfoData e)
		{
		
			int animId = 0;
			// Only the animation half is needed; the table id is discarded.
			UnpackId(e.id, out animId);
			
			// Since anim is masked to 16 bits, this matches animation 0 or 1; the counter
			// component is attached or fetched and pointed at this object.
			if (animId <= 1)
			{
				NewMission.MissObjModelChangeBackConter conter = 
					Common.UnityUtils.RequireComponent<NewMission.MissObjModelChangeBackConter>(gameObject);
				
				if (conter != null)
				{
					conter.m_id = id;
					conter.m_target = this;
				}
			}
		}

		protected override bool SetupFSM()
		{
			// No states are built; setup reports success.
			return true;
		}
		
		public override bool HandleGameMessage(UniScene.Message msg)
		{	
			switch (msg.msgId)
			{
				case UniScene.MessageId.EnterScene:
					{
						// EnterScene and RefleshObject are consumed here with true and never reach
						// the base handler; other messages go to base.
						break;
					}
				
				case UniScene.MessageId.RefleshObject:
					{
						break;
					}
				
				default:
					{
						return base.HandleGameMessage(msg);
					}
			}
			return true;
		}
	}
}
