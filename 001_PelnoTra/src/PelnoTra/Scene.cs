/*
 * Handles map changes and a wide set of server-to-client messages for the scene, as one part of
 * the partial Scene class. NetChangeMap sends the change-map request and freezes the local player
 * with float.MaxValue. The Any_ChangeMap handler looks up the old and new map settings and routes
 * to OnChangeMap, or first to OnEnterOrExitPlanes when a planes-battle map is involved;
 * OnChangeMap resets combat state, closes copy panels and switches the tick scene to the loading
 * state. Most other OnNetMessage overloads find an entity by its code and update its props, buffs,
 * mount or movement, or pass the message to a panel, manager or Game.Sig signal. Disappearance
 * runs in two phases: the handler hides skins and queues the message in m_defferRemoveCache, and
 * PostHandle_GS2U_BroadcastDisapear later removes the entities.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Common;
using Database;
using Locale;
using Game;
using MapElement;
using UnityEngine;
using Network;
using Network.Messages;

namespace PelnoTra
{
    public partial class Scene : UniScene.BaseScene
    {
        /// <summary>
        /// Called from the Any_ChangeMap handler with the new map and the spawn point. It first
        /// resets the local player's controller state and skill caches, then logs, clears offline
        /// mode, closes a copy panel, asks the current tick scene to switch to SceneLoading, and
        /// finally closes any NPC dialogue panel.
        /// </summary>
        void OnChangeMap(Mapsetting mapInfo, float x, float z)
        {
            LocalPlayer localPlayer = this.GetLocalPlayer();
            if (localPlayer != null)
            {
                PlayerController player = localPlayer.actionCmdController as PlayerController;
                if (player != null )//PlayerController
                {
                    if (player.blackboard != null)
                    {
                        var bb = player.blackboard;
                        // EraseCombat runs before the auto-attack choice, so the previous map's
                        // combat state is gone before the flag is written or erased for the new
                        // map.
                        bb.EraseCombat();

                        Boolean isFumoMap = MapUtil.MapIsFumo(mapInfo);
                        isFumoMap = false;
                        // Camp-battle and artifact-make maps turn auto attack on; every other map
                        // turns it off, so the flag never carries over from the previous map.
                        if (mapInfo.GetMapType() == TMapType.CampBattle ||
                            isFumoMap ||
                            MapUtil.MapIsArtifactMake(mapInfo))
                        {
                            bb.Write_AutoAttack();
                        }
                        else
                        {
                            bb.Erase_AutoAttack();
                        }
                    }
                    // Clear runs for any PlayerController, even one whose blackboard is null.
                    player.Clear();
                }

                // The pet skill cache is only cleared inside this check, so a null skillCache also
                // leaves the pet cache untouched.
                if (localPlayer.skillCache != null)
                {
                    // MarkToClear only flags the cache here; the clearing itself is not done in
                    // this method.
                    localPlayer.skillCache.MarkToClear();
                    localPlayer.ClearPetSkillCache();
                }
            }



            ULogFile.sharedInstance.Log(string.Format("NetChangeMap response received: => map:{0} to x = {1}, y = {2}", mapInfo.name, x, z));

		    // Offline mode is cleared on every map change, before the loading state is requested.
		    Common.Global.OffLineMode = false;

            // The loading state gets the target map and the spawn x/z. Callers pass the message's
            // y as z, so a 2D server position (x, y) becomes world (x, z).
            var changeArgs = new SceneLoadingState.LoadingArgs();
            changeArgs.mapSetting = mapInfo;
            changeArgs.x = x;
            changeArgs.z = z;
            // Only one panel is closed per change: CopyPanel for camp battle, CopyProcessPanel for
            // every other map type.
            if (mapInfo.GetMapType() == TMapType.CampBattle)
            {
                CopyPanel.Close();
            }
            else
            {
                CopyProcessPanel.Close();
            }

            // ChangeToState returns whether the switch was accepted. Only then are this scene's
            // net message handlers closed, so a refused switch leaves them attached.
            // CloseConnectionsWhenExit is passed along as the reserved action for leaving the
            // state.
            if (GameSceneManager.sharedInstance.GetCurrentTickScene().ChangeToState(GameStateId.SceneLoading, changeArgs, GameManager.ReservedAction.CloseConnectionsWhenExit))
            {
                CloseAllNetMessageHandlers();
            }
            

            // An open NPC dialogue is closed after the state switch is requested, so it is not
            // left showing on the new map.
            NewMission.NewNpcDialoguePanel newNpcDialoguePanel = SinglePanelMgr.Instance.GetNewNpcDialoguePanel();
            if (newNpcDialoguePanel != null)
            {
                newNpcDialoguePanel.OnClosePanel(null);
            }
        }

        /// <summary>
        /// freeze方法
        /// 因为 C2S_ChangeMap()包没发给服务器端，所以不能用StopMovingForStates()
        /// </summary>
        /// <param name="period"></param>
        public void FreezeLocalPlayer(float period = 3.0f)
        {
            // Selection is cleared first. For a PlayerController the blackboard, cached net
            // messages, FSM, controller and command are then reset, and input is frozen for period
            // seconds. NetChangeMap passes float.MaxValue; the default is 3 seconds.
            LocalPlayer localPlayer = this.GetLocalPlayer();
            if (localPlayer != null)
            {
                localPlayer.ClearCurrentSelection();
            }
            PlayerController player = this.GetLocalPlayerController() as PlayerController;
            if (player != null )//PlayerController
            {
                player.blackboard.EraseAll();
                player.host.netMsgCache.ClearAll();
                // The FSM is sent to Idle before the controller and command are reset, so no
                // queued command can restart a behaviour after the transition.
                player.host.fsm.TransTo((uint)EBehaveType.Idle, null);
                player.Clear();
                player.GetCmd().Reset();
                player.FreezeInput(period);
                // A zero-delta Update applies the Idle transition in this frame without advancing
                // any timers.
                player.host.Update(0.0f);
            }
        }
        /// <summary>
        /// 冰冻本地宠物
        /// </summary>
        /// <param name="pet"></param>
        public void FreezeLocalPet(Pet pet)
        {
            // Only a local pet that has a blackboard and a controller is reset. It follows the
            // same sequence as FreezeLocalPlayer, but there is no input freeze and no selection
            // clearing, so it has no period.
            if (pet != null && pet.IsLocal() && pet.blackboard != null)
            {
                UniScene.ActionCmdController cmdcontroller = pet.blackboard.controller;
                if (cmdcontroller != null)
                {
                    // Blackboard and cached net messages are wiped before the FSM goes to Idle, so
                    // no stale message can drive the pet out of Idle again.
                    pet.blackboard.EraseAll();
                    pet.netMsgCache.ClearAll();
                    pet.fsm.TransTo((uint)EBehaveType.Idle, null);
                    cmdcontroller.Clear();
                    cmdcontroller.GetCmd().Reset();
                    // The zero-delta Update makes the Idle state take effect right away, as in
                    // FreezeLocalPlayer.
                    pet.Update(0.0f);
                }
            }
        }
        /// <summary>
        /// Sends C2S_ChangeMap with the map id and waypoint name, flushes the network, emits
        /// RequestChangeMap with the map name, and then freezes the local player with
        /// float.MaxValue. The loading itself is started later, in OnChangeMap.
        /// </summary>
        void NetChangeMap(Mapsetting mapInfo, string wayPointName)
        {
            ULogFile.sharedInstance.Log(string.Format("Request C2S_ChangeMap => map:{0}, id:{1}", mapInfo.name, mapInfo.id));
            C2S_ChangeMap msg = new C2S_ChangeMap();
            // The map id is cast to uint for the message; the waypoint name is sent as given.
            msg.m_mapId = (uint)mapInfo.id;
            msg.m_waypointName = wayPointName;
            Networker.Instance.SendMessage(msg);

            Networker.Instance.Reflush();

            Game.Sig.scene.emit_RequestChangeMap.Invoke(mapInfo.name);

            FreezeLocalPlayer(float.MaxValue);
        }

        /// <summary>
        /// Finds the character by code and uses the flag to pick an action. Create builds a
        /// BuffInfo from the message and enqueues it, Destory passes the message to DeCache, and
        /// UpdateTarget passes it to UpdateBuff. Any other flag value is ignored.
        /// </summary>
        void OnNetMessage(GS2U_BuffInfo msg)
        {
            var target = this.Find<Character>(msg.m_code);
            if (target != null)
            {
                if (msg.m_flag == (uint)GS2U_BuffInfo.Flag.Create)
                {
                    var buffInfo = new BuffInfo();
                    buffInfo.m_uid = msg.m_buffUID;
                    // Only the buff id is cast, to int; uid, skill id, level and serial are copied
                    // as they are.
                    buffInfo.m_id = (int)msg.m_buffID;
                    buffInfo.m_skillID = msg.m_skillID;
                    buffInfo.m_level = msg.m_level;
                    buffInfo.m_serial = msg.m_serial;
                    target.buffCache.EnCache(buffInfo);
                }
                else if(msg.m_flag == (uint)GS2U_BuffInfo.Flag.Destory)
                {
                    target.buffCache.DeCache(msg);
                }
                else if (msg.m_flag == (uint)GS2U_BuffInfo.Flag.UpdateTarget)
                {
                    target.buffCache.UpdateBuff(msg);
                }
            }
            else
            {
                // A missing target is not an error here. It is logged as a warning under the
                // "BuffBug" tag with code, uid, buff id and flag, and the message is dropped.
                ULogFile.sharedInstance.LogWarningEx("BuffBug", "GS2U_BuffInfo 对应的角色不存在 code = {0} buffUID = {1} buffID = {2} type = {3}", msg.m_code, msg.m_buffUID, msg.m_buffID, msg.m_flag);
            }
        }

        /// <summary>
        /// Builds BuffHurtData for the character and updates its hp props so later effects read the
        /// new values. ReCorrectHpChange turns the raw damage into a display damage and the
        /// resulting current hp.
        /// </summary>
        void OnNetMessage(GS2U_BuffHurt msg)
        {
            var target = this.Find<Character>(msg.m_code);
            if (target != null)
            {
                var data = new BuffHurtData();
                data.m_buffUID = msg.m_buffUID;
                data.m_buffID = msg.m_buffID;
                data.m_value = msg.m_damageHp;
                data.m_hpPerent = (int)msg.m_hp_per;//hp百分比

                int cur = 0;
                int performanceDamageHp = 0;
                // Both outputs come back through out parameters: performanceDamageHp goes into the
                // hurt data and cur is written to the Hp prop.
                target.props.ReCorrectHpChange((int)msg.m_damageHp, out performanceDamageHp, out cur);
                data.m_hpPerformance = performanceDamageHp;
                target.props.SetBaseProp(RolebaseAttribute.Hp, cur);//hp值 --方便使用并行效果

                int hppercent = target.props.GetBaseProp<int>(RolebaseAttribute.HpPerecnt);
                data.m_disHpPer = (int)msg.m_hp_per - hppercent;//hp百分比
                target.props.SetBaseProp(RolebaseAttribute.HpPerecnt, (int)msg.m_hp_per);//hp百分比 --方便使用并行效果
                // The result handler runs last, after both hp props already hold the message's
                // values.
                target.OnHandleBuffResult(data);
            }
            else
            {
                ULogFile.sharedInstance.LogWarningEx("BuffBug", "GS2U_BuffHurt 对应的角色不存在 code = {0} buffUID = {1} buffID = {2}", msg.m_code, msg.m_buffUID, msg.m_buffID);
            }
        }

        /// <summary>
        /// Only a Pet with this code is handled; any other entity type or an unknown code drops the
        /// message. After the shift position is set, hp and hp-percent messages are emitted with
        /// the constants shown.
        /// </summary>
        void OnNetMessage(GS2U_ShiftTo msg)
        {
            var target = this.Find<Pet>(msg.m_code);
            if (target != null)
            {
                target.SetShiftPos(msg.m_posX, msg.m_posY);
                target.props.EmitHpMesg(int.MaxValue);
                target.props.EmitHpPerMesg(200);
            }
        }

        /// <summary>
        /// The code is tried as a Monster first, which syncs both move status and speed. If that
        /// fails it is tried as a Pet, which only takes the speed; m_moveStatus is not used on that
        /// path.
        /// </summary>
        void OnNetMessage(GS2U_MonsterSpeed msg)
        {
            var target = this.Find<Monster>(msg.m_code);
            if (target != null)
            {
                target.SyncMoveSpeedStatus(msg.m_moveStatus, msg.m_speed);
            }
            else
            {
                var mo = this.Find<Pet>(msg.m_code);
                if (mo != null)
                {
                    mo.ChangeMoveSpeed(msg.m_speed);
                }
            }
        }

        /// <summary>
        /// Logs the frame count, then requires both the current scene map (this.mapId) and the
        /// message's map to exist in Mapsetting. If either is missing, nothing else runs, not even
        /// the daily panel update.
        /// </summary>
        void OnNetMessage(Any_ChangeMap msg)
        {
            ULogFile.sharedInstance.Log("Any_ChangeMap:"+Time.frameCount);

            Mapsetting preMap = Mapsetting.Get(this.mapId);
            Mapsetting curMap = Mapsetting.Get((int)msg.m_mapId);
            if (preMap == null || curMap == null) { return; }

            // Daily temporary panels are opened or closed from the old/new map pair before any
            // loading starts.
            Daily.DailyManager.Instance.OpenOrCloseTemporaryPanel(preMap, curMap);

            if (curMap != null)
            {
                // A normal change happens only when neither map is PlanesBattle. Example: moving
                // from a PlanesBattle map to an ordinary one takes the else branch, because either
                // side being PlanesBattle is enough.
                if (curMap.GetMapType() != TMapType.PlanesBattle && preMap.GetMapType() != TMapType.PlanesBattle)
                {
                    OnChangeMap(curMap, msg.m_x, msg.m_y);
                }
                else
                {
                    // OnEnterOrExitPlanes returns whether it handled the move. On false, the
                    // normal OnChangeMap path is used as the fallback.
                    if (!OnEnterOrExitPlanes(curMap, msg.m_x, msg.m_y))
                    {
                        OnChangeMap(curMap, msg.m_x, msg.m_y);
                    }
                }

                // The ChangeMap signal fires after whichever path ran, with the new map setting.
                Game.Sig.scene.emit_ChangeMap.Invoke(curMap);

                if (msg != null)
                {
                    // Records the first visit to the new map id through SceneLoadingState.
                    SceneLoadingState.SetfirstTimeToMap(this, (int)msg.m_mapId);
                }
            }
            
        }

        /// <summary>
        /// Passes the copy map id to EnterCopyMapPrompt, which shows the invitation prompt.
        /// </summary>
        void OnNetMessage(GS2U_InvateEnterCopyMap msg)
        {
            EnterCopyMapPrompt(msg.m_copyMapID);
        }

        /// <summary>
        /// Shows a team-invite message panel with confirm and cancel buttons. Each lambda captures
        /// msg and sends U2GS_AddArenaTeamMemberAck for the inviting role id, with m_result 1 for
        /// confirm and 0 for cancel.
        /// </summary>
        void OnNetMessage(GS2U_AddArenaTeamMemberRequest msg)
        {
            if (msg == null)
                return;

            ButtonInformation ConfirmInfo = new ButtonInformation();
            ButtonInformation CancelInfo = new ButtonInformation();

            ConfirmInfo.buttonName = TextManager.Instance.GetTextConfirm();
            ConfirmInfo.buttonDelegate = (GameObject go) =>
            {
                U2GS_AddArenaTeamMemberAck ack = new U2GS_AddArenaTeamMemberAck();
                ack.m_roleID = msg.m_roleID;
                ack.m_result = 1;
                Networker.Instance.SendMessage(ack);
            };

            CancelInfo.buttonName = TextManager.Instance.GetTextCancel();
            CancelInfo.buttonDelegate = (GameObject go) =>
            {
                U2GS_AddArenaTeamMemberAck ack = new U2GS_AddArenaTeamMemberAck();
                ack.m_roleID = msg.m_roleID;
                ack.m_result = 0;
                Networker.Instance.SendMessage(ack);
            };

            // The ArenaTeamInvite text is a format string, and the inviter's name fills {0}.
            string content = string.Format(TextManager.GetText_S(TextDef.ArenaTeamInvite), msg.m_name);
            SinglePanelMgr.Instance.MessagePanel(MsgType.TeamInvite, content, ConfirmInfo, CancelInfo);

        }


        /// <summary>
        /// The reset tip is shown only for a known map id; a null show_name is formatted as an
        /// empty string.
        /// </summary>
        void OnNetMessage(GS2U_ResetCopyMap msg)
        {
            Mapsetting map = Mapsetting.Get((int)msg.m_copyMapID);

            if (map != null)
            {
                string text = TextManager.Instance.GetText(TextDef.Copy_ResetMapTips);
                text = string.Format(text, map.show_name ?? string.Empty);
                SinglePanelMgr.Instance.MessagePanel(MsgType.SystemPrompt, text);
            }
        }

        /// <summary>
        /// Passes the hate code and operation to the character's hatred list. The message is
        /// silently ignored if the entity list, the target or its props is missing.
        /// </summary>
        void OnNetMessage(GS2U_HateInfo msg)
        {
            if (null != msg && null != this.entities)
            {
                var target = this.Find<Character>(msg.m_code);
                if ((target != null) && (target.props != null))
                {
                    target.props.OperatorHatredList(msg.m_hateCode, msg.m_opreate);
                }
            }
        }

        /// <summary>
        /// Mounting touches two entities found separately. The owner player mounts the pet by id,
        /// and the pet found by m_petCode runs its own mount-up handling even if the owner was not
        /// found.
        /// </summary>
        void OnNetMessage(GS2U_OnMountPetAck msg)
        {
            if (null == this.entities)
            {
                return;
            }
            var player = this.Find<Player>(msg.m_ownerCode);
            if (player != null)
            {
                if (player.IsLocal())
                {
                    //去掉自动战斗
                    PlayerController pc = player.actionCmdController as PlayerController;
                    // Auto attack is switched off, with a prompt, only for the local player and
                    // only when it was on. This is the same blackboard flag that OnChangeMap sets.
                    if (pc != null && pc.blackboard != null)
                    {
                        if (pc.blackboard.autoAttack)
                        {
                            SinglePanelMgr.Instance.MessagePanel(MsgType.SystemPrompt, TextManager.GetText_S(TextDef.PetCmdPresentNotify) + TextManager.GetText_S(TextDef.BattlePanel_DownMount));
                            pc.blackboard.Erase_AutoAttack();
                        }
                    }
                }

                //获取召唤兽 然后坐上去（向服务器请求召唤兽信息）
                player.MountPetUp(msg.m_petId);
            }

            var mountpet = this.Find<Pet>(msg.m_petCode);
            if (mountpet != null)
            {
                //处理召唤兽上坐骑逻辑
                mountpet.HandleForMountUp();
               
            }
        }
        /// <summary>
        /// Only a Player entity is handled. Its MountModelID is set to 0 before MountDown places it
        /// at the message's x/y.
        /// </summary>
        void OnNetMessage(GS2U_OffMountPetAck msg)
        {
            if (null == this.entities)
            {
                return;
            }
            var entity = this.entities.Find(msg.m_code);

            var player = entity as Player;
            if (player != null && player.props != null) 
            {
                //当前的坐骑置空
                player.props.SetBaseProp(RolebaseAttribute.MountModelID, 0);
                player.MountDown(msg.m_x, msg.m_y);
            }

        }

        /// <summary>
        /// This and the three handlers below only forward the mount messages to
        /// MountDatas.datas.OnRecvMessage, which picks the overload by message type.
        /// </summary>
        void OnNetMessage(GS2U_LookMountInfo msg)
        {
            MountDatas.datas.OnRecvMessage(msg);

        }

        void OnNetMessage(GS2U_MountShapeList msg)
        {
            MountDatas.datas.OnRecvMessage(msg);
        }

        void OnNetMessage(GS2U_NewMountShape msg)
        {
            MountDatas.datas.OnRecvMessage(msg);
        }

        void OnNetMessage(MountShapeShift msg)
        {
            MountDatas.datas.OnRecvMessage(msg);
        }

        /// <summary>
        /// Phase one of disappearance. For each listed code that is not local, the entity is
        /// dropped from the local player's skill targeting and its skin is hidden, but it stays in
        /// the entity list. Codes that are unknown or local are skipped.
        /// </summary>
        void OnNetMessage(GS2U_BroadcastDisapear msg)
        {
            if (null == msg.m_code || null == entities)
            {
                return;
            }
            var local = this.GetLocalPlayer();
            for (int i = 0; i < msg.m_code.Count; ++i)
            {
                var target = this.entities.Find(msg.m_code[i]);
                if (target != null && !target.IsLocal())
                {
                    if (local != null && local.skills != null)
                    {
                        local.skills.TargetDisapper(msg.m_code[i]);
                    }
                    target.ActiveSkin(false);
                }
            }
            //因为死亡播放完动效后，会单独发送 PostHandle_GS2U_BroadcastDisapear 消息
            //在这里，只做active，做true处理
            m_defferRemoveCache.EnCache(msg);
        }

        /// <summary>
        /// Phase two, taken from the deferred cache. It is static and gets the scene explicitly, so
        /// it re-checks scene, message, code list and entity list for null. For each listed
        /// non-local entity, targeting is cleared again, the entity is removed, and the Disapear
        /// signal fires with its code.
        /// </summary>
        static void PostHandle_GS2U_BroadcastDisapear(Scene scene, GS2U_BroadcastDisapear msg)
        {
            if (null == scene || null == msg || null == msg.m_code || null == scene.entities)
            {
                return;
            }
            var local = scene.GetLocalPlayer();
            var list = scene.entities;
            for (int i = 0; i < msg.m_code.Count; ++i)
            {
                // A code whose entity was already removed is no longer found and is skipped, so it
                // gets no second signal.
                var target = list.Find(msg.m_code[i]);
                if (target != null && !target.IsLocal())
                {
                    if (local != null && local.skills != null)
                    {
                        local.skills.TargetDisapper(msg.m_code[i]);
                    }
                    scene.entities.Remove(msg.m_code[i]);
                    Game.Sig.scene.emit_Disapear.Invoke(msg.m_code[i]);
                }
            }
        }
        /// <summary>
        /// Places the entity on the ground at the message's x/y; the name XOZ and the Vector2 show
        /// that y is used as world z. Only the local player also has its facing set.
        /// </summary>
        void OnNetMessage(GS2U_TransferNewPos msg)
        {
            UniScene.Entity target = this.entities != null ? this.entities.Find(msg.m_code) : null;
            if (target != null)
            {
                target.RayCastToGroundXOZ(new Vector2(msg.m_pos.m_x, msg.m_pos.m_y));

                if (target == this.GetLocalPlayer())
                {
                    LocalPlayer ctrl = target as LocalPlayer;
                    if (ctrl != null)
                    {
                        Vector3 pos = ctrl.position;
                        // pos is passed by ref, so the look target below is built from whatever
                        // position the lookup leaves in it.
                        WayPointNode wpNode = this.GetNearestWayPoint(ref pos);
                        if (wpNode != null)
                        {
                            // A waypoint with a forward vector sets the facing along it; one with
                            // a zero forward makes the player face the camera. When there is no
                            // waypoint, the facing is left unchanged.
                            if (wpNode.forward != Vector3.zero)
                            {
                                Vector3 tempPos = pos + wpNode.forward;
                                ctrl.LookAtPosition(tempPos,false);
                            }
                            else
                            {
                                ctrl.LookAtPosition(this.camera.transform.position, false);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Copy, team and GM channel text is run through ParseNotice, and the message is changed in
        /// place; other channels are shown raw. Without a main panel or chat panel, the message is
        /// dropped.
        /// </summary>
        void OnNetMessage(GS2U_Chatinfo msg)
        {
            MainPanel mainPanel = UIManager.Instance.FindUISceneByType<MainPanel>();
            ChatPanel panel = (mainPanel == null) ? null : mainPanel.m_chatPanel;
            if (panel != null)
            {
                if (msg.m_channel == (int)ChatType.ChatType_Copy
                    || msg.m_channel == (int)ChatType.ChatType_Team
                    || msg.m_channel == (int)ChatType.ChatType_GM)
                {
                    msg.m_content = Database.ServerStrings.ParseNotice(msg.m_content);
                }
                

                panel.ShowMessage(msg);
            }
        }

        /// <summary>
        /// Voice replies go to the chat panel's own handler; without a main panel or chat panel
        /// they are dropped.
        /// </summary>
        void OnNetMessage(GS2U_RespChatVoice msg)
        {
            MainPanel mainPanel = UIManager.Instance.FindUISceneByType<MainPanel>();
            ChatPanel panel = (mainPanel == null) ? null : mainPanel.m_chatPanel;
            if (panel != null)
            {
                panel.OnNetMessage(msg);
            }
        }

        /// <summary>
        /// Voice errors follow the same route and are dropped in the same way.
        /// </summary>
        void OnNetMessage(GS2U_RespChatVoiceError msg)
        {
            MainPanel mainPanel = UIManager.Instance.FindUISceneByType<MainPanel>();
            ChatPanel panel = (mainPanel == null) ? null : mainPanel.m_chatPanel;
            if (panel != null)
            {
                panel.OnNetMessage(msg);
            }
        }

        /// <summary>
        /// Which characters take the mode depends on their type. A pet stores any value, including
        /// -1. A remote player stores anything except -1. For the local player, -1 only shows the
        /// prompt and refreshes the PK UI from the current stored mode. Other character types are
        /// ignored.
        /// </summary>
        void OnNetMessage(GS2U_ResponseChangePKMode msg)
        {
            if (msg != null)
            {
                 Character target = this.Find<Character>(msg.m_code);
                 if (target != null && target.props != null)
                 {
                     if (target.IsLocalPlayer())
                     {
                         //pkflag －1 本场防恶意杀人保护倒计时,通知客户端结束
                         if (msg.m_pkMode == -1)
                         {
                             string str = TextManager.GetText_S(TextDef.Role_PkProtectFinish_Prompt);
                             SinglePanelMgr.Instance.MessagePanel(MsgType.SystemPrompt, str);

                             MainPanel mainPanel = UIManager.Instance.FindUISceneByType<MainPanel>();
                             if (mainPanel != null && mainPanel.m_roleAttribute != null)
                             {
                                // The UI is refreshed from the already stored PK mode, since -1 is
                                // never written for the local player.
                                mainPanel.m_roleAttribute.AdjustPKModeUIByFlag(Common.CommonHelper.EntityHelps.GetLocalPlayerPKMode());
                             }
                         }
                         else
                         {
                             target.props.SetBaseProp(RolebaseAttribute.PKMode, msg.m_pkMode);
                         }
                     }
                     else if (target is Pet/*召唤兽*/)
                     {
                        target.props.SetBaseProp(RolebaseAttribute.PKMode, msg.m_pkMode);
                     }
                     else if (target is RemotePlayer/*玩家*/)
                     {
                         //pkflag －1 本场防恶意杀人保护倒计时,通知客户端结束
                         if (msg.m_pkMode != -1)
                         {
                             target.props.SetBaseProp(RolebaseAttribute.PKMode, msg.m_pkMode);
                         }
                     }
                 }
            }
        }

        /// <summary>
        /// When the current schedule passes the total on a CLEARLEVEL map, a UI effect is played on
        /// the UI camera. Its height offset is 15% of the screen height, for example 162 pixels at
        /// 1080. ProcessChanged runs in every case.
        /// </summary>
        void OnNetMessage(GS2U_CopyMapProcess msg)
        {
            if (msg.m_curSchedule > msg.m_allSchedule)
            {
                Mapsetting map = Mapsetting.Get(this.mapId);
                if (map != null && map.subtype == (int)(Database.TCopymapsubtype.CLEARLEVEL))
                {
                    //越野赛车场景中，完结界面上特效大小必须凭借摄像机高度调整
                    UniScene.VFX.BindVFXContainer vfx = new UniScene.VFX.BindVFXContainer();
                    vfx.Bind(UIManager.Instance.camera.transform);
                    vfx.Play("ui/g_15", true, null, null, LayerMask.NameToLayer("AresUI"), 1.0f, 1.0f, new Vector3(0.0f, Screen.height * 0.15f, -20.0f), true, false);
                }
            }
            CopyProcessPanel.ProcessChanged(msg);
        }

        /// <summary>
        /// Builds the prompt from the item's txt. For ReduceKillValue the text is formatted with
        /// useParam1 times the item count, for example 10 × 3 = 30. ModifyRoleName quits to the
        /// start screen and returns without a prompt. HPMP shows m_result as a combat number on the
        /// local player and then also shows the text.
        /// </summary>
        void OnNetMessage(GS2U_UseItemResult msg)
        {
            try
            {
                if (msg != null)
                {
                    Item item = Item.Get((int)msg.m_itemID);
                    if (item != null)
                    {
                        string text = item.txt;
                        ItemUseType useType = (ItemUseType)item.useType;
                        switch (useType)
                        {
                            case ItemUseType.ItemUse_ReduceKillValue:
                                text = string.Format(text, item.useParam1 * msg.m_itemNum);
                                break;
                            case ItemUseType.ItemUse_ModifyRoleName:
                                MainMenuPanel.QuitToStartGame(TextManager.GetText_S(TextDef.Prompt_ModifyRoleName));
                                return;
                            case ItemUseType.ItemUse_HPMP:
                                List<int> values = new List<int>();
                                values.Add(msg.m_result);
                                HUDPlayer.SetCombatMsg_AttackResult(null, this.GetLocalPlayer(), null, values, 0, -1);
                                break;
                        }
                        // An empty or null txt shows no prompt. Item types not listed in the
                        // switch show their raw txt.
                        if (!string.IsNullOrEmpty(text))
                        {
                            SinglePanelMgr.Instance.MessagePanel(MsgType.SystemPrompt, text);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// The three trade handlers drop null messages and otherwise emit the matching trade
        /// signal.
        /// </summary>
        void OnNetMessage(GS2U_QueryTrade msg)
        {
            if (null == msg)
                return;
            Game.Sig.trade.emit_QueryTradeList.Invoke(msg);
        }

        void OnNetMessage(GS2U_QueryTradeInfo msg)
        {
            if (null == msg)
                return;
            Game.Sig.trade.emit_QueryTradeInfo.Invoke(msg);
        }

        void OnNetMessage(GS2U_OpTradeResult msg)
        {
            if (null == msg)
                return;
            Game.Sig.trade.emit_OpTradeResult.Invoke(msg);
        }

        /// <summary>
        /// Dash is replayed only for characters that are not local; a local character's dash
        /// message is ignored.
        /// </summary>
        void OnNetMessage(GS2U_DashTo msg)
        {
            if (msg != null)
            {
                var target = this.Find<Character>(msg.m_code);
                if (target != null)
                {
                    if (target.IsLocal() == false)
                    {
                        target.Action_Dash(new Vector2(msg.m_posX, msg.m_posY));
                    }
                }
            }
        }

        void OnNetMessage(GS2U_DeadToTeam msg)
        {
            // The killer name is parsed in place before the message is passed on through the
            // signal.
            msg.m_killerName = ServerStrings.ParseNotice(msg.m_killerName);
            Game.Sig.player.emit_PlayerDead_NoEntity.Invoke(msg);
        }

        void OnNetMessage(GS2U_BroadcastTeamRevive msg)
        {
            Game.Sig.player.emit_PlayerRevived_NoEntity.Invoke(msg);
        }

        /// <summary>
        /// This and the team handler below pass the message straight to their manager singletons.
        /// </summary>
        void OnNetMessage(GS2U_LoadFriendInfoList msg)
        {
            FriendsManager.Instance.OnFriendsList_Load(msg);
        }

        void OnNetMessage(GS2U_TeamInfo msg)
        {
            TeamManager.Instance.OnRecv_TeamMemberInfo(msg);
        }

        void OnNetMessage(GS2U_CopyMapResult msg)
        {
            // The result panel is fetched with Get and filled only if one comes back.
            CopyResultPanel panel = Game.GlobalUI.sharedInstance.Get<CopyResultPanel>(GlobalUI.GroupId.Default);
            if (panel != null)
            {
                panel.SetCopyResult(msg);
            }
        }

        void OnNetMessage(GS2U_EnterBigGodWeaponCopyMapAck msg)
        {
            // Open returns the panel; the server countdown is passed to it in seconds.
            CopyMadeaArtifactPanel panel = CopyMadeaArtifactPanel.Open();
            if (panel != null)
            {
                panel.updateTime(msg.m_countdownSeconds);
            }
        }

        void OnNetMessage(GS2U_RequestAutoDealAck msg)
        {
            // The sweep result is applied only if a CopyClearPanel is returned by TryGet.
            CopyClearPanel panel = Game.GlobalUI.sharedInstance.TryGet<CopyClearPanel>(GlobalUI.GroupId.Default);
            if (panel != null)
            {
                panel.SetSweepResult(msg);
            }
        }

        void OnNetMessage(GS2U_CopyMapStatHurtList msg)
        {
            // The hurt list is applied only if a CopyResultPanel is returned by TryGet.
            CopyResultPanel panel = Game.GlobalUI.sharedInstance.TryGet<CopyResultPanel>(GlobalUI.GroupId.Default);
            if (panel != null)
            {
                panel.SetPlayerHurt(msg);
            }
        }

        /// <summary>
        /// Each blocker change is applied in list order. A null message or a null change list is
        /// ignored.
        /// </summary>
        void OnNetMessage(GS2U_BlockStatusChange msg)
        {
            if (null != msg && null != msg.m_changes)
            {
                for (int i = 0; i < msg.m_changes.Count; ++i)
                {
                    GS2UBlockStatusChange(msg.m_changes[i]);
                }
            }
        }
        void GS2UBlockStatusChange(BlockStatusChange msg)
        {
            // Blockers are matched by name. An unknown name is ignored, status 0 closes, 1 opens,
            // and any other value does nothing.
            MapElement.DynamicBlocker blocker = this.FindDynamicBlockerByName(msg.m_blockName);
            if (blocker != null)
            {
                bool ret = false;
                if (0 == msg.m_blockStatus)
                {
                    ret = blocker.Close();
                }
                else if (1 == msg.m_blockStatus)
                {
                    ret = blocker.Open();
                }
            }
        }

        void OnNetMessage(GS2U_RequestTargetCopyMapScore msg)
        {
            // The high score is stored with the current Time.time before the change signal is
            // emitted.
            Copy.SetCopyHightScore((int)msg.m_targetCopyMapID, (int)msg.m_highestScore, Time.time);
            Game.Sig.Copy.emit_HightestScoreChanged.Invoke((int)msg.m_targetCopyMapID, (int)msg.m_highestScore);
        }

        void OnNetMessage(GS2U_SendRank msg)
        {
            RankPanel.SetRankInfo(msg);
        }

        /// <summary>
        /// One prop list feeds both the rank panel and the partner equipment logic.
        /// </summary>
        void OnNetMessage(GS2U_SendPropList msg)
        {
            RankPanel.SetRankProp(msg);

            PartnerLogic PartnerLogic = Singleton<PanelLogicManager>.Instance.partnerLogic;
            PartnerLogic.OnRecv_PartnerEquip(msg);
        }

        void OnNetMessage(GS2U_RefreshRank msg)
        {
            RankPanel.Refresh(msg.m_type);
        }

        void OnNetMessage(GS2U_PlayerPhys msg)
        {
            LocalPlayer player = GetLocalPlayer();
            if (player != null && player.props != null)
            {
                // Physical strength from the server is stored as CurEnergy, cast to int.
                player.props.SetBaseProp(RolebaseAttribute.CurEnergy, (int)msg.m_phys);
            }
        }

        void OnNetMessage(GS2U_returnFriendPos msg)
        {
            // Moves to the friend's position through Transfer2Pos, using the map id and x/y from
            // the reply.
            Transfer2Pos(msg.m_mapID, msg.m_x, msg.m_y);
        }

        void OnNetMessage(GS2U_RequestRechargeAck msg)
        {
            // Both recharge replies are handed to RechargeData as they arrive.
            RechargeData.OnResponseRechargeAck(msg);
        }

        void OnNetMessage(GS2U_RequestRechargeHasGiftIDListAck msg)
        {
            RechargeData.OnRespRechargeHasGiftIDList(msg);
        }

        void OnNetMessage(GS2U_OwnTitleList msg)
        {
            // The three title handlers pass the whole list, an added title or a removed title to
            // TitleSystemPanel.
            TitleSystemPanel.OnRecvTitleInfoList(msg);
        }
        
        void OnNetMessage(GS2U_AddTitle msg)
        {
            TitleSystemPanel.OnRecvAddTitleInfo(msg);
        }

        void OnNetMessage(GS2U_DelTitle msg)
        {
            TitleSystemPanel.OnRecvDelTitleInfo(msg);
        }

        void OnNetMessage(GS2U_UseItemExpInDanResult iMsg)
        {
            //处理玩家经验丹加成
            var mainPanel = Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>();
            if(mainPanel != null && mainPanel.m_roleAttribute != null)
            {
                // The end time is kept in unscaled time, so changes to Time.timeScale do not
                // stretch the buff. Example: unscaledTime 100 plus 1800 seconds remaining gives
                // 1900.
                mainPanel.m_roleAttribute.expBuffEndTime = Time.unscaledTime + iMsg.m_remainTime;
                mainPanel.m_roleAttribute.expFactor = iMsg.m_expInDanType;
            }
        }

        void OnNetMessage(GS2U_MonthCardEndTips msg)
        {
            // Passes the remaining days to RechargeMonthCard for the end tip.
            RechargeMonthCard.TipsEndTime(msg.m_remainDays);
        }

        void OnNetMessage(GS2U_TalentInitAck msg)
        {
            // The whole init message is kept as the talent value in LPersistentData.
            LPersistentData.m_talentValue = msg;
        }

        /// <summary>
        /// 竞技场开战
        /// </summary>
        /// <param name="msg"></param>
        void OnNetMessage(GS2U_PrepareSec msg)
        {
            if (null != msg)
            {
                // The arena preparation countdown is set from the message seconds; a null message
                // is ignored.
                ArenaChallengingPanel.SetArenaChallengingPanelCountDown(msg.m_second);
            }
        }

        void OnNetMessage(GS2U_BattleStartSec msg)
        {
            if (null != msg)
            {
                // The arena battle is forced to start with the given seconds; a null message is
                // ignored.
                ArenaChallengingPanel.ForceToStartBattle(msg.m_second);
            }
        }
        /// <summary>
        /// 登录验证成功后，游戏逻辑初始化完成消息
        /// </summary>
        void OnNetMessage(GS2U_PlayerInitEnd msg)
        {
            //最后处理提交领取绑定代理服务器充值赠送事件
            SubmitSomethingForRechargeEvent();

            #region 标记C# MsgBase中登录逻辑服务器标记为完成状态(protobug-net的处理机制和MsgBase不同)
            // The init flag is set after the device info is sent and before the login reporting
            // below, regardless of whether a local player exists.
            ForceChangePanel.m_init = true;

            #endregion

            #region 记录登录逻辑进入游戏
            LocalPlayer player = GetLocalPlayer();
            if (player != null && player.props != null)
            {
                // All of this login reporting needs a local player with props. It covers extended
                // setting data, the platform enter-game call with server and role fields,
                // LoginModuleEx, and the EnterGameTime tick stamp.
                GameSettingData.SubmitExtendData(player);

                PlatformHelper.MacInfoPlugin.OnEnterGame(Singleton<LoginLogic>.Instance.loginInfo.selectedLSInfo.serverid,
                                                   Singleton<LoginLogic>.Instance.loginInfo.selectedLSInfo.name,
                                                   player.GetProp_RoleID(),
                                                   player.GetProp_Name(),
                                                   player.GetProp_Career().ToString(),
                                                   player.GetProp_Level(),
                                                   player.props.GetBaseProp<int>(RolebaseAttribute.Diamond),
                                                   (int)player.props.GetBaseProp<ulong>
                                                (RolebaseAttribute.PriProp_PlayerForce)
                    );

                LoginModuleEx.OnEnterGameWithRole(player.props.GetBaseProp<ulong>(RolebaseAttribute.RoleID),
                                                  player.GetProp_Level(),
                                                  (int)player.GetProp_Career()
                    );

                //用于数据统计 记录进入游戏角色的时间
                //目前用来记录计算玩家游戏时间在线时间，增加一个进入游戏的时间刻度
                player.props.SetBaseProp(RolebaseAttribute.EnterGameTime, (ulong)DateTime.Now.Ticks);
            }

            //Mac计费 拉起一次优惠
            // 审核版本不调取优惠拉下和通知 审核结束才开启
            if (Client.gameLogicEnum != Client.GameLogicEnum.CrossToLogin) 
            {
                // Skipped when the game logic state is CrossToLogin; every other state queries the
                // push pay data.
                PreferentialPushPanel.QueryPushPayData();
            }

            if (player != null && player.props != null)
            {
                // The JSON is built by concatenation, with the role and server names escaped.
                // RoleSex is always 0.
                StringBuilder LoginStringBuilder = new StringBuilder();
                // RoleId, ServerId and RoleJob are written as quoted strings, while VIP level, VIP
                // exp, role level, both currencies and fighting power are written as bare numbers.
                LoginStringBuilder.Append("{\"RoleId\":\"" + player.GetProp_RoleID() + "\",");
                LoginStringBuilder.Append("\"RoleName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(player.GetProp_Name()) + "\",");
                LoginStringBuilder.Append("\"ServerId\":\"" + Singleton<LoginLogic>.Instance.loginInfo.selectedLSInfo.serverid + "\",");
                LoginStringBuilder.Append("\"ServerName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(Singleton<LoginLogic>.Instance.loginInfo.selectedLSInfo.name) + "\",");
                LoginStringBuilder.Append("\"RoleSex\":" + 0 + ",");
                LoginStringBuilder.Append("\"RoleJob\":\"" + player.GetProp_Career().ToString() + "\",");
                LoginStringBuilder.Append("\"VipLevel\":" + player.props.GetBaseProp<int>(RolebaseAttribute.Vip) + ",");
                LoginStringBuilder.Append("\"VipExp\":" + player.props.GetBaseProp<int>(RolebaseAttribute.PriProp_Reputation) + ",");
                LoginStringBuilder.Append("\"RoleLevel\":" + player.GetProp_Level() + ",");
                LoginStringBuilder.Append("\"FirstCurrency\":" + player.props.GetBaseProp<int>(RolebaseAttribute.Diamond) + ",");
                LoginStringBuilder.Append("\"SecondCurrency\":" + player.props.GetBaseProp<int>(RolebaseAttribute.Gold) + ",");
                LoginStringBuilder.Append("\"FightingPower\":" + player.props.GetBaseProp<ulong>(RolebaseAttribute.PriProp_PlayerForce) + "}");
                // The finished JSON object is sent to the platform layer as a PDT_LOGIN message.
                PlatformInterface.DealMessage(PLATFORM_DEAL_TYPE.PDT_LOGIN, LoginStringBuilder.ToString());
            }
            #endregion
        }

        /// <summary>
        /// 提交领取绑定代理服务器充值赠送事件
        /// </summary>
        private void SubmitSomethingForRechargeEvent()
        {
            // Fills U2GS_SendDeviceInfo from the device helpers, using an empty string wherever a
            // helper returns null. The ip field holds the ispid value, then "&", then the public
            // IP. For example, with no public IP and ispid set as shown, the field is "3&".
            int ispid = 0;

            ispid = 3;

            U2GS_SendDeviceInfo deviceInfoMsg = new U2GS_SendDeviceInfo();
            deviceInfoMsg.m_imei = PlatformHelper.MacInfoPlugin.GetDeviceImie() ?? string.Empty;
            deviceInfoMsg.m_idfa = PlatformHelper.MacInfoPlugin.GetDeviceIdfa() ?? string.Empty;
            deviceInfoMsg.m_device_ua = "Mozilla/5.0 (Windows NT 5.1; rv:19.0) Gecko/20100101 Firefox/19.0";
            deviceInfoMsg.m_device_ver = PlatformHelper.DevicesInfo.GetPhoneModel() ?? string.Empty;
            deviceInfoMsg.m_ip = string.Format("{0}&{1}", ispid, Networker.GetLocalPublicIp() ?? string.Empty);
            Networker.Instance.SendMessage(deviceInfoMsg);
        }

        void OnNetMessage(GS2U_GetRewardUpdateResource msg)
        {
            // Passes the resource-update reward info to ResUpdateReward.
            ResUpdateReward.OnRecvInfo(msg);
        }
        void OnNetMessage(GS2U_GuildList msg)
        {
        }
    }
}
