/*
 * Exercises the main HUD after a real login to the test server: its parts, layout switches, skill
 * buttons, auto-battle, transform button, joystick and power-saving tip. Each test calls Enter
 * first, which builds a fresh session, waits for the panel and fills the skill slots. Dispose
 * closes the session of the instance xUnit created for that test. Results come from scene paths,
 * from the server log and from the signal that CountWaitCD records. GameObject.Find returns only
 * active objects, so a null Find means the part is hidden or gone.
 */
using System;
using System.Collections.Generic;
using Common;
using Locale;
using Network.Messages;
using PelnoTra;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class HudTests : IDisposable
    {
        /// <summary>
        /// The local player's code, copied after login and put into the skill messages the tests
        /// send.
        /// </summary>
        ulong Code;
        MainPanel m_panel;
        LocalPlayer m_player;
        WorldSession m_world;

        /// <summary>
        /// Logs in to the server stand-in, which enters the world and opens the HUD (the role is
        /// level 1), then gives the role energy, basic attack 1 and skills 101..104 in pad slots
        /// 1..4 and lets the HUD run its first frame.
        /// </summary>
        void Enter()
        {
            m_world = new WorldSession();
            // TransformManager is a singleton that outlives a test, so its skill id and skill are
            // cleared before the login.
            Singleton<TransformManager>.Instance.transFormSkillId = 0;
            Singleton<TransformManager>.Instance.transformSkill = null;
            // Power saving is switched on so the idle tip can open; the two tip tests at the end
            // depend on it.
            PowerSavingTips.m_isOpenPowerSaving = true;
            m_world.Login("hud", () => Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>() != null);

            m_panel = Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>();
            m_player = WorldState.activeScene.GetLocalPlayer();
            Code = LPersistentData.playerCode;
            LPersistentData.props.SetBaseProp(RolebaseAttribute.Sp, 100);
            GS2U_InitiativeSkillSlotInfo skills = new GS2U_InitiativeSkillSlotInfo();
            skills.m_code = Code;
            skills.m_generalSkills.Add(1);
            skills.m_slotSkills.AddRange(new uint[] { 101, 102, 103, 104 });
            // Slots 1 to 4 appear on the pad as Skill_0 to Skill_3. General skill 1 is the one the
            // attack button casts.
            LPersistentData.skillStatus.OnNetMessage(skills);
            // One frame lets the HUD apply the slots before a test reads them.
            EngineLoop.RunFrames(1);
        }

        public void Dispose()
        {
            m_world.Dispose();
        }

        static GameObject Find(string path)
        {
            return GameObject.Find("MainPanel/" + path);
        }

        static string Prompt()
        {
            GameObject content = GameObject.Find("MessageBoxPanel/Content");
            // Returns null when no message box is open.
            return content != null ? content.GetComponent<UILabel>().text : null;
        }

        static List<uint> CountWaitCD()
        {
            List<uint> casts = new List<uint>();
            // Each cast the client starts raises this signal with the skill's id, so the list
            // holds the casts in order.
            Game.Sig.skill.slot_SetSkillWaitCD += (uint id, Character owner) => casts.Add(id);
            return casts;
        }

        [Fact]
        public void WorldEntryOpensMainPanelBuildingItsParts()
        {
            Enter();

            Assert.Equal("MainPanel", m_panel.gameObject.name);
            Assert.NotNull(m_panel.m_roleAttribute);
            Assert.NotNull(m_panel.m_chatPanel);
            Assert.NotNull(m_panel.m_mainLeft);
            Assert.NotNull(m_panel.m_controlSkill);
            Assert.NotNull(m_panel.m_controlInput);
            Assert.NotNull(m_panel.m_mainRight);
            Assert.NotNull(m_panel.m_itemUse);
            Assert.True(ForceChangePanel.isOpen);
            Assert.Null(Find("TopLeft/MyHeadOffset/Prompt"));
            // Slot 1, holding skill 101, shows on the first pad button, Skill_0.
            Assert.Equal("skill_101", Find("BottomRight/SkillOffset/AllSkill/Skill_0/Button/Background").GetComponent<UISprite>().spriteName);
        }

        [Fact]
        public void TempActivityButtonSetBeforeOpeningIsReplayedClickedAndHidden()
        {
            // The engine loop is reset before any panel exists, so the temp button set next is
            // held until the main panel opens and is applied then.
            EngineLoop.Reset();
            int clicks = 0;
            MainPanel.SetTempActivityBtn("Arena", "gantanhao", () => clicks++);
            Enter();

            Assert.Equal("Arena", Find("Left/TempActivityBtn/Name").GetComponent<UILabel>().text);
            Assert.Equal("gantanhao", Find("Left/TempActivityBtn/Icon").GetComponent<UISprite>().spriteName);
            EngineLoop.Execute("click MainPanel/Left/TempActivityBtn");
            Assert.Equal(1, clicks);

            MainPanel.HideTempActivityBtn();
            // Hiding moves the button to y 10000 instead of deactivating it, which is why Find
            // still reaches it.
            Assert.Equal(10000f, Find("Left/TempActivityBtn").transform.localPosition.y);
        }

        [Fact]
        public void ReopenedMainPanelKeepsTheTempButtonAndForcePanelWhenTheOldOneGoes()
        {
            Enter();

            // A second main panel opens over the first; the button set afterwards and the
            // force-change panel both have to end up on the new one.
            Singleton<UIManager>.Instance.OpenScene<MainPanel>("UI/Panel/MainPanel/MainPanel", true, true);
            EngineLoop.RunFrames(1);
            MainPanel.SetTempActivityBtn("Arena", "gantanhao");

            Assert.Equal("Arena", Find("Left/TempActivityBtn/Name").GetComponent<UILabel>().text);
            Assert.True(ForceChangePanel.isOpen);
        }

        [Fact]
        public void PromptBadgeShowsTheCountAndZeroHidesIt()
        {
            Enter();

            // 3 shows as the badge count; 0 hides the whole badge.
            m_panel.SetPrompt(3);
            Assert.Equal("3", Find("TopLeft/MyHeadOffset/Prompt/PromptCount").GetComponent<UILabel>().text);
            m_panel.SetPrompt(0);
            Assert.Null(Find("TopLeft/MyHeadOffset/Prompt"));
        }

        [Fact]
        public void LayoutTogglesHideSectionsOrScaleThemToZero()
        {
            Enter();

            // Bottom and BottomLeft are deactivated, while BottomRight stays active and is scaled
            // to zero.
            m_panel.SetBottomActive(false);
            Assert.Null(Find("Bottom"));
            Assert.Null(Find("BottomLeft"));
            Assert.Equal(Vector3.zero, Find("BottomRight").transform.localScale);

            m_panel.SetWeddingUI(true);
            Assert.Null(Find("Right"));
            // Transform.Find also reaches inactive children. The cross layout scales MenuTwo to
            // zero but keeps Top at full scale.
            m_panel.SetCrossMainPanelShow(true, true);
            Assert.Equal(Vector3.zero, m_panel.transform.Find("TopRight/ActivityOffset/MenuTwo").localScale);
            Assert.Equal(Vector3.one, Find("Top").transform.localScale);
        }

        [Fact]
        public void TargetHeadShowsTheCharacterAndNoTargetHidesIt()
        {
            Enter();

            // The local player's name shows as LocalPlayer in the target head; null hides the
            // head.
            MainPanel.SetTargetHead(m_player);
            Assert.Equal("LocalPlayer", Find("TopLeft/OtherHeadOffset/Name").GetComponent<UILabel>().text);
            MainPanel.SetTargetHead(null);
            Assert.Null(Find("TopLeft/OtherHeadOffset"));
        }

        [Fact]
        public void ClosingMainPanelTearsItsPartsDown()
        {
            Enter();
            ControlPadPanel pad = m_panel.m_controlSkill;

            // With the panel closed, the auto-attack write, the cooldown signal and the
            // target-head call below must run without throwing.
            Singleton<UIManager>.Instance.CloseScene(m_panel, true);
            EngineLoop.RunFrames(1);

            Assert.False(ForceChangePanel.isOpen);
            LPersistentData.backboard.Write_AutoAttack();
            Game.Sig.skill.emit_SetCD(Code, 101);
            Assert.Null(Find("Top"));
            Assert.Null(Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>());
            MainPanel.SetTargetHead(m_player);
        }

        [Fact]
        public void AutoBattleButtonTogglesAutoAttackAndItsLabel()
        {
            Enter();

            // Skill_6 under Right is the auto-battle button. Turning it on shows UnLabel and the
            // hang-up banner; a second click brings back Label and hides the banner.
            EngineLoop.Execute("click MainPanel/Right/Skill_6/Button");
            Assert.True(LPersistentData.backboard.autoAttack);
            Assert.NotNull(Find("Right/Skill_6/Button/UnLabel"));
            Assert.Null(Find("Right/Skill_6/Button/Label"));
            Assert.NotNull(Find("Top/HangUpShow"));

            EngineLoop.Execute("click MainPanel/Right/Skill_6/Button");
            Assert.False(LPersistentData.backboard.autoAttack);
            Assert.NotNull(Find("Right/Skill_6/Button/Label"));
            Assert.Null(Find("Top/HangUpShow"));
        }

        [Fact]
        public void AutoBattleIsRefusedToADeadPlayer()
        {
            Enter();
            // For a dead player the click leaves auto-attack off.
            m_player.isDead = true;

            EngineLoop.Execute("click MainPanel/Right/Skill_6/Button");
            Assert.False(LPersistentData.backboard.autoAttack);
        }

        [Fact]
        public void AutoBattleButtonFollowsTheMenuRuleAsTheLevelChanges()
        {
            Enter();
            Assert.NotNull(Find("Right/Skill_6/Button"));

            // Level 0 hides the button and level 1 brings it back, so each level change applies
            // the menu rule again.
            LPersistentData.props.SetBaseProp(RolebaseAttribute.Level, 0);
            Assert.Null(Find("Right/Skill_6/Button"));
            LPersistentData.props.SetBaseProp(RolebaseAttribute.Level, 1);
            Assert.NotNull(Find("Right/Skill_6/Button"));
        }

        [Fact]
        public void MailButtonOpensTheMailBox()
        {
            Enter();

            EngineLoop.Execute("click MainPanel/Right/NewMail");
            Assert.NotNull(GameObject.Find("MailPanel"));
        }

        [Fact]
        public void PressingASkillButtonSendsTheSkillRequest()
        {
            Enter();

            // The skill is started by press, not click; the test waits until the request for skill
            // 101 shows up in the server log.
            EngineLoop.Execute("press MainPanel/BottomRight/SkillOffset/AllSkill/Skill_0/Button");
            WorldSession.PumpUntil(() => m_world.ServerLog.Exists((string l) => l.Contains("U2GS_UseSkillRequest") && l.Contains("101")));
        }

        [Fact]
        public void HoldingASkillRepeatsItUntilRelease()
        {
            Enter();
            List<uint> casts = CountWaitCD();

            EngineLoop.Execute("press MainPanel/BottomRight/SkillOffset/AllSkill/Skill_0/Button");
            // Held for 40 frames, the skill repeats to three casts; the 40 frames after the
            // release add none.
            EngineLoop.RunFrames(40);
            EngineLoop.Execute("release MainPanel/BottomRight/SkillOffset/AllSkill/Skill_0/Button");
            EngineLoop.RunFrames(40);

            Assert.Equal(new uint[] { 101, 101, 101 }, casts.ToArray());
        }

        [Fact]
        public void ReleasingAttackRestartsTheRepeatInterval()
        {
            Enter();
            List<uint> casts = CountWaitCD();

            EngineLoop.Execute("press MainPanel/BottomRight/SkillOffset/AttackButton");
            // A 10-frame hold gives a single cast, and the release plus a second press cast again
            // at once. The repeat wait therefore restarts with every press, giving two casts of
            // skill 1.
            EngineLoop.RunFrames(10);
            EngineLoop.Execute("release MainPanel/BottomRight/SkillOffset/AttackButton");
            EngineLoop.Execute("press MainPanel/BottomRight/SkillOffset/AttackButton");
            EngineLoop.RunFrames(10);

            Assert.Equal(new uint[] { 1, 1 }, casts.ToArray());
        }

        [Fact]
        public void CooldownFromTheServerCountsDownOnTheButton()
        {
            Enter();
            EngineLoop.Execute("click MainPanel/BottomRight/SkillOffset/AllSkill/Skill_0/Button");
            UISprite background = Find("BottomRight/SkillOffset/AllSkill/Skill_0/Button/Background").GetComponent<UISprite>();
            UISprite mask = Find("BottomRight/SkillOffset/AllSkill/Skill_0/Button/Foreground").GetComponent<UISprite>();

            // A server cooldown of 5 fills the mask almost completely after one frame and leaves
            // the background white, not grey.
            LPersistentData.skillStatus.OnNetMessage(new GS2U_SkillCD { m_code = Code, m_skillID = 101, m_cd = 5 });
            EngineLoop.RunFrames(1);
            Assert.True(mask.fillAmount > 0.9f);
            Assert.Equal(Color.white, background.color);

            List<uint> casts = CountWaitCD();
            // A click during the cooldown starts no cast. After 160 frames the cooldown has run
            // out and the mask is empty.
            EngineLoop.Execute("click MainPanel/BottomRight/SkillOffset/AllSkill/Skill_0/Button");
            Assert.Empty(casts);
            EngineLoop.RunFrames(160);
            Assert.Equal(0f, mask.fillAmount);
        }

        [Fact]
        public void WaitingForTheServerGreysAnotherSkillsButton()
        {
            Enter();
            UISprite background = Find("BottomRight/SkillOffset/AllSkill/Skill_1/Button/Background").GetComponent<UISprite>();

            // Waiting on the server for skill 102 greys Skill_1 to 0.3; cancelling the wait
            // restores white.
            Game.Sig.skill.emit_SetSkillWaitCD(102, m_player);
            Assert.Equal(new Color(0.3f, 0.3f, 0.3f), background.color);
            Game.Sig.skill.emit_CancelSkillWaitCD(102, m_player);
            Assert.Equal(Color.white, background.color);
        }

        [Fact]
        public void ChargeCountIsShownAndNoChargeGreysTheButton()
        {
            Enter();

            // Skill 104 sits in Skill_3. Its charge count of 2 shows on the 24_n_5 label, and a
            // count of 0 greys the button.
            LPersistentData.skillStatus.OnNetMessage(new GS2U_SkillSaveNumber { m_skillID = 104, m_number = 2 });
            Assert.Equal("2", Find("BottomRight/SkillOffset/AllSkill/Skill_3/Button/24_n_5").GetComponent<UILabel>().text);
            LPersistentData.skillStatus.OnNetMessage(new GS2U_SkillSaveNumber { m_skillID = 104, m_number = 0 });
            Assert.Equal(new Color(0.3f, 0.3f, 0.3f), Find("BottomRight/SkillOffset/AllSkill/Skill_3/Button/Background").GetComponent<UISprite>().color);
        }

        [Fact]
        public void OpeningASlotShowsItAndSlotZeroIsIgnored()
        {
            Enter();
            GameObject slot = Find("BottomRight/SkillOffset/AllSkill/Skill_5");
            slot.SetActive(false);

            // Index 0 is ignored and index 6 shows Skill_5, since each slot index is one more than
            // its button's number.
            LPersistentData.skillStatus.OnNetMessage(new GS2U_OpenSkillSlot { m_type = (byte)SkillTypeMark.Play, m_slotIndex = 0 });
            LPersistentData.skillStatus.OnNetMessage(new GS2U_OpenSkillSlot { m_type = (byte)SkillTypeMark.Play, m_slotIndex = 6 });
            Assert.True(slot.activeSelf);
        }

        [Fact]
        public void AutoBattleRingsFollowTheHangUpSlots()
        {
            Enter();

            LPersistentData.skillStatus.OnNetMessage(new GS2U_HangUpSkillSlot { m_slotIndex = 1, m_add = 1 });
            // Slot 1 puts the ring on Skill_0, while slot 0 is ignored and changes nothing.
            // Removing slot 1 takes a frame to clear the ring.
            LPersistentData.skillStatus.OnNetMessage(new GS2U_HangUpSkillSlot { m_slotIndex = 0, m_add = 1 });
            Assert.NotNull(Find("BottomRight/SkillOffset/AllSkill/Skill_0/SkillRing"));

            LPersistentData.skillStatus.OnNetMessage(new GS2U_HangUpSkillSlot { m_slotIndex = 1, m_add = 0 });
            EngineLoop.RunFrames(1);
            Assert.Null(Find("BottomRight/SkillOffset/AllSkill/Skill_0/SkillRing"));
        }

        [Fact]
        public void SpecialWeaponGaugeFollowsCourageAndItsMaximum()
        {
            Enter();
            UILabel value = m_panel.transform.Find("BottomRight/SkillOffset/AllSkill/Skill_4/Button/Label").GetComponent<UILabel>();

            // The label shows current courage over the maximum as a percentage: 100 of 200 gives
            // 50% and 100 of 400 gives 25%.
            LPersistentData.props.SetBaseProp(RolebaseAttribute.MaxCourage, 200);
            LPersistentData.props.SetBaseProp(RolebaseAttribute.CurCourage, 100);
            Assert.Equal("50%", value.text);

            LPersistentData.props.SetBaseProp(RolebaseAttribute.MaxCourage, 400);
            LPersistentData.props.SetBaseProp(RolebaseAttribute.CurCourage, 100);
            Assert.Equal("25%", value.text);
        }

        [Fact]
        public void TransformButtonCastsTheTransformSkillAndRefusesWithPrompts()
        {
            Enter();
            List<uint> casts = CountWaitCD();
            string button = "press MainPanel/BottomRight/SkillOffset/Transform/Button";
            // At level 1 the transform button is hidden; level 30 lets the presses below reach it.
            Assert.Null(Find("BottomRight/SkillOffset/Transform/Button"));
            LPersistentData.props.SetBaseProp(RolebaseAttribute.Level, 30);
            // Skill id 0 means no transform skill yet, so the press prompts for the transform
            // task.
            Singleton<TransformManager>.Instance.OnNetMessage(new GS2U_TransformInfo { m_skillID = 0 });

            EngineLoop.Execute(button);
            Assert.Equal(TextManager.GetText_S(TextDef.UI_NeedTransformTask), Prompt());

            Singleton<TransformManager>.Instance.OnNetMessage(new GS2U_TransformInfo { m_skillID = 201 });
            LPersistentData.skillStatus.OnNetMessage(new GS2U_ChangeSkillSlotInfo { m_code = Code, m_slotType = (byte)SkillTypeMark.TransformSkill, m_index = 1, m_mark = 1, m_skillID = 201 });
            m_player.mounted = true;
            // With skill 201 in its slot but the player mounted, the press after these frames is
            // refused with the mount message.
            EngineLoop.RunFrames(100);
            EngineLoop.Execute(button);
            Assert.Equal(TextManager.GetText_S(TextDef.UI_Mount_CannotTransform), Prompt());

            m_player.mounted = false;
            // Once unmounted, the press casts 201 exactly once.
            EngineLoop.Execute(button);
            Assert.Equal(new uint[] { 201 }, casts.ToArray());

            // A server cooldown of 60 is still running 100 frames later, so the next press shows
            // the cooldown message.
            LPersistentData.skillStatus.OnNetMessage(new GS2U_SkillCD { m_code = Code, m_skillID = 201, m_cd = 60 });
            EngineLoop.RunFrames(100);
            EngineLoop.Execute(button);
            Assert.Equal(TextManager.GetText_S(TextDef.UI_GSK_Skill_Cd), Prompt());
        }

        [Fact]
        public void TransformingCastsTheTransformSlotSkill()
        {
            Enter();
            List<uint> casts = CountWaitCD();
            LPersistentData.skillStatus.OnNetMessage(new GS2U_ChangeSkillSlotInfo { m_code = Code, m_slotType = (byte)SkillTypeMark.TransformSkill, m_index = 1, m_mark = 1, m_skillID = 201 });

            // Turning transformed on casts the transform-slot skill 201. The last message turns it
            // off again before the next test uses the singleton.
            Singleton<TransformManager>.Instance.OnNetMessage(new GS2U_TransformInfo { m_skillID = 201, m_transformed = 1 });
            Assert.Equal(new uint[] { 201 }, casts.ToArray());
            Singleton<TransformManager>.Instance.OnNetMessage(new GS2U_TransformInfo { m_skillID = 201, m_transformed = 0 });
        }

        [Fact]
        public void DraggingTheJoystickMovesTheLocalPlayerUntilRelease()
        {
            Enter();

            EngineLoop.Execute("press MainPanel/BottomLeft/ControlOffset/Joystick");
            // A drag of 100 to the right held for 30 frames leaves x between 5 and 7; x stays
            // there after the release and z stays 0.
            EngineLoop.Execute("drag MainPanel/BottomLeft/ControlOffset/Joystick 100 0");
            EngineLoop.RunFrames(30);
            EngineLoop.Execute("release MainPanel/BottomLeft/ControlOffset/Joystick");
            float x = m_player.position.x;
            EngineLoop.RunFrames(30);

            Assert.InRange(x, 5f, 7f);
            Assert.Equal(x, m_player.position.x);
            Assert.Equal(0f, m_player.position.z);
        }

        [Fact]
        public void PowerSavingTipOpensAfterIdleFadesInAndItsFrameClickClosesIt()
        {
            Enter();
            // Idle seconds divided by the frame time, plus two frames to get past the threshold.
            // For instance, 60 s at 1/30 s per frame would give 1802.
            int idleFrames = (int)(ControlPadInput.IdleSeconds / EngineLoop.FrameTime) + 2;

            EngineLoop.RunFrames(idleFrames);
            UISprite frame = GameObject.Find("PowerSavingTips/Anchor/Frame").GetComponent<UISprite>();
            Assert.Equal(TextManager.GetText_S((TextDef)430385), GameObject.Find("PowerSavingTips/Anchor/Bg/Label").GetComponent<UILabel>().text);
            EngineLoop.RunFrames(10);
            // Ten frames into the fade-in, the frame's alpha is still only about 0.01.
            Assert.InRange(frame.alpha, 0.005f, 0.02f);

            EngineLoop.Execute("click PowerSavingTips/Anchor/Frame");
            Assert.Null(GameObject.Find("PowerSavingTips"));
        }

        [Fact]
        public void TurningPowerSavingOffClosesTheTipAndKeepsItClosed()
        {
            Enter();
            int idleFrames = (int)(ControlPadInput.IdleSeconds / EngineLoop.FrameTime) + 2;
            EngineLoop.RunFrames(idleFrames);
            Assert.NotNull(GameObject.Find("PowerSavingTips"));

            // Turning power saving off closes the open tip, and a further full idle period does
            // not open it again.
            PowerSavingTips.SetPowerSavingState(false);
            Assert.Null(GameObject.Find("PowerSavingTips"));
            EngineLoop.RunFrames(idleFrames);
            Assert.Null(GameObject.Find("PowerSavingTips"));
        }
    }
}
