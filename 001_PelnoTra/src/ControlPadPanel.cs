/*
 * Runs the on-screen combat pad: the attack button, six skill buttons, the transform button and
 * the courage-driven weapon skill. Awake caches the child widgets and subscribes to game signals
 * for skill slots, cooldowns, hang-up mode, attributes, missions and scene changes, and Destroy
 * removes the same handlers. A press puts a UseSkill input on the player blackboard, casts once
 * and records m_continueUseSkillId, which Update re-casts at a fixed interval until release. Each
 * button stores its skill id as a string in UICustomDataHolder, and lookups parse it back. Hang-up
 * ring effects are kept per 1-based slot index in a dictionary and a parallel list.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.CommonHelper;
using PelnoTra;
using PelnoTra.PlayerBT;
using Locale;
using Network.Messages;
using UniScene;
using UnityEngine;


public class ControlPadPanel : UIScene
{
    /// <summary>
    /// Filled lazily by the controlInput property, not in Awake.
    /// </summary>
    private ControlPadInput m_controlInput;
    private Transform offset;

    private GameObject m_hangUpShow;
    private Transform m_attackTrs;
    /// <summary>
    /// Seconds between repeat casts while a button stays held; Update compares m_durationTime
    /// against it.
    /// </summary>
    private float m_continueUseSkillIntervalTime = 0.5f;
    private const string transformBtnVfxPath = "ui/g_25";
    private const UInt32 m_inValidSkillId = 0;
    /// <summary>
    /// Sentinel for the held attack button in m_continueUseSkillId; Update swaps it for the
    /// player's random general skill id on each repeat instead of searching the skill buttons.
    /// </summary>
    private const UInt32 m_commonAttack = 4294967295;//  static_cast<uint32>(-1);
    /// <summary>
    /// Entries 0 to 5 are the AllSkill/Skill_0..Skill_5 containers and entry 6 is the Transform
    /// container; all are null until Awake runs.
    /// </summary>
    private Transform[] m_skillTrans = new Transform[7];
    /// <summary>
    /// Button children of the six skill containers; entry n belongs to 1-based slot n+1, entry 4
    /// holds the weapon skill and entry 5 takes transform skills while m_subtitude is set.
    /// </summary>
    private GameObject[] m_skillButtons = new GameObject[6];

    
    private GameObject m_changeModel;
    private UISprite m_changePic;
    private bool isOpen = true;
    private bool isHidden = false;
    /// <summary>
    /// Set by ExchangeSkill; while true, slot changes also reload transform-table skills into
    /// buttons from entry 5 on.
    /// </summary>
    private bool m_subtitude = false;
    /// <summary>
    /// Skill id that Update repeats while its button is held; 0 means nothing is held.
    /// </summary>
    private UInt32 m_continueUseSkillId = 0;

    /// <summary>
    /// Per skill id, whether the player has enough energy for it, written by SetSpShow; SetBtnState
    /// counts a missing entry as true.
    /// </summary>
    private Dictionary<UInt32, bool> m_spFactor = new Dictionary<UInt32,bool>();
    /// <summary>
    /// Per skill id, whether its stored use count is above zero; only skills with a number limit
    /// get an entry, in SetSaveNumberShow.
    /// </summary>
    private Dictionary<UInt32,bool> m_numFactor = new Dictionary<UInt32,bool>();
    
    /// <summary>
    /// Seconds since the last repeat cast; reset to 0 after each repeat and on release.
    /// </summary>
    private float m_durationTime = 0;
    /// <summary>
    /// Cached MaxCourage; 0 means not read yet, so the next courage update reads it from the
    /// player's properties.
    /// </summary>
    private int m_maxCourage = 0;
    /// <summary>
    /// Fill sprite whose fillAmount is the courage ratio; UpdateTransformVfx starts the ready
    /// effect once it reaches 1.
    /// </summary>
    private UISprite m_godWeaponSpr = null;
    /// <summary>
    /// Overlay on the weapon button, filled with the complement of the courage ratio.
    /// </summary>
    private UISprite m_godWeaponCdBg = null;
    private UILabel m_godWeaponValue = null;
    private UILabel showShareCDLabel = null;
   
    /// <summary>
    ///  初始化变身技能和技能cd
    /// </summary>
    private bool isInitTransSkill = false;
    /// <summary>
    /// 变身按钮CD
    /// </summary>
    private SkillProtoClient m_transformSkill = null;
    /// <summary>
    /// Created by OnEnable or by the first hang-up effect and bound to this transform; it plays and
    /// stops the ready effects.
    /// </summary>
    private UniScene.VFX.BindVFXContainer m_vfxCont = null;
    /// <summary>
    /// 变身按钮特效Id
    /// </summary>
    private UInt32 m_transformSkillId;
    /// <summary>
    /// Handle of the looping ready effect on the weapon button; 0 while none is playing.
    /// </summary>
    private UInt32 m_godWeaponVfxId;
    /// <summary>
    /// Released and set to null by StopAllVfx_Ver2.
    /// </summary>
    private ContainerUtils.CacheDataByCommand<GameObject> m_cacheSkillRingVFXPrefab;
    /// <summary>
    /// 遥感右侧技能手动释放按钮位置Position
    /// </summary>
    private readonly Vector3[] skillPosOneReadOnly = { new Vector3(-40, 0, 0), new Vector3(-15, 95, 0), new Vector3(85, 120, 0), new Vector3(-130, 0, 0), new Vector3(-115, 95, 0) };
    /// <summary>
    /// 遥感右侧技能手动释放按钮位置Position
    /// </summary>
    private Vector3[] skillPosOne = { new Vector3(-40, 0, 0), new Vector3(-15, 95, 0), new Vector3(85, 120, 0), new Vector3(-130, 0, 0), new Vector3(-115, 95, 0) };
    /// <summary>
    /// 遥感右侧技能手动释放按钮位置Position
    /// </summary>
    private Vector3[] skillPosTwo = new Vector3[5];
    
    ///<sumarry>
    /// 大按钮摇感右侧技能手动释放按钮位置Position
    ///</summary>
    private Vector3 attackPosOne = new Vector3(85, -35, 0);
    ///<sumarry>
    /// 小按钮摇感右侧技能手动释放按钮位置Position
    ///</summary>
    private Vector3 attackPosTwo = new Vector3(110, -55, 0);

    /// <summary>
    /// Local positions of the six skill buttons, recorded in Awake.
    /// </summary>
    private Vector3[] m_pos = new Vector3[6];

    /// <summary>
    /// Ring effect object per 1-based hang-up slot index, made by PlayBtnEffect under the button's
    /// container.
    /// </summary>
    private Dictionary<byte, GameObject> m_controlPadSlotPrefabs = new Dictionary<byte, GameObject>();
    /// <summary>
    /// Same keys as m_controlPadSlotPrefabs in insertion order; StopAllVfx_Ver2 walks it to destroy
    /// every ring.
    /// </summary>
    private List<byte> m_controlPadSlotIndex = new List<byte>();

    /// <summary>
    /// Depth passed to the ring effects made in PlayBtnEffect.
    /// </summary>
    private const int SkillEffectDepth = 12;

    /// <summary>
    /// Moves the first five skill containers to skillPosOne and the attack button to attackPosOne
    /// at unit scale; it needs Awake to have filled m_skillTrans, because the entries are null
    /// before that.
    /// </summary>
    public void SetMainStyle(bool isOne)
    {
        for (int i = 0; i < 5; i++)
        {
            m_skillTrans[i].localPosition = skillPosOne[i];
        }
        m_attackTrs.localPosition = attackPosOne;
        m_attackTrs.localScale     = new Vector3(1, 1, 1);
    }


    private void ChangeSkillBtnPos(int btnCount)
    {
    }

    /// <summary>
    /// Setting a nonzero handle moves that effect's render order to -2; setting 0 looks up the
    /// previous handle and puts its order back to 0 before storing 0. Example: after playing handle
    /// 7, assigning 0 resets effect 7 and then clears the field. Without a VFXManager instance the
    /// stored value does not change.
    /// </summary>
    private UInt32 transformSkillId
    {
        get { return m_transformSkillId; }
        set
        {
            if (Singleton<VFXManager>.Instance != null)
            {
                VFXBase vfx = Singleton<VFXManager>.Instance.Get((value != 0) ? value : m_transformSkillId);
                if (vfx != null)
                {
                    Common.UnityUtils.SetRenderOrder(vfx.transform, (value != 0) ? -2 : 0, true);
                }
                m_transformSkillId = value;
            }
        }
    }

    /// <summary>
    /// Same render-order rule as transformSkillId, applied to the weapon button's ready effect.
    /// </summary>
    private UInt32 godWeaponVfxId
    {
        get { return m_godWeaponVfxId; }
        set
        {
            if (Singleton<VFXManager>.Instance != null)
            {
                VFXBase vfx = Singleton<VFXManager>.Instance.Get((value != 0) ? value : m_godWeaponVfxId);
                if (vfx != null)
                {
                    Common.UnityUtils.SetRenderOrder(vfx.transform, (value != 0) ? -2 : 0, true);
                }
                m_godWeaponVfxId = value;
            }
        }
    }

    /// <summary>
    /// The first read fetches slot 0 of the default GlobalUI group; a null result is not cached, so
    /// later reads try again.
    /// </summary>
    private ControlPadInput controlInput
    {
        get
        {
            if (m_controlInput == null)
            {
                m_controlInput = Game.GlobalUI.sharedInstance.TryGet<ControlPadInput>(Game.GlobalUI.GroupId.Default, 0);
            }
            return m_controlInput;
        }
    }

    /// <summary>
    /// Shared player blackboard from LPersistentData; it may be null, and every caller checks it
    /// before use.
    /// </summary>
    private PelnoTra.PlayerBT.Blackboard blackBoard
    {
        get { return PelnoTra.LPersistentData.backboard; }
    }

    void Awake()
    {
        Game.Sig.skill.slot_ChangeSInkillSlotInfo += SkillSlotChange;
        Game.Sig.skill.slot_ChangeTransformSkillSlotInfo += SkillSlotChange;
        Game.Sig.skill.slot_InitInitiativeSkillSlotInfo += SkillSlotInfo;
        Game.Sig.skill.slot_SetCD += SetCD;
        Game.Sig.skill.slot_ExchangeSkill += ExchangeSkill;

        Game.Sig.scene.slot_HangUpModelChange += HangUpModelChange;
        Game.Sig.skill.slot_AddHangUpSkillSlot += AddHangUpSkillSlot;
        Game.Sig.skill.slot_DelHangUpSkillSlot += DelHangUpSkillSlot;

        Game.Sig.skill.slot_SetSkillWaitCD += ResponseSetSkillWaitCD;
        Game.Sig.skill.slot_CancelSkillWaitCD += ResponseCancelSkillWaitCD;
        Game.Sig.skill.slot_SkillSaveNumberChange += SetSaveNumberShowAck;
        
        Game.Sig.skill.slot_OpenSkillSlot += OpenSkillSlot;
        Game.Sig.property.slot_AttributeChange_int += OnAttributeChangeInt;
        Game.Sig.player.slot_TransformInfoChanged += InitTranformSkill;

        //重新同步任务信息时，或任务有变化时，重新检查菜单标记
        Game.Sig.mission.slot_AddNewCompleteTask += OnUpdateTask;
        Game.Sig.mission.slot_AddNewAcceptTask += OnUpdateTask;
        Game.Sig.mission.slot_SyncTaskWithServer += InitTranformSkill;

        Game.Sig.scene.slot_ChangeMap += ChangeMap;
        Game.Sig.scene.slot_EnterScene += EnterScene;

        // All later child lookups are relative to this panel's own transform.
        offset = transform;

        m_attackTrs = offset.FindChild("AttackButton");

        m_skillTrans[5] = offset.FindChild("AllSkill/Skill_5");

        m_skillTrans[6] = offset.FindChild("Transform");
        m_changeModel = m_skillTrans[6].FindChild("Button").gameObject;

        // The hang-up indicator sits under the ancestor MainPanel, not under this panel, so it is
        // found by walking up first.
        m_hangUpShow = Common.UnityUtils.GetParentTrans(transform, "MainPanel").FindChild("Top/HangUpShow").gameObject;

        showShareCDLabel = offset.Find("ShowShareCD/Label").GetComponent<UILabel>();
        showShareCDLabel.text = String.Empty;


        // Requires m_hangUpShow to be assigned above, because the call toggles it.
        ChangeHangUpShowState();

        Transform allSkill = offset.FindChild("AllSkill");
        // Caches each button, hides it until a slot load shows it, records its position and hooks
        // its press handler.
        for (int i = 0; i < 6; i++)
        {
            m_skillTrans[i] = allSkill.FindChild("Skill_" + i);
            m_skillButtons[i] = m_skillTrans[i].FindChild("Button").gameObject;
            m_skillButtons[i].SetActive(false);
            m_pos[i] = m_skillButtons[i].transform.localPosition;
            UIEventListener.Get(m_skillButtons[i]).onPress += OnClick_Skill;
        }

        // The weapon widgets live in container 4, so they can only be found after the loop has
        // filled m_skillTrans.
        m_godWeaponSpr = m_skillTrans[4].FindChild("Courage").GetComponent<UISprite>();
        m_godWeaponCdBg = m_skillTrans[4].FindChild("Button/Foreground").GetComponent<UISprite>();
        m_godWeaponValue = m_skillTrans[4].FindChild("Button/Label").GetComponent<UILabel>();

        UIEventListener.Get(m_attackTrs.gameObject).onPress += OnClick_Attack;
        UIEventListener.Get(m_changeModel).onPress += OnClick_ChangeModel;

        // Seeds the weapon fill from the current courage so the button is right before the first
        // attribute signal arrives.
        RolePropertyComponent property = PelnoTra.LPersistentData.props;
        if (property != null)
        {
            if (m_maxCourage == 0)
            {
                m_maxCourage = property.GetBaseProp<int>(RolebaseAttribute.MaxCourage);
            }
            SetGodWeaponSkillCd(property.GetBaseProp<int>(RolebaseAttribute.CurCourage), m_maxCourage);
        }

        // InitTranformSkill must run before SkillSlotLoad, because UpdateSkillIcon reads
        // m_transformSkill to set up the transform button.
        InitTranformSkill();
        InitOpenSlot();
        SkillSlotLoad();
        InitHangUpSkillSlot();
       
    }

    /// <summary>
    /// isHidden blocks new hang-up rings while disabled, and both effect sets are torn down;
    /// OnEnable rebuilds the rings from skill status.
    /// </summary>
    void OnDisable()
    {
        this.isHidden = true;
        this.StopAllVfx();
        this.StopAllVfx_Ver2();
    }

    /// <summary>
    /// The effect container is made only once and reused across enable cycles.
    /// </summary>
    void OnEnable()
    {
        this.isHidden = false;
        if (this.m_vfxCont == null)
        {
            this.m_vfxCont = new UniScene.VFX.BindVFXContainer();
            this.m_vfxCont.Bind(this.transform);
        }
        InitHangUpSkillSlot();
    }

    /// <summary>
    /// Rebuilds rings only when none exist, so re-enabling with rings still present does not make
    /// duplicates; each stored slot byte goes through FindSlotByIndex, and unknown indices pass a
    /// null button that PlayHangUpSlotVFX ignores.
    /// </summary>
    private void InitHangUpSkillSlot()
    {
        if (PelnoTra.LPersistentData.skillStatus != null)
        {
            if (m_controlPadSlotPrefabs.Count == 0)
            {
                List<byte> data = PelnoTra.LPersistentData.skillStatus.hangUpSkillSlot;
                if (data != null && data.Count > 0)
                {
                    for (int i = 0; i < data.Count; ++i)
                    {
                        PlayHangUpSlotVFX(data[i], FindSlotByIndex(data[i]));
                    }
                }
            }
        }
    }

    /// <summary>
    /// A completed or accepted task can unlock the transform menu, so the transform button is
    /// checked again.
    /// </summary>
    void OnUpdateTask(int id)
    {
        InitTranformSkill();
    }

    /// <summary>
    /// Drops every held UseSkill input and clears the repeat id, so Update stops re-casting across
    /// a map switch.
    /// </summary>
    void ChangeMap(Database.Mapsetting mapInfo)
    {
        PelnoTra.PlayerBT.Blackboard blackBoard = this.blackBoard;
        if (blackBoard != null)
        {
            blackBoard.CancelInputTypeAll(PelnoTra.PlayerBT.Blackboard.InputPriorityType.UseSkill);
        }
        SetContinueUseSkillId(0);                   
    }

    /// <summary>
    /// Same input and repeat reset as ChangeMap, done on scene entry.
    /// </summary>
    public void EnterScene(int mapid)
    {
        PelnoTra.PlayerBT.Blackboard blackBoard = this.blackBoard;
        if (blackBoard != null)
        {
            blackBoard.CancelInputTypeAll(PelnoTra.PlayerBT.Blackboard.InputPriorityType.UseSkill);
        }
        SetContinueUseSkillId(0);
    }
   
    /// <summary>
    /// 初始化变身按钮
    /// </summary>
    void InitTranformSkill()
    {
        m_transformSkill = Singleton<SkillManager>.Instance.GetSkillProto((uint)Singleton<TransformManager>.Instance.transFormSkillId);
        InitTransformSkillCd();
        if (m_changeModel)
        {
            m_changeModel.gameObject.SetActive(MainMenuPanel.IsMenuActive(TMenuType.TransformP));
        }
    }

    /// <summary>
    /// 初始变身技能cd
    /// </summary>
    void InitTransformSkillCd()
    {
        // One-shot setup: isInitTransSkill is set only once a proto exists, so a call made before
        // the proto is known leaves the flag false and a later call tries again.
        if (isInitTransSkill || m_transformSkill == null)
        {
            return;
        }
        isInitTransSkill = true;
        int skillid = (int)m_transformSkill.m_skillID;
        SkillComponent skillcomp = PelnoTra.LPersistentData.skillStatus;
        if (skillcomp != null)
        {
            if (skillcomp.skillCD != null)
            {
                if (skillcomp.skillCD.Contains(skillid))
                {
                    double skillcd = skillcomp.GetSkillCD(skillid);
                    // A negative cooldown is taken as not cooling; the remaining time is cut to a
                    // whole number before display.
                    if (skillcd >= 0)
                    {
                        SkillCDShow skillCdShow = UnityUtils.RequireComponent<SkillCDShow>(m_changeModel);
                        if (skillCdShow != null)
                        {
                            skillCdShow.maxTime = m_transformSkill.m_cd;
                            skillCdShow.isCD = true;
                            skillCdShow.skillCDRemainTime = (int)skillcd;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Acts only for the local player; an index with no matching button is ignored.
    /// </summary>
    void AddHangUpSkillSlot(byte slotIndex, PelnoTra.Character owner)
    {
        if (owner == null)
        {
            return;
        }

        if (!owner.IsLocalPlayer())
        {
            return;
        }

        GameObject slotGO = FindSlotByIndex(slotIndex);

        if (slotGO != null)
        {
            PlayHangUpSlotVFX(slotIndex, slotGO);
        }
    }

    /// <summary>
    /// Slot indices are 1-based: slot 1 maps to m_skillButtons[0]. Index 0 and indices past the
    /// array return null.
    /// </summary>
    private GameObject FindSlotByIndex(byte slotIndex)
    {
        GameObject slotGO = null;
        // The byte is promoted to int, so slotIndex - 1 cannot wrap around below zero.
        if (slotIndex >= 1 && slotIndex - 1 < m_skillButtons.Length)
        {
            slotGO = m_skillButtons[slotIndex - 1];
        }

        return slotGO;
    }

    /// <summary>
    /// Counterpart of AddHangUpSkillSlot: removes the ring of the local player's slot.
    /// </summary>
    void DelHangUpSkillSlot(byte slotIndex, Character owner)
    {
        if (owner == null)
        {
            return;
        }

        if (!owner.IsLocalPlayer())
        {
            return;
        }

        GameObject slotGO = FindSlotByIndex(slotIndex);

        if (slotGO != null)
        {
            StopHangUpSlotVFX(slotIndex, slotGO);
        }

    }

    /// <summary>
    /// Skips ring creation while the panel is hidden; OnEnable restores the rings from the stored
    /// hang-up slots instead.
    /// </summary>
    private void PlayHangUpSlotVFX(byte slotIndex, GameObject go)
    {
        if (go == null || isHidden)
        {
            return;
        }
        if (this.m_vfxCont == null)
        {
            this.m_vfxCont = new UniScene.VFX.BindVFXContainer();
            this.m_vfxCont.Bind(this.transform);
        }
        PlayBtnEffect(slotIndex, go);
    }

    /// <summary>
    /// The button is only checked for null; the ring itself is found by slot index.
    /// </summary>
    private void StopHangUpSlotVFX(byte slotIndex, GameObject go)
    {
        if (go == null)
        {
            return;
        }

        StopSkillSlotBtnEffect(slotIndex);
    }

    /// <summary>
    /// Removes each handler that Awake added, then tears down both effect sets. Unity does not call
    /// a method with this name by itself, so whoever owns the panel has to call it.
    /// </summary>
    public void Destroy()
    {

        Game.Sig.skill.slot_ChangeSInkillSlotInfo -= SkillSlotChange;
        Game.Sig.skill.slot_InitInitiativeSkillSlotInfo -= SkillSlotInfo;
        Game.Sig.skill.slot_SetCD -= SetCD;
        Game.Sig.skill.slot_ExchangeSkill -= ExchangeSkill;

        Game.Sig.scene.slot_HangUpModelChange -= HangUpModelChange;
        Game.Sig.skill.slot_AddHangUpSkillSlot -= AddHangUpSkillSlot;
        Game.Sig.skill.slot_DelHangUpSkillSlot -= DelHangUpSkillSlot;

        Game.Sig.skill.slot_SetSkillWaitCD -= ResponseSetSkillWaitCD;
        Game.Sig.skill.slot_CancelSkillWaitCD -= ResponseCancelSkillWaitCD;
        Game.Sig.skill.slot_SkillSaveNumberChange -= SetSaveNumberShowAck;

        Game.Sig.skill.slot_OpenSkillSlot -= OpenSkillSlot;
        Game.Sig.property.slot_AttributeChange_int -= OnAttributeChangeInt;
        Game.Sig.player.slot_TransformInfoChanged -= InitTranformSkill;
        Game.Sig.skill.slot_ChangeTransformSkillSlotInfo -= SkillSlotChange;

        Game.Sig.mission.slot_AddNewCompleteTask -= OnUpdateTask;
        Game.Sig.mission.slot_AddNewAcceptTask -= OnUpdateTask;
        Game.Sig.mission.slot_SyncTaskWithServer -= InitTranformSkill;

        Game.Sig.scene.slot_ChangeMap -= ChangeMap;
        Game.Sig.scene.slot_EnterScene -= EnterScene;

        this.StopAllVfx();
        this.StopAllVfx_Ver2();
        this.m_vfxCont = null;
    }

    /// <summary>
    /// Assigning 0 through the properties also puts back the render order of the last effects, not
    /// just the handles.
    /// </summary>
    void StopAllVfx()
    {
        if (this.m_vfxCont != null)
        {
            this.m_vfxCont.StopAll();
        }
        transformSkillId = 0;
        godWeaponVfxId = 0;
    }

    public void SetBasicsSkillIcon()
    {
        UInt32 skillId = 0;
        if (PelnoTra.LPersistentData.skillStatus != null)
        {
            skillId = PelnoTra.LPersistentData.skillStatus.generalSkill1.m_id;
        }
    }

    /// <summary>
    /// Local player only. Play slots show the container of their 1-based button; transform slots
    /// show button 5's container only in substitute mode. GodWeapon rechecks the weapon skill
    /// level.
    /// </summary>
    void OpenSkillSlot(SkillTypeMark type, byte slotIndex, Character owner)
    {
        PelnoTra.LocalPlayer controller = owner as PelnoTra.LocalPlayer;
        if ((type == SkillTypeMark.Play || type == SkillTypeMark.TransformSkill) && controller != null)
        {
            GameObject btn = null;
            if (m_subtitude && type == SkillTypeMark.TransformSkill)
            {
                btn = m_skillButtons[5];
            }
            else if (type == SkillTypeMark.Play)
            {
                btn = FindSlotByIndex(slotIndex);
            }
            if (btn != null)
            {
                btn.transform.parent.gameObject.SetActive(true);
            }
            ChangeSkillBtnPos(((LocalPlayer)controller).skills.skillOpenSlot);
        }
        else if (type == SkillTypeMark.GodWeapon)
        {
            SetGodWeaponSkill();
        }
    }

    /// <summary>
    /// Other characters' attribute changes are ignored. An SP change re-checks the energy flag of
    /// all six buttons, and courage changes refresh the weapon fill.
    /// </summary>
    public void OnAttributeChangeInt(PelnoTra.Character character, RolebaseAttribute type, int value, bool relativeValue)
    {
        if (!character.IsLocalPlayer())
        {
            return;
        }
        if (type == RolebaseAttribute.Sp)
        {
            int sp = character.props.GetBaseProp<int>(RolebaseAttribute.Sp);
            for (int i = 0; i < m_skillButtons.Length; i++)
            {
                SetSpShow(m_skillButtons[i]);
            }
            LocalPlayer character_ = character as LocalPlayer;
            if (character_ == null || character_.skills == null)
                return;

            Common.DataTable tableInitiative = character_.skills.initiative;
            if (tableInitiative != null)
            {
                for (int num = 0; num < tableInitiative.GetArrayCount(); num++)
                {
                    SkillSlotInfo info = null;
                    if (tableInitiative.TryGet(num, out info))
                    {
                    }
                }
            }
        }
        else if (type == RolebaseAttribute.CurCourage)
        {
            // Max courage is read once and cached while nonzero; a MaxCourage change updates it.
            if (m_maxCourage == 0)
            {
                m_maxCourage = character.props.GetBaseProp<int>(RolebaseAttribute.MaxCourage);
            }
            SetGodWeaponSkillCd(value, m_maxCourage);
        }
        else if (type == RolebaseAttribute.MaxCourage)
        {
            // Stores the new maximum and recomputes the fill from the current courage; for example
            // max 200 with courage 50 gives a quarter fill.
            m_maxCourage = value;
            SetGodWeaponSkillCd(character.props.GetBaseProp<int>(RolebaseAttribute.CurCourage), value);
        }
    }

    /// <summary>
    /// Reads the button's skill id string; empty, unparsable or "0" (set by ClearSlot) skips the
    /// button. A new id defaults to having enough energy before the check overwrites it.
    /// </summary>
    private void SetSpShow(GameObject skillButton)
    {
        if (PelnoTra.WorldState.activeScene != null)
        {
            PelnoTra.LocalPlayer localPlayer = PelnoTra.WorldState.activeScene.GetLocalPlayer();
            if (localPlayer != null)
            {
                string skillId_ = Common.UICustomDataHolder.Get(skillButton).data as string;
                UInt32 skillId = 0;
                if (String.IsNullOrEmpty(skillId_) == false && UInt32.TryParse(skillId_, out skillId) == true && skillId != 0)
                {
                    SkillProtoClient proto = Singleton<SkillManager>.Instance.GetSkillProto(skillId);
                    int skillEnergyValue = 0;

                    if(this.m_spFactor.ContainsKey(skillId) == false)
                    {
                        m_spFactor.Add(skillId, true);
                    }

                    if (proto != null)
                    {
                        if (CombatUtil.CheckEnergyValid(localPlayer, proto) == true)
                        {
                            m_spFactor[skillId] = true;
                        }
                        else
                        {
                            m_spFactor[skillId] = false;
                        }
                        this.SetBtnState(skillId, skillButton.transform);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 设置按钮状态
    /// </summary>
    /// <param name="skillId"></param>
    /// <param name="btnTrans"></param>
    private void SetBtnState(UInt32 skillId, Transform btnTrans)
    {
        if (skillId == 0 || btnTrans == null)
        {
            return;
        }
        Boolean spFactor;
        Boolean numFactor;
        if (this.m_spFactor.TryGetValue(skillId, out spFactor) == true)
        {
            if (spFactor == true)
            {
                if (this.m_numFactor.TryGetValue(skillId, out numFactor) == true)
                {
                    if (numFactor == true)
                    {
                        this.EnableBtn(btnTrans);
                    }
                    else
                    {
                        this.UnableBtn(btnTrans, skillId);
                    }
                }
                else
                {
                    this.EnableBtn(btnTrans);
                }
            }
            else
            {
                this.UnableBtn(btnTrans, skillId);
            }
        }
        else
        {
            if (this.m_numFactor.TryGetValue(skillId, out numFactor) == true)
            {
                if (numFactor == true)
                {
                    this.EnableBtn(btnTrans);
                }
                else
                {
                    this.UnableBtn(btnTrans, skillId);
                }
            }
            else
            {
                this.EnableBtn(btnTrans);
            }
        }
    }

    /// <summary>
    /// A press inserts a UseSkill input, marks the attack as held, requests a dismount and casts a
    /// random general skill at once; Update repeats it after the interval. Release cancels the
    /// input and resets the timer.
    /// </summary>
    private void OnClick_Attack(GameObject go, bool isPress)
    {
        PelnoTra.Scene scene = PelnoTra.WorldState.activeScene;
        if (scene == null)
        {
            return;
        }

        PelnoTra.PlayerBT.Blackboard blackBoard = this.blackBoard;
        if (isPress)
        {
            if (blackBoard != null)
            {
                blackBoard.InsertInput(PelnoTra.PlayerBT.Blackboard.InputPriorityType.UseSkill);
            }
            SetContinueUseSkillId(m_commonAttack);
            PelnoTra.LocalPlayer local = scene.GetLocalPlayer();
            if (local != null && local.skills != null)
            {
                local.RequestMountDownImediately();
                UseSkill(local.skills.randomGeneralSkillId);
            }
        }
        else
        {
            if (blackBoard != null)
            {
                blackBoard.CancelInput(PelnoTra.PlayerBT.Blackboard.InputPriorityType.UseSkill);
            }
            SetContinueUseSkillId(m_inValidSkillId);
            m_durationTime = 0;
        }
    }
    /// <summary>
    /// Cancels every pending UseSkill input and stops the repeat; unlike the release handlers it
    /// leaves m_durationTime as it is.
    /// </summary>
    public void CoverSkillButton()
    {
        PelnoTra.PlayerBT.Blackboard blackBoard = this.blackBoard;
        if (blackBoard != null)
        {
            blackBoard.CancelInputTypeAll(PelnoTra.PlayerBT.Blackboard.InputPriorityType.UseSkill);
 
        }
        SetContinueUseSkillId(m_inValidSkillId);
    }
    public void ShowShareCD(uint skillId)
    {
    }

    void HangUpModelChange(PelnoTra.Character owner)
    {
        if (owner == null)
        {
            return;
        }
        if (!owner.IsLocalPlayer())
            return;
        ChangeHangUpShowState();
    }

    /// <summary>
    /// Shows the hang-up indicator while the blackboard's autoAttack is set and requests a dismount
    /// in that case; it does nothing if any link from scene to blackboard is missing.
    /// </summary>
    void ChangeHangUpShowState()
    {
        if (PelnoTra.WorldState.activeScene == null)
        {
            return;
        }
        PelnoTra.LocalPlayer localPlayer = PelnoTra.WorldState.activeScene.GetLocalPlayer();
        if (localPlayer == null)
        {
            return;
        }

        if (localPlayer.actionCmdController == null)
            return;

        PlayerController controller = localPlayer.actionCmdController as PlayerController;
        if (controller != null)
        {
            PelnoTra.PlayerBT.Blackboard blackBoard = controller.blackboard;
            if (blackBoard != null)
            {
                if (blackBoard.autoAttack)
                {
                    localPlayer.RequestMountDownImediately();
                    m_hangUpShow.SetActive(true);
                }
                else
                {
                    m_hangUpShow.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// 开始外挂
    /// </summary>
    public void BeginAutoAttack()
    {
        OnClick_HangUP(null);
    }

    /// <summary>
    /// Ignored for a dead player. It clears the auto-miss flags, stops and clears the controller,
    /// locks the blackboard position to where the player stands, then flips autoAttack.
    /// </summary>
    private void OnClick_HangUP(GameObject go)
    {
        if (PelnoTra.WorldState.activeScene != null)
        {
            PelnoTra.LocalPlayer localPlayer = PelnoTra.WorldState.activeScene.GetLocalPlayer();
            if (localPlayer != null)
            {
                if (localPlayer.IsDead() == true)
                {
                    return;
                }
                if (localPlayer.actionCmdController != null)
                {
                    PlayerController controller = localPlayer.actionCmdController as PlayerController;
                    if (controller != null)
                    {
                        if (controller.blackboard != null)
                        {
                            PelnoTra.PlayerBT.Blackboard blackBoard = controller.blackboard;
                            blackBoard.Clean_AllAutoMissFlag();
                            controller.StopAction();
                            controller.Clear();
                            blackBoard.lockedPostion = localPlayer.position;
                            if (blackBoard.autoAttack)
                            {
                                blackBoard.Erase_AutoAttack();
                            }
                            else
                            {
                                blackBoard.Write_AutoAttack();
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Greys the button of a skill put into wait cooldown, except the skill currently held for
    /// repeat, so a held button keeps its look.
    /// </summary>
    void ResponseSetSkillWaitCD(UInt32 skillId, PelnoTra.Character owner)
    {
        if (m_continueUseSkillId != skillId)
        {
            if (owner != null)
            {
                if (owner.IsLocalPlayer())
                {
                    Transform slot = FindSlotBySkillId(skillId);
                    UnableBtn(slot, skillId);
                }
            }
        }
    }

    /// <summary>
    /// Dims the button's Background sprite to a dark grey; EnableBtn sets it back to white.
    /// </summary>
    void UnableBtn(Transform slotBtn, UInt32 skillId)
    {
        if (slotBtn != null)
        {
            UISprite sprite = slotBtn.Find("Background").GetComponent<UISprite>();
            if(sprite != null)
            {
                sprite.color = new Color(0.3f, 0.3f, 0.3f);
            }
        }
    }

    /// <summary>
    /// Local player only; the button's state is recomputed rather than forced white.
    /// </summary>
    void ResponseCancelSkillWaitCD(uint skillId, Character owner)
    {
        if (owner != null)
        {
            if (owner.IsLocalPlayer())
            {
                CancelSlotWaitCDBySkillId(skillId);
            }
        }
    }

    /// <summary>
    /// Goes through SetBtnState, so a button stays grey if its energy or stored count still fails.
    /// </summary>
    void CancelSlotWaitCDBySkillId(UInt32 skillId)
    {
        Transform slot = FindSlotBySkillId(skillId);
        SetBtnState(skillId, slot);
    }

    void EnableBtn(Transform slotBtn)
    {
        if (slotBtn != null)
        {
            UISprite sprite = slotBtn.Find("Background").GetComponent<UISprite>();
            if(sprite != null)
            {
                sprite.color = Color.white;
            }
        }
    }

    /// <summary>
    /// Returns the first of the six buttons whose stored id matches; the transform button is not
    /// searched. The parsed int is compared with the uint in a wider type, so a failed parse (-1)
    /// never matches.
    /// </summary>
    Transform FindSlotBySkillId(UInt32 skillId)
    {
        for (int i = 0; i < m_skillButtons.Length; i++)
        {
            object data = Common.UICustomDataHolder.Get(m_skillButtons[i]).data;
            if (data != null)
            {
                string dataStr = data as string;
                int id = -1;
                int.TryParse(dataStr, out id);
                if (id == skillId)
                {
                    return m_skillButtons[i].transform;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Runs the transform and weapon ready effects every frame, then the repeat timer. At about 60
    /// frames per second the timer first goes past 0.5 seconds on roughly the 31st frame, casts,
    /// and starts again from 0.
    /// </summary>
    void Update()
    {
        UpdateTransformVfx();       
        if (m_continueUseSkillId != 0)
        {
            if(m_durationTime > m_continueUseSkillIntervalTime)
            {
                if (LPersistentData.skillStatus != null)
                {
                    uint skillId = m_continueUseSkillId;
                    Transform slotBtn = null;
                    if (m_continueUseSkillId == m_commonAttack)
                    {
                        skillId = LPersistentData.skillStatus.randomGeneralSkillId;
                    }
                    else
                    {
                        slotBtn = FindSlotBySkillId(m_continueUseSkillId);
                    }
                    SkillProtoClient skillProto = Singleton<SkillManager>.Instance.GetSkillProto(skillId);
                    // Guide and Spell skills are not cast again while skillCache says they are
                    // still playing, so holding the button does not restart them; with no
                    // skillCache they are not repeated at all. Other skill types are cast every
                    // interval.
                    if (skillProto != null && (skillProto.m_skillType == SkillType.Guide || skillProto.m_skillType == SkillType.Spell))
                    {
                        if (PelnoTra.LPersistentData.skillCache != null && PelnoTra.LPersistentData.skillCache.IsSkillPlay(skillId) == false)
                        {
                            UseSkill(skillId, slotBtn);
                        }
                    }
                    else
                    {
                        UseSkill(skillId, slotBtn);
                    }
                }
                m_durationTime = 0;
            }
            else if(m_durationTime <= m_continueUseSkillIntervalTime + 1.0f)
            {
                m_durationTime += Time.deltaTime;
            }
        }
    }

    /// <summary>
    /// A button whose UIButtonScale is disabled ignores presses. The parsed id drives both the cast
    /// and the repeat, and a failed parse leaves 0, which means no repeat. onActionButton gets the
    /// id on press and 0 on release.
    /// </summary>
    void OnClick_Skill(GameObject go, bool isPress)
    {
        uint skillId = 0;
        if (go.GetComponent<UIButtonScale>().enabled == false)
        {
            return;
        }
        PelnoTra.PlayerBT.Blackboard blackBoard = this.blackBoard;
        if (blackBoard != null)
        {
            if(isPress == true)
            {
                blackBoard.InsertInput(PelnoTra.PlayerBT.Blackboard.InputPriorityType.UseSkill);
                SkillCDShow skillCdShow = UnityUtils.RequireComponent<SkillCDShow>(go);
                string skillIdStr = Common.UICustomDataHolder.Get(go).data as string;
                UInt32.TryParse(skillIdStr, out skillId);
                SetContinueUseSkillId(skillId);
                PelnoTra.Scene scene = PelnoTra.WorldState.activeScene;
                if (scene != null)
                {
                    PelnoTra.LocalPlayer local = scene.GetLocalPlayer();
                    if (local != null)
                    {
                        local.RequestMountDownImediately();
                    }
                }
                UseSkill(skillId, go.transform);
            }
            else
            {
                blackBoard.CancelInput(PelnoTra.PlayerBT.Blackboard.InputPriorityType.UseSkill);
                SetContinueUseSkillId(0);
                m_durationTime = 0;
            }
 

            if (controlInput != null && controlInput.onActionButton != null)
                controlInput.onActionButton.Invoke((Int32)skillId, isPress);
        }

        
    }

    private void SetContinueUseSkillId(uint value)
    {
        m_continueUseSkillId = value;
    }

    /// <summary>
    /// Does nothing without skill status. Before the cast request it clears the wait-hang-over
    /// begin flag if the wait is not over and sets the move-break flag on the blackboard.
    /// </summary>
    private void UseSkill(uint skillId, Transform slotBtn = null)
    {
        if (PelnoTra.LPersistentData.skillStatus != null)
        {
            PelnoTra.PlayerBT.Blackboard pbb = PelnoTra.LPersistentData.backboard;
            if (pbb != null)
            {
                if(pbb.IsWaitTimeHangOver == false)
                {
                    pbb.Write_WaitTimeHangOverBeginFlag(false);
                }
                pbb.Write_MoveToBreakFlag(true);
            }
            PelnoTra.LPersistentData.skillStatus.UseSkill(skillId, true);
        }
    }

    /// <summary>
    /// Release only cancels the input. On press the transform is refused, with a prompt where one
    /// applies, if it is not unlocked, on an arena map, while mounted, while mounting, or while its
    /// skill is cooling down.
    /// </summary>
    private void OnClick_ChangeModel(GameObject go, bool isPress)
    {
        PelnoTra.PlayerBT.Blackboard blackBoard = this.blackBoard;
        if (!isPress)
        {
            if (blackBoard != null)
            {
                blackBoard.CancelInput(PelnoTra.PlayerBT.Blackboard.InputPriorityType.UseSkill);
            }
            return;
        }
        if (blackBoard != null)
        {
            blackBoard.InsertInput(PelnoTra.PlayerBT.Blackboard.InputPriorityType.UseSkill);
        }
        if (Singleton<TransformManager>.Instance.transformSkill == null)
        {
            Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, TextManager.GetText_S(TextDef.UI_NeedTransformTask), null, null, 0, MsgPriority.Low, true);

            return;
        }
        PelnoTra.Scene scene = PelnoTra.WorldState.activeScene;
        if (scene != null)
        {
            Database.Mapsetting mapinfo = Database.Mapsetting.Get(scene.mapId);
            if (mapinfo != null && Database.MapUtil.MapIsArena(mapinfo))
            {
                return;//当前是竞技场地图不可变身  
            }

            PelnoTra.LocalPlayer localPlayer = scene.GetLocalPlayer();
            if (localPlayer != null)
            {
                if (m_transformSkill == null)
                {
                    m_transformSkill = Singleton<SkillManager>.Instance.GetSkillProto((uint)Singleton<TransformManager>.Instance.transFormSkillId); 
                }
                if (localPlayer.mounted)
                {
                    Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, TextManager.GetText_S(TextDef.UI_Mount_CannotTransform), null, null, 0, MsgPriority.Low, true);
                }
                else if (localPlayer.mountState == TMountState.Upping)
                {
                    Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, TextManager.GetText_S(TextDef.UI_Mount_CannotTransform_Duration_Mounting), null, null, 0, MsgPriority.Low, true);
                }
                else
                {
                    if (m_transformSkill != null)
                    {
                        if (localPlayer.skills != null && !(localPlayer.skills.IsSkillInCD((int)m_transformSkill.m_skillID)))
                        {
                            UseSkill(m_transformSkill.m_skillID);
                        }
                        else
                        {
                            Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, TextManager.GetText_S(TextDef.UI_GSK_Skill_Cd), null, null, 0, MsgPriority.Low, true);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only the local player's cooldowns are shown. Transform-class skills go to the transform
    /// button; others go to the first skill button holding that id.
    /// </summary>
    void SetCD(ulong code, int id)
    {
        
        ShowShareCD((uint)id);

        if (PelnoTra.LPersistentData.playerCode == code)
        {
            SkillCDShow cdShow = null;
            SkillProtoClient proto = Singleton<SkillManager>.Instance.GetSkillProto((UInt32)id);
            if (proto != null)
            {
                if (proto.m_skillClass == SkillClass.Transform && m_changeModel != null)
                {
                    cdShow = UnityUtils.RequireComponent<SkillCDShow>(m_changeModel);
                }
                else
                {
                    for (int i = 0; i < m_skillButtons.Length; i++)
                    {
                        object data = Common.UICustomDataHolder.Get(m_skillButtons[i]).data;
                        if (data != null)
                        {
                            string dataStr = data as string;
                            int skillId = -1;
                            int.TryParse(dataStr, out skillId);
                            if (skillId == id)
                            {
                                cdShow = UnityUtils.RequireComponent<SkillCDShow>(m_skillButtons[i]);
                                break;
                            }
                        }
                    }
                }
                if (cdShow != null)
                {
                    cdShow.maxTime = proto.m_cd;

                    // A stored remaining time of zero or more wins; otherwise the full proto
                    // cooldown is shown when it is positive.
                    double cd = 0;
                    if (PelnoTra.LPersistentData.skillStatus.skillCD.Contains((int)id))
                    {
                        cd = PelnoTra.LPersistentData.skillStatus.GetSkillCD((int)id);
                        if (cd >= 0)
                        {
                            cdShow.isCD = true;
                            cdShow.skillCDRemainTime = cd;
                            return;
                        }
                    }

                    if (proto.m_cd > 0)
                    {
                        cdShow.skillCDRemainTime = proto.m_cd;
                        cdShow.isCD = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Plays a looping effect on the transform button when its cooldown is over and on the weapon
    /// button when the courage fill reaches 1; the stored handles stop the effects being started
    /// again each frame.
    /// </summary>
    void UpdateTransformVfx()
    {
        SkillCDShow cdShow = UnityUtils.RequireComponent<SkillCDShow>(m_changeModel);
        if (cdShow != null && cdShow.isCD == false)
        {
            if (transformSkillId == 0)
            {
                transformSkillId = m_vfxCont.Play(transformBtnVfxPath, true, m_changeModel.transform
                    , null, LayerUtils.UI, 1f, 1f, null, true, false);  
            }
        }
        else
        {
            if (transformSkillId != 0)
            {
                m_vfxCont.Stop(transformSkillId);
                transformSkillId = 0;
            }
        }
        if (m_godWeaponSpr.fillAmount >= 1)
        {
            if(godWeaponVfxId == 0)
            {
                godWeaponVfxId = m_vfxCont.Play(transformBtnVfxPath, true, m_skillButtons[4].transform
                    , null, LayerUtils.UI, 1f, 1f, null, true, false);
            }
        }
        else
        {
            if (godWeaponVfxId != 0)
            {
                m_vfxCont.Stop(godWeaponVfxId);
                godWeaponVfxId = 0;
            }
        }
    }

    /// <summary>
    /// Resets only the first four buttons to hidden, id "0" and a hidden count label; buttons 4 and
    /// 5 keep their state.
    /// </summary>
    void ClearSlot()
    {
        for (int i = 0; i < 4; i++)
        {
            m_skillButtons[i].SetActive(false);
            Common.UICustomDataHolder.Get(m_skillButtons[i]).data = "0";
            m_skillButtons[i].transform.Find("24_n_5").gameObject.SetActive(false);
        }
    }

    void SkillSlotInfo(ulong code)
    {
        if (PelnoTra.LPersistentData.playerCode == code)
        {
            SkillSlotLoad();
        }
    }

    /// <summary>
    /// For the local player only: mark 1 recomputes the new skill's button, mark 0 with a nonzero
    /// old index recomputes the old skill's button, then all slots are reloaded.
    /// </summary>
    void SkillSlotChange(ulong code, UInt32 index, UInt32 mark, UInt32 oldIndex, UInt32 oldID, UInt32 skillID)
    {
        if (PelnoTra.LPersistentData.playerCode == code)
        {
            if (mark == 1)
            {
                CancelSkillBtnData(skillID);
            }
            else if (mark == 0 && oldIndex != 0)
            {
                CancelSkillBtnData(oldID);
            }
            SkillSlotLoad();
            if (m_subtitude)
            {
                TransformSlotLoad();
            }
        }
    }

    /// <summary>
    /// Transform-table row n+1 goes to button n+5 if that slot is open and owned; with six buttons
    /// only row 1 fits (row 1 goes to button 5, row 2 would need button 6 and is skipped).
    /// </summary>
    void TransformSlotLoad()
    {
        if (LPersistentData.skillStatus != null)
        {
            DataTable tableTransform = LPersistentData.skillStatus.tranformSkill;
            if (tableTransform != null && m_skillButtons != null)
            {
                for (int num = 0; num < tableTransform.GetArrayCount(); num++)
                {
                    if (tableTransform.Contains(num + 1, DataTable.DataType.STRUCT)
                        && LPersistentData.skillStatus.IsActiveSlotOpen((byte)(num + 1)))
                    {
                        uint skillId = tableTransform.Get<SkillSlotInfo>(num + 1).m_skillID;
                        if (LPersistentData.skillStatus.Contains(skillId) && m_skillButtons.Length > num + 5)
                        {

                            ChangeSkillIcon(skillId, m_skillButtons[num + 5],true);
                            SetSaveNumberShow(skillId);
                            SetBtnState(skillId, this.m_skillButtons[num + 5].transform);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Clears the four regular buttons before filling them again, so slots the player no longer has
    /// stay hidden.
    /// </summary>
    void SkillSlotLoad()
    {
        ClearSlot();
        UpdateSkillIcon();
    }

    /// <summary>
    /// Open active slot n+1 shows the container of button n; the weapon skill is set up first.
    /// </summary>
    void InitOpenSlot()
    {
        SetGodWeaponSkill();
        if (LPersistentData.skillStatus != null)
        {
            for (int num = 0; num < m_skillButtons.Length; num++)
            {
                if (LPersistentData.skillStatus.IsActiveSlotOpen((byte)(num + 1)))
                {
                    m_skillButtons[num].transform.parent.gameObject.SetActive(true);
                }
            }
            ChangeSkillBtnPos(LPersistentData.skillStatus.skillOpenSlot);
        }
    }

    /// <summary>
    /// Needs transform slot 1 open and the transform menu active before swapping in the Skill_5
    /// container.
    /// </summary>
    void InitTransformOpenSlot()
    {
        if (LPersistentData.skillStatus != null && LPersistentData.skillStatus.IsTransformSlotOpen(1))
        {
            if (MainMenuPanel.IsMenuActive(TMenuType.TransformP))
            {
                SetTransBtn(true);
            }
        }
    }

    /// <summary>
    /// 技能切换
    /// </summary>
    /// <param name="toSubtitude">true为变身卡</param>
    void ExchangeSkill(bool toSubtitude)
    {
        m_subtitude = toSubtitude;
        PelnoTra.Scene activeScene = null;
        if (toSubtitude && LPersistentData.skillStatus != null)
        {
            DataTable tableTransform = LPersistentData.skillStatus.tranformSkill;
            if (tableTransform != null && m_skillButtons != null)
            {
                for (int num = 0; num < tableTransform.GetArrayCount(); num++)
                {
                    if (tableTransform.Contains(num + 1, DataTable.DataType.STRUCT)
                        && LPersistentData.skillStatus.IsActiveSlotOpen((byte)(num + 1)))
                    {
                        uint skillId = tableTransform.Get<SkillSlotInfo>(num + 1).m_skillID;
                        UseSkill(skillId);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Showing Skill_5 hides the transform container by scaling it to zero instead of deactivating
    /// it.
    /// </summary>
    void SetTransBtn(bool isActive)
    {
        m_skillTrans[5].gameObject.SetActive(isActive);
        m_skillTrans[6].localScale = isActive ? Vector3.zero : Vector3.one;
    }

    /// <summary>
    /// 战甲技能
    /// </summary>
    void SetGodWeaponSkill()
    {
        WeaponImproveManager.WeaponInfo activeSkill = Singleton<WeaponImproveManager>.Instance.GetActiveSkill();
        bool bShow = (activeSkill.skillLv > 0);
        if (bShow)
        {
            m_skillButtons[4].SetActive(true);
            SetSkillBtnData(m_skillButtons[4], activeSkill.skillId, false);
        }
        m_skillTrans[4].gameObject.SetActive(bShow);
    }

    /// <summary>
    /// 战甲技能cd
    /// </summary>
    void SetGodWeaponSkillCd(Int32 curValue, Int32 maxValue)
    { 
        float cdRatio = MathLib.CalculateRatio(curValue, maxValue);
        m_godWeaponSpr.fillAmount = cdRatio;
        m_godWeaponCdBg.fillAmount = (1.0f - cdRatio);
        m_godWeaponValue.text = ((int)(cdRatio * 100)).ToString() + "%";
    }

    /// <summary>
    /// 改变技能按钮图标
    /// </summary>
    /// <param name="id"></param>
    /// <param name="skillButton"></param>
    void ChangeSkillIcon(UInt32 id, GameObject skillButton, bool needCd = true)
    {
        List<UISprite> icons = new List<UISprite>();
        UISprite bg = skillButton.transform.Find("Background").GetComponent<UISprite>();
        UISprite fg = skillButton.transform.Find("Foreground").GetComponent<UISprite>();

        if (bg != null)
            icons.Add(bg);
        if (fg != null)
            icons.Add(fg);

        SkillProtoClient proto = Singleton<SkillManager>.Instance.GetSkillProto(id);
        Common.UICustomDataHolder.Get(skillButton).data = id.ToString();
        if (m_transformSkill == null || m_transformSkill.m_skillID != id)
        {
            for (int i = 0; i < icons.Count; i++)
                UIResourPath.SetAllIcon(ResourceType.Skill, icons[i], proto.m_skillIcon);
        }
        if (skillButton == m_changeModel)
        {
            skillButton.SetActive(MainMenuPanel.IsMenuActive(TMenuType.TransformP));
        }
        else
        {
            skillButton.SetActive(true);
        }
        if (!needCd)
        {
            return;
        }
        SkillCDShow cdShow = UnityUtils.RequireComponent<SkillCDShow>(skillButton);
        cdShow.maxTime = proto.m_cd;
        if (LPersistentData.skillStatus != null)
        {
            if (LPersistentData.skillStatus.skillCD.Contains((int)id))
            {
                double cd = LPersistentData.skillStatus.GetSkillCD((int)id);
                if (cd >= 0)
                {
                    SkillCDShow skillCdShow = UnityUtils.RequireComponent<SkillCDShow>(skillButton);
                    if (skillCdShow != null)
                    {
                        skillCdShow.isCD = true;
                        skillCdShow.skillCDRemainTime = (int)cd;
                    }
                }
                else
                {
                    SkillCDShow skillCdShow = UnityUtils.RequireComponent<SkillCDShow>(skillButton);
                    if (skillCdShow != null)
                    {
                        skillCdShow.isCD = false;
                        skillCdShow.skillCDRemainTime = 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 技能图标改变
    /// </summary>
    void UpdateSkillIcon()
    {
        if (LPersistentData.skillStatus != null)
        {
            if(m_changeModel != null && m_transformSkill != null)
            {
                Common.UICustomDataHolder.Get(m_changeModel).data = m_transformSkill.m_skillID.ToString();
                SkillCDShow cdShow = UnityUtils.RequireComponent<SkillCDShow>(m_changeModel);
                cdShow.maxTime = m_transformSkill.m_cd;
                ChangeSkillIcon(m_transformSkill.m_skillID, m_changeModel);
            }
            DataTable tableInitiative = LPersistentData.skillStatus.initiative;
            if (tableInitiative != null && m_skillButtons != null)
            {
                for (int num = 0; num < tableInitiative.GetArrayCount(); num++)
                {
                    if (tableInitiative.Contains(num + 1, DataTable.DataType.STRUCT)
                        && LPersistentData.skillStatus.IsActiveSlotOpen((byte)(num + 1)))
                    {
                        uint skillId = tableInitiative.Get<SkillSlotInfo>(num + 1).m_skillID;
                        if (LPersistentData.skillStatus.Contains(skillId))
                        {
                            SetSkillBtnData(m_skillButtons[num], skillId);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Needs a nonzero id the player owns. ChangeSkillIcon runs first because it writes the id that
    /// SetSaveNumberShow finds the button by.
    /// </summary>
    void SetSkillBtnData(GameObject btn, uint skillId, bool needCd = true)
    {
        if (btn != null && skillId != 0 && LPersistentData.skillStatus != null && LPersistentData.skillStatus.Contains(skillId))
        {
            ChangeSkillIcon(skillId, btn, needCd);
            SetSaveNumberShow(skillId);
            this.SetSpShow(btn);
            this.SetBtnState(skillId, btn.transform);
        }
    }

    /// <summary>
    /// Recomputes the button state of a skill leaving or entering a slot.
    /// </summary>
    void CancelSkillBtnData(UInt32 skillID)
    {
        CancelSlotWaitCDBySkillId(skillID);
    }

    /// <summary>
    /// Local player only.
    /// </summary>
    void SetSaveNumberShowAck(uint skillId, PelnoTra.Character owner)
    {
        if (owner != null)
        {
            if (owner.IsLocalPlayer())
            {
                SetSaveNumberShow(skillId);
            }
        }
    }

    /// <summary>
    /// Only for skills with a number limit on a button: shows the stored count, and a count of zero
    /// greys the button through m_numFactor.
    /// </summary>
    void SetSaveNumberShow(UInt32 skillId)
    {
        Transform slot = FindSlotBySkillId(skillId);
        if (Singleton<SkillManager>.Instance.IsSkillNumberLimit(skillId) && slot != null)
        {
            UILabel num = slot.Find("24_n_5").GetComponent<UILabel>();
            if (num != null && LPersistentData.skillStatus != null)
            {
                int skillNum = LPersistentData.skillStatus.GetSkillSaveNumber(skillId);
                num.text = skillNum.ToString();
                num.gameObject.SetActive(true);
                if (this.m_numFactor.ContainsKey(skillId) == false)
                {
                    this.m_numFactor.Add(skillId, true);
                }
                if (skillNum > 0)
                {
                    this.m_numFactor[skillId] = true;
                }
                else
                {
                    this.m_numFactor[skillId] = false;
                }
                this.SetBtnState(skillId, slot);
            }
        }
    }

    /// <summary>
    /// Hides the count label of a number-limited skill that has a button.
    /// </summary>
    void SetSaveNumberHidden(UInt32 skillId)
    {
        Transform slot = FindSlotBySkillId(skillId);
        if (Singleton<SkillManager>.Instance.IsSkillNumberLimit(skillId) && slot != null)
        {
            Transform num = slot.Find("24_n_5");
            num.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 摇杆可否触碰
    /// </summary>
    /// <param name="isCanTouch">可否触碰</param>
    public void SetJoyCanTouch(bool isCanTouch)
    {
        float radius = 0f;
        if (isCanTouch)
        {
            radius = 150f;
        }

        else
        {

            radius = 0f;

        }

        GameObject obj = this.transform.gameObject;
        if (obj != null)
        {
            GameObject radObj = obj.transform.FindChild("ControlPad_LB_Anchor/Offset/DirectionBackground").gameObject;
            if (radObj != null)
            {
                SphereCollider sphereBackgroundCollider = radObj.GetComponent<SphereCollider>();
                if (sphereBackgroundCollider != null)
                {
                    sphereBackgroundCollider.radius = radius;
                }
            }
        }
    }

    /// <summary>
    /// Does nothing if the slot already has a ring; otherwise a 90 by 90 ring at SkillEffectDepth
    /// is added under the button's container and recorded in both collections.
    /// </summary>
    private void PlayBtnEffect(byte slotIndex,GameObject go)
    {
        if (false == m_controlPadSlotPrefabs.ContainsKey(slotIndex))
        {
            if (go != null)
            {
                Transform parentTransform = go.transform.parent;
                if (parentTransform != null)
                {
                    if (m_controlPadSlotPrefabs != null && m_controlPadSlotIndex != null)
                    {
                        GameObject tempGO = null;
                        if (m_controlPadSlotPrefabs.TryGetValue(slotIndex, out tempGO) == false)
                        {
                            GameObject tempGO1 = Singleton<CommonTools.UIBtnEffectTool>.Instance.AddSkillRingAsChild(parentTransform.gameObject, SkillEffectDepth, new Vector2(90f, 90f));
                            if (tempGO1 != null)
                            {
                                m_controlPadSlotPrefabs.Add(slotIndex, tempGO1);
                                m_controlPadSlotIndex.Add(slotIndex);
                            }
                        }
                        else if (tempGO != null)
                        {
                            tempGO.SetActive(true);
                        }
                    }
                }
            }
        }        
    }
    
    /// <summary>
    /// Destroys every ring found through the index list, then empties both collections so
    /// InitHangUpSkillSlot can build them again.
    /// </summary>
    private void StopAllVfx_Ver2()
    {
        if(m_cacheSkillRingVFXPrefab != null)
        {
            m_cacheSkillRingVFXPrefab.Release();
            m_cacheSkillRingVFXPrefab = null;
        }  
        if (m_controlPadSlotPrefabs != null && m_controlPadSlotIndex != null)
        {
            GameObject tempGO = null;
            m_controlPadSlotIndex.ForEach((_index) =>
                {
                    if(m_controlPadSlotPrefabs.TryGetValue(_index, out tempGO)==true && tempGO != null)
                    {
                        GameObject.Destroy(tempGO);
                    }
                    return;
                }
                );
            m_controlPadSlotPrefabs.Clear();
            m_controlPadSlotIndex.Clear();
        }
    }

    /// <summary>
    /// Destroys and forgets the ring of one slot; removing an index with no ring does nothing.
    /// </summary>
    private void StopSkillSlotBtnEffect(byte index)
    {
        if(m_controlPadSlotPrefabs != null)
        {
            if(m_controlPadSlotIndex != null)
            {
                GameObject btnGO = null;
                if (m_controlPadSlotPrefabs.TryGetValue(index, out btnGO) == true && btnGO != null)
                {
                    GameObject.Destroy(btnGO);
                }

                m_controlPadSlotPrefabs.Remove(index);
                m_controlPadSlotIndex.Remove(index);
            }
        }
    }
}
