/*
 * Drives a hero detail window: it reads the hero's table row and runtime data, fills the
 * attribute, skill, yoke, lieutenant and card tabs, shows equipment slots with upgrade hints, and
 * spawns an animated model with class and yoke effects. SetData is the entry point; it looks up
 * sData in the hero team by table id and then runs Refresh and the related refreshes, which read
 * the shared tableData and sData fields. Button handlers send level-up, class-up, one-key equip
 * and drop requests through GGameMsgProcess. The message handlers registered in OnEnable and
 * removed in OnDisable redraw panels and play effects when hero, bag or resource updates arrive.
 * Next and Last cycle through the stored hero list, throttled by a one-second timer counted down
 * in Update.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using soldaNia.dorlaRia.gameServer.protos;

public class QHUI_HeroInfo : UIBase {
    public static QHUI_HeroInfo _instance;
    /// <summary>
    /// Which tab panel RefreshTab shows; OnStart sets it to Attr, OnDisable resets it to Skill, and
    /// SetData and Refresh branch on it to reset scroll positions and to decide whether the card
    /// art is loaded.
    /// </summary>
    protected HeroInfo_TabType currentTab = HeroInfo_TabType.Skill;
    //职业图标
    public UISprite spriteHeroType;
    //势力图标
    public UISprite spriteHeroCountry;
    //武将名字
    public UILabel labelCardName;
    //武将角色
    public UISprite spriteCard;

    //打开武将卡牌
    public TweenPosition cardTweenPos;
    /// <summary>
    /// The four card tweens are played together, forward to enlarge the card and in reverse to
    /// restore it; cardTweenScale.to is computed in OnStart, and cardTweenPos finishing drives
    /// OnCardTweenEnd.
    /// </summary>
    public TweenRotation cardTweenRot;
    public TweenScale cardTweenScale;
    public TweenAlpha cardTweenAlpha;

    //武将卡牌按钮
    public UIButton buttonCard;
    //武将装备按钮
    public GameObject[] equipList;

    /// <summary>
    /// Clickable backgrounds of the equipment slots; OnStart binds each one to OnClickEquip with
    /// its array index, and slot index i stands for equipment type i + 1.
    /// </summary>
    public GameObject[] equipBackList;
    //3D武将模型
    public GameObject HeroContianer;

    //武将界面标题
    public UITexture mTexture;
    //武将等级
    public UILabel labelLevel;
    //武将战力
    public UILabel labelFightPower;
    //武将经验
    public UILabel labelExp;
    /// <summary>
    /// InitExpBar sets its value directly, while the level-up reply animates it through the
    /// QH_TweenProgressBarEx on the same object.
    /// </summary>
    public UIProgressBar expScrollBar;

    public GameObject riseStarContainer;
    //升级按钮
    public UIButton buttonLevelUp;
    public GameObject buttonRiseStarEffect;
    public TweenScale riseStarNotEnough;

    //技能面板
    public GameObject[] skillList;
    public GameObject upgrade_CardForm_Effect;

    //武将的传记
    public UILabel labelBiographies;
    //武将传记描述
    public UILabel labelBiographiesDesc;
    //武将特性
    public UILabel labelTrait;
    //武将特性描述
    public UILabel labelTraitDesc;
    //武将属性标签
    public UILabel labelAttrName;
    //武将属性内容
    public UILabel labelAttrValue;
    //武将不可替换装备列表标签
    public UILabel[] labelCanEquip;
    /// <summary>
    /// Parallel to labelCanEquip and indexed by the same slot number; InitLabel gives its last two
    /// entries a different text from the rest.
    /// </summary>
    public UILabel[] labelNoEquip;
    
    public UIButton buttonClose;
    public UILabel labelLevelUp;

    public UIButton buttonNext;
    public UIButton buttonLast;

    /// <summary>
    /// Holds the QHUI_ToasterManager used for attribute-change toasts; it is cleared when the
    /// window is disabled and before switching heroes.
    /// </summary>
    public GameObject mToaster;

    public GameObject levelUpEffect;
    public GameObject topMask;
    //一键装备
    public UILabel labelOneKeyEquip;
    //一键卸下
    public UILabel labelOneKeyDrop;

    /// <summary>
    /// Class-up progress: its value is owned count divided by needed count of the class-up item,
    /// and labelUpGradeItemNum shows the same pair or MAX.
    /// </summary>
    public UIProgressBar upGradeBar;
    public UILabel labelUpGradeItemNum;
    //属性
    public UIScrollView attrScroll;
    //进阶
    public UILabel labelUpGrade;
    //属性面板
    public GameObject heroAttrContainer;
    //技能面板
    public GameObject heroSkillContainer;
    //武将界面
    public GameObject heroCardContainer;

    //满阶
    public UILabel labelClassMax;
    public UILabel labelLevelMax;

    //升级按钮的特效
    public GameObject upgradeButtonEffect;
    //技能熟练度标题
    public UILabel[] labelSkillExp;
    //熟练度清空时间标题
    public UILabel labelClearSkillExpTime;
    //属性页标题内容
    public UILabel labelAttrTitle;
    //武将品质框子
    public UISprite spriteHeroQuality;

    public GameObject selectForm;
    /// <summary>
    /// Runtime data of the hero on display, looked up in SetData by tableData.Id; nearly every
    /// refresh and request reads it.
    /// </summary>
    public SData_Hero sData;
    public SData_Hero nDta;
    /// <summary>
    /// Table row of the hero on display; SetData assigns it before any refresh runs.
    /// </summary>
    public QH_Data_HeroBase tableData;
    /// <summary>
    /// Whether the card is enlarged (CardScaleMax) or normal; OnClickCard flips it when a tween
    /// starts and OnCardTweenEnd reads it when the tween finishes.
    /// </summary>
    protected HeroInfo_CardState mCardState;
    /// <summary>
    /// True from the start of a card tween until OnCardTweenEnd, so OnClickCard ignores clicks
    /// mid-animation.
    /// </summary>
    protected bool isTweening;

    /// <summary>
    /// The instantiated hero model; destroyed before a new one is made and when the window is
    /// disabled.
    /// </summary>
    protected GameObject CurrentHeroModle;
    /// <summary>
    /// Index into mHeroList of the hero on display; OnClickNext and OnClickLast wrap it around the
    /// list ends.
    /// </summary>
    protected int mCurrentHero;
    /// <summary>
    /// Last fight power and class level shown; RefreshBaseInfo pulses the label when the new value
    /// differs, and 0 means nothing was shown yet, so the first fill does not pulse.
    /// </summary>
    protected int currentHeroFightPower;
    protected int currentHeroClassLevel;
    protected GameObject currentAtlas;
    /// <summary>
    /// Seconds left before Next or Last may act again; set to 1 by them and counted down to 0 in
    /// Update.
    /// </summary>
    protected float spaceTime;

    //获得新技能
    public UILabel labelGetNewSkill;
    public UILabel labelNewSkillName;
    public UISprite spriteNewSkillForm;
    public UISprite spriteNewSkillIcon;
    public GameObject GetNewSkillContainer;
    public GameObject upGradeEffect;
    /// <summary>
    /// Animation controller added to the current model; OnClickHeroModel acts only while it is set.
    /// </summary>
    protected BattleAnimationControllerSpine modelAnimationController;

    /// <summary>
    /// Template for the floating text cloned over a skill item when a skill reply arrives.
    /// </summary>
    public GameObject copyLabel;
    /// <summary>
    /// Template cloned by GetYokeScript when the pool of yoke items runs short.
    /// </summary>
    public GameObject copyYoke;
    public GameObject yokeContainer;
    public GameObject yokePanel;

    public GameObject TabSkillPoint;
    public GameObject TabLieutenantPoint;

    public UISprite spriteSkillCostIcon;
    //技能升阶的花销数量
    public UILabel labelSkillCostValue;

    //副将属性加成标签
    public UILabel labelLieutenantAttr;
    //副将属性加成内容
    public UILabel labelLieutenantAttrValue;
    public UILabel labelLieutenantTitle;

    //副将
    public GameObject[] lieutenantList;
    public GameObject lieutenantContainer;
    /// <summary>
    /// Red-dot objects, one per lieutenant slot, indexed like lieutenantList.
    /// </summary>
    public GameObject[] lieutenantPoint;

    protected AlleFen.QHList<QHUI_Item> riseStarCostItemList = new AlleFen.QHList<QHUI_Item>();
    protected bool isRiseStarItemEnouph = true;
    /// <summary>
    /// Set by RefreshBaseInfo by comparing the experience still needed against the player's EXPLOIT
    /// resource; OnClickLevelUp refuses with a prompt while it is false.
    /// </summary>
    protected bool isExploitEnouph = true;
    /// <summary>
    /// Heroes that Next and Last cycle through; replaced by the list passed to SetData(list,
    /// index).
    /// </summary>
    protected AlleFen.QHList<QH_Data_HeroBase> mHeroList = new AlleFen.QHList<QH_Data_HeroBase>();
    /// <summary>
    /// Skill item scripts taken from skillList on first use by RefreshSkillInfo, kept in the same
    /// order.
    /// </summary>
    protected AlleFen.QHList<QHUI_HeroSkillItem> mSkillList = new AlleFen.QHList<QHUI_HeroSkillItem>();
    /// <summary>
    /// Pool of yoke item scripts; it grows in GetYokeScript, and RefreshYoke hides the entries it
    /// does not use.
    /// </summary>
    protected AlleFen.QHList<QHUI_YokeItem> mYokeList = new AlleFen.QHList<QHUI_YokeItem>();

    /// <summary>
    /// Set by SetData so the card art and the model are loaded once for the new hero; RefreshCard
    /// and Refresh clear them after loading.
    /// </summary>
    protected bool isNeedLoadCard = true;
    protected bool isNeedLoadModel = true;
    //武将的原画
    public UISprite spriteHeroHead;
    public UILabel labelClassLevel;

    /// <summary>
    /// One sprite per entry of tableData.YokeIds, indexed by table position; RefreshYoke switches
    /// its sprite name by whether that yoke has an active count.
    /// </summary>
    public UISprite[] yokeSpriteList;
    /// <summary>
    /// Effect objects placed under HeroContianer for the class level and the yoke count; each is
    /// destroyed before its replacement is loaded.
    /// </summary>
    private GameObject classLevelEffect;
    private GameObject yokeEffect;

    public static QHUI_HeroInfo Instance {

        get {
            if (_instance == null) {
                _instance = new QHUI_HeroInfo();
            }

            return _instance;

        }

    }

    /// <summary>
    /// Binds button and tween callbacks by method name, sizes the enlarged card and sets the texts,
    /// but only while isUIInitialized is false; every start then toggles skill scrolling by the
    /// guide state, shows the Attr tab and hides the new-skill panel before base.OnStart.
    /// </summary>
    public override void OnStart() {
        if (!isUIInitialized) {
            //初始化绑定事件
            EventDelegate myEvent = null;

            for (int i = 0; i < equipBackList.Length; i++) {
                myEvent = new EventDelegate(this, "OnClickEquip");
                // Each slot's delegate carries its own index, so OnClickEquip(int) receives 0 for
                // the first slot, 1 for the second, and so on.
                myEvent.parameters[0] = new EventDelegate.Parameter(i);
                equipBackList[i].GetComponent<UIButton>().onClick.Add(myEvent);
            }

            myEvent = new EventDelegate(this, "OnClickClose");
            buttonClose.onClick.Add(myEvent);

            myEvent = new EventDelegate(this, "OnClickNext");
            buttonNext.onClick.Add(myEvent);

            myEvent = new EventDelegate(this, "OnClickLast");
            buttonLast.onClick.Add(myEvent);

            myEvent = new EventDelegate(this, "OnClickCard");
            buttonCard.onClick.Add(myEvent);

            myEvent = new EventDelegate(this, "OnClickLevelUp");
            buttonLevelUp.onClick.Add(myEvent);
            // ScreenY is the height of a 1280-wide layout at the current aspect ratio: at
            // 1920x1080 it is 1280 / 1.777... = 720.
            float ScreenX = 1280f;
            float ScreenY = 1280f / ((float)Screen.width / (float)Screen.height);

            // The card's width is measured against ScreenY and its height against ScreenX, and the
            // smaller ratio becomes the uniform target scale: a 300x500 card at 720 and 1280 gives
            // x = 2.4 and y = 2.56, so the scale is 2.4.
            float x = ScreenY / buttonCard.gameObject.GetComponent<UISprite>().width;
            float y = ScreenX / buttonCard.gameObject.GetComponent<UISprite>().height;

            if (x < y) {
                cardTweenScale.to = new Vector3(x, x, 1f);
            }
            else {
                cardTweenScale.to = new Vector3(y, y, 1f);
            }

            myEvent = new EventDelegate(this, "OnCardTweenEnd");
            cardTweenPos.onFinished.Add(myEvent);

            for (int i = 0; i < lieutenantList.Length; i++) {
                QHUI_HeroLieutenantItem item = lieutenantList[i].GetComponent<QHUI_HeroLieutenantItem>();
                // Each lieutenant slot reports clicks to OnClickLieutenant with its array index.
                item.SetEvent(gameObject, "OnClickLieutenant", i);
            }

            InitLabel();
        }

        // The skill scroll view sits two parents above the first skill item; it can be dragged
        // only while the new-player guide reports free time.
        UIScrollView scrollView = skillList[0].transform.parent.parent.GetComponent<UIScrollView>();

        if (NewPlayerGuideManager.Instance.isFreeTime) {
            scrollView.enabled = true;
        }
        else {
            scrollView.enabled = false;
        }

        //界面初始化
        currentTab = HeroInfo_TabType.Attr;
        GetNewSkillContainer.SetActive(false);
        // Every open shows the Attr tab set just above, whatever value OnDisable left behind.
        RefreshTab();
        base.OnStart();

    }
    public override void OnEnable () {
        // These three handlers are removed again in OnDisable, so replies are processed only while
        // the window is enabled.
        GGameMsgProcess.Instance.AddMsgNotify ((int)Sm_MsgType.Heros, OnReceiveHeroMsg);
        GGameMsgProcess.Instance.AddMsgNotify ((int)Sm_MsgType.ItemBag, OnReceiveItemMsg);
        GGameMsgProcess.Instance.AddMsgNotify ((int)Sm_MsgType.ResourcePoint, OnReceiveResourceInfo);
        base.OnEnable ();
    }

    public override void OnDisable () {
        // Releases what the window loaded for the displayed hero, the card atlas tracked under the
        // sprite object's name and the model, and only then asks for unused assets to be unloaded.
        mToaster.GetComponent<QHUI_ToasterManager> ().Clear ();
        if (spriteCard.atlas != null) {
            ResourceManager.Instance.UnloadAssetWithoutDefaultUnload (spriteCard.atlas.texture, spriteCard.gameObject.name);
        }
        if (CurrentHeroModle != null) {
            DestroyImmediate (CurrentHeroModle);
        }
        ResourceManager.Instance.UnloadUnUsedAssets ();
        GGameMsgProcess.Instance.DeleteMsgNotify ((int)Sm_MsgType.Heros, OnReceiveHeroMsg);
        GGameMsgProcess.Instance.DeleteMsgNotify ((int)Sm_MsgType.ItemBag, OnReceiveItemMsg);
        GGameMsgProcess.Instance.DeleteMsgNotify ((int)Sm_MsgType.ResourcePoint, OnReceiveResourceInfo);
        currentTab = HeroInfo_TabType.Skill;
        base.OnDisable ();
    }

    private void Update () {
        // Counts spaceTime down and clamps it at 0; once it is 0 nothing changes until Next or
        // Last sets it again.
        if (spaceTime != 0f) {
            spaceTime -= Time.deltaTime;
            if (spaceTime < 0f) {
                spaceTime = 0f;
            }
        }
    }

    //外部进行数据设置时的接口
    public void SetData (AlleFen.QHList<QH_Data_HeroBase> heroList, int index) {
        // Index and list are stored before the data overload runs, because OnClickNext and
        // OnClickLast step through this list from this index.
        mCurrentHero = index;
        mHeroList = heroList;
        SetData (heroList[index]);
    }

    //外部进行数据设置时的接口
    public void SetData (QH_Data_HeroBase data) {
        // The scroll position of the visible scrolling tab is reset so the new hero's content
        // starts at the top.
        if (currentTab == HeroInfo_TabType.Yoke) {

            var tempScrollView = yokePanel.gameObject.GetComponent<UIScrollView> ();
            tempScrollView.verticalScrollBar.value = 0f;
            tempScrollView.UpdatePosition ();

        }
        else if (currentTab == HeroInfo_TabType.Attr) {

            ResetAttrPosition ();
        }

        // Forces Refresh to rebuild the model and RefreshCard to reload the card art for this
        // hero.
        isNeedLoadCard = true;
        isNeedLoadModel = true;

        if (mSkillList.Count != 0) {

            // Skill items are marked uninitialized so their next SetData treats them as a
            // different hero's skills.
            for (int i = 0; i < mSkillList.Count; i++) {
                mSkillList[i].isInitialize = false;
            }

        }


        tableData = data;
        // The hero must be present in mHasHeroList under its table id; the indexer is used
        // directly.
        sData = DataManager.Instance.data_HeroTeam.mHasHeroList[tableData.Id];

        spriteHeroType.spriteName = GameCommon.GetHeroTypeIcon (sData);
        spriteHeroCountry.spriteName = GameCommon.GetHeroCountryIcon (tableData.Nationality);
        spriteHeroHead.spriteName = tableData.HeadResource;
        // InitLieutenantUnLock runs before Refresh because RefreshLieutenant reads each slot's
        // isUnLock to place its red dots.
        InitLieutenantUnLock ();
        Refresh ();
        InitExpBar ();
        CheckTabPoint ();
        RefreshSkillUpGradeCost ();
    }

    //初始化副将解锁阶层
    private void InitLieutenantUnLock () {
        //获取副将可解锁需要的英雄等级
        string[] lieutenantConfigStr = TableManager.Instance.TableItemBagConfig.GetElement (105).Config.Split(',');

        // Element 105 of TableItemBagConfig holds comma-separated hero levels, one per slot in
        // slot order, and needs at least as many entries as lieutenantList; with '10,20,30' and
        // hero level 25, slots 0 and 1 unlock and slot 2 shows its lock label.
        for (int i = 0; i < lieutenantList.Length; i++) {
            int needLv = int.Parse (lieutenantConfigStr[i]);
            QHUI_HeroLieutenantItem item = lieutenantList[i].GetComponent<QHUI_HeroLieutenantItem> ();
            item.isUnLock = sData.level >= needLv;

            item.labelLock.text = string.Format (LanguageManager.GetValue ("Hero.Helper_UnlockLv"), needLv);

            if (item.isUnLock) {
                item.labelLock.gameObject.SetActive (false);
            }
            else {
                item.labelLock.gameObject.SetActive (true);
            }
        }
    }

    /// <summary>
    /// 刷新经验条
    /// </summary>
    private void InitExpBar () {
        // needExp is this level's table experience minus current experience, so the fraction
        // equals exp divided by the table value: 120 of 500 gives 0.24.
        int needExp = TableManager.Instance.TableHeroExp.GetElement (sData.level).Exp - sData.exp;
        expScrollBar.value = (float)sData.exp / (float)(sData.exp + needExp);
    }

    public void InitLabel () {
        labelOneKeyDrop.text = LanguageManager.GetValue ("Common.Button_OnceUnload");
        labelOneKeyEquip.text = LanguageManager.GetValue ("Common.Button_OnceEuqip");
        labelBiographies.text = LanguageManager.GetValue ("Hero.HeroAttribute_Story_Text");
        labelTrait.text = LanguageManager.GetValue ("Hero.HeroAttribute_Characteristic_Text");
        labelLevelUp.text = LanguageManager.GetValue ("Hero.HeroDetail_Button_Upgrade");

        // All slots except the last two get the NoEquip variant of the empty text; the last two
        // get NoAntique instead.
        for (int i = 0; i < labelCanEquip.Length - 2; i++) {
            labelCanEquip[i].text = LanguageManager.GetValue ("Hero.HeroCard_Equip");
            labelNoEquip[i].text = LanguageManager.GetValue ("Hero.HeroCard_NoEquip");
        }

        for (int i = labelCanEquip.Length - 2; i < labelCanEquip.Length; i++) {
            labelCanEquip[i].text = LanguageManager.GetValue ("Hero.HeroCard_Equip");
            labelNoEquip[i].text = LanguageManager.GetValue ("Hero.HeroCard_NoAntique");
        }

        labelUpGrade.text = LanguageManager.GetValue ("Hero.Button_ClassLevelUp");
        labelClassMax.text = LanguageManager.GetValue ("");
        labelLevelMax.text = LanguageManager.GetValue ("");
        labelGetNewSkill.text = LanguageManager.GetValue ("Hero.Skill_UnlockTitle");

        for (int i = 0; i < labelSkillExp.Length; i++) {
            labelSkillExp[i].text = LanguageManager.GetValue ("Hero.SkillExp");
        }

        labelClearSkillExpTime.text = LanguageManager.GetValue ("Hero.Skill_ProficiencyClear");
        labelAttrTitle.text = LanguageManager.GetValue ("Hero.Attr_Label");
        labelLieutenantTitle.text = LanguageManager.GetValue ("Hero.Helper_AbilityAddition");

    }

    /// <summary>
    /// Refreshes the panels in a fixed order; card art is touched only on the Charactor tab, the
    /// model is rebuilt only after SetData set isNeedLoadModel, and RefreshBaseInfo runs last so
    /// its fight power and class comparisons see the current hero.
    /// </summary>
    public override void Refresh () {
        //刷新技能信息
        RefreshSkillInfo ();
        //刷新武将属性
        RefreshAttr ();
        //刷新羁绊
        RefreshYoke ();
        //刷新副将
        RefreshLieutenant ();

        //刷新武将的形象
        if (currentTab == HeroInfo_TabType.Charactor) {
            RefreshCard ();
        }

        if (isNeedLoadModel) {
            GenerateHeroModel ();
            isNeedLoadModel = false;
        }

        RefreshBaseInfo ();
    }

    /// <summary>
    /// Shows the bag count of the hero's skill consume item, prefixed with a red color code when
    /// the count is below 1.
    /// </summary>
    private void RefreshSkillUpGradeCost () {
        var itemNum = DataManager.Instance.data_itemBag.GetNormalItemNum (tableData.SkillConsumeItemId);

        if (itemNum >= 1) {
            labelSkillCostValue.text = DataManager.Instance.data_itemBag.GetNormalItemNum (tableData.SkillConsumeItemId).ToString ();
        }
        else {
            labelSkillCostValue.text = Common.ColorToUITextString (Color.red) + DataManager.Instance.data_itemBag.GetNormalItemNum (tableData.SkillConsumeItemId).ToString ();
        }
    }

    /// <summary>
    /// Redraws every panel, then queues toasts for the attribute changes that
    /// sData.GetHeroAttrBecome reports.
    /// </summary>
    private void UpdateCurrentHero () {
        Refresh ();
        var script = mToaster.GetComponent<QHUI_ToasterManager> ();
        script.AddAttrToster (sData.GetHeroAttrBecome ());

    }
    /// <summary>
    /// 生成武将的3D模型
    /// </summary>
    public void GenerateHeroModel () {
        // The previous model is destroyed first, so a failed load below leaves the container with
        // no model.
        if (CurrentHeroModle != null) {
            DestroyImmediate (CurrentHeroModle);
        }

        if (tableData == null) {
            LogManager.Instance.LogError ("QHUI_HeroInfo tableData is null!");
            return;
        }
        GameObject heroModelObj;
        heroModelObj = (ResourceManager.Instance.InstantiateObjectFromResource (tableData.ModelResource, typeof (GameObject))) as GameObject;

        if (heroModelObj == null) {
            LogManager.Instance.LogError ("HeroModel is null. ResourceName = ({0})", tableData.ModelResource);
            return;
        }

        heroModelObj.layer = LayerMask.NameToLayer ("HeroSkill");

        CurrentHeroModle = heroModelObj;
        // The animation controller is attached to the new model, bound to its SkeletonAnimation
        // and set idle before the model is parented and scaled.
        modelAnimationController = CurrentHeroModle.AddComponent<BattleAnimationControllerSpine> ();
        modelAnimationController.mAnimation = CurrentHeroModle.GetComponent<SkeletonAnimation> ();
        modelAnimationController.Initialize ();
        modelAnimationController.Idle1 ();

        Common.AddChildToGameObject (HeroContianer, heroModelObj);
        heroModelObj.transform.localScale = tableData.ModelScale.ToVector3 ();
        // Class and yoke effects are separate children of HeroContianer, each replaced by its own
        // loader.
        LoadClassEffect (sData.classLevel);
        LoadYokeEffect (sData.yokeActivatedCount);
    }


    /// <summary>
    /// Replaces the class-level effect: the old one is destroyed, and nothing new appears when
    /// GameCommon gives no name or the resource with the -i suffix cannot be loaded.
    /// </summary>
    protected void LoadClassEffect (int classLevel) {
        if (classLevelEffect) {
            Destroy (classLevelEffect);
        }

        string resourceName = GameCommon.GetQualityEffect (classLevel);
        if (string.IsNullOrEmpty (resourceName)) {
            return;
        }
        resourceName += "-i";
        var effectResource = Resources.Load<GameObject> (resourceName);
        if (!effectResource) {
            return;
        }
        classLevelEffect = Instantiate (effectResource) as GameObject;
        Common.AddChildToGameObject (HeroContianer, classLevelEffect);
    }

    /// <summary>
    /// Same steps as LoadClassEffect, keyed by the number of activated yokes.
    /// </summary>
    protected void LoadYokeEffect (int yokeCount) {
        if (yokeEffect) {
            Destroy (yokeEffect);
        }

        string resourceName = GameCommon.GetYokeEffect (yokeCount);
        if (string.IsNullOrEmpty (resourceName)) {
            return;
        }
        resourceName += "-i";
        var effectResource = Resources.Load<GameObject> (resourceName);
        if (!effectResource) {
            return;
        }
        yokeEffect = Instantiate (effectResource) as GameObject;
        Common.AddChildToGameObject (HeroContianer, yokeEffect);
    }
    /// <summary>
    /// 刷新武将装备
    /// </summary>
    private void RefreshEquip () {
        // The first pass records, per equipType, the highest Quality among items that have an
        // equip type, are worn by no hero and whose mItemType is not 9; spare items of type 2 with
        // qualities 3 and 5 give allEquipType[2] = 5.
        AlleFen.QHDictionary<int, SpecialItem> allSpecialItem = DataManager.Instance.data_itemBag.specialItemList;
        AlleFen.QHDictionary<int, int> allEquipType = new AlleFen.QHDictionary<int, int> ();

        for (int i = 0; i < allSpecialItem.Count; i++) {
            SpecialItem item = allSpecialItem[allSpecialItem.keyList[i]];

            if (item.equipType == -1) {
                continue;
            }

            if (item.GetEquipHeroId () != -1) {
                continue;
            }

            if (item.mItemType == 9) {
                continue;
            }

            if (allEquipType.ContainsKey (item.equipType)) {

                if (item.Quality > allEquipType[item.equipType]) {
                    allEquipType[item.equipType] = item.Quality;
                }

            }
            else {
                allEquipType.Add (item.equipType, item.Quality);
            }

        }

        bool showEquipPoint = false;

        //刷新当前武将装备
        for (int i = 0; i < equipList.Length; i++) {

            // Slot i holds equipment type i + 1; a worn item gets a red dot when a spare item of
            // the same type has higher quality, so wearing quality 4 while a spare 5 exists shows
            // it.
            if (sData.equipList.ContainsKey (i + 1)) {

                var item = DataManager.Instance.data_itemBag.GetSpecialItem (sData.equipList[i + 1]);

                if (allEquipType.ContainsKey (i + 1) &&
                    allEquipType[i + 1] > item.Quality) {
                    equipList[i].GetComponent<QHUI_Item>().SetPoint(true);
                    showEquipPoint = true;
                }
                else {
                    equipList[i].GetComponent<QHUI_Item>().SetPoint(false);
                }

                equipList[i].GetComponent<QHUI_Item>().SetData(item, ItemUI_Type.Type_NoState, item.GetEquipHeroId ());

                labelCanEquip[i].transform.parent.gameObject.SetActive (false);
                labelNoEquip[i].gameObject.SetActive (false);

                equipList[i].gameObject.SetActive(true);
            }
            else {
                // An empty slot hides its item widget and shows the can-equip label when the bag
                // has any item of that type, or the no-equip label otherwise.
                equipList[i].GetComponent<QHUI_Item>().SetPoint (false);
                equipList[i].GetComponent<QHUI_Item>().SetData(null, ItemUI_Type.Type_NoState);
                
                if (DataManager.Instance.data_itemBag.isHaveTheTypeOfEquip(i + 1))
                {
                    showEquipPoint = true;
                    labelCanEquip[i].transform.parent.gameObject.SetActive(true);
                    labelNoEquip[i].gameObject.SetActive(false);
                }
                else
                {
                    labelCanEquip[i].transform.parent.gameObject.SetActive(false);
                    labelNoEquip[i].gameObject.SetActive(true);
                }
                equipList[i].gameObject.SetActive(false);
            }
        }

    }


    /// <summary>
    /// Fills name, level, experience and fight power from sData, decides isExploitEnouph for the
    /// level-up button, pulses the fight power and class labels when they change, then refreshes
    /// equipment and class-up cost.
    /// </summary>
    private void RefreshBaseInfo () {
        RefreshEquip ();
        spriteHeroQuality.spriteName = GameCommon.GetHeroForm (sData.classLevel);
        labelCardName.text = LanguageManager.GetValue (tableData.NameKey);
        labelLevel.text = LanguageManager.GetValue ("Hero.HeroDetail_lv_Text") + ":" + Common.ColorToUITextString (new Color32 (255, 255, 204, 255)) + sData.level.ToString ();
        int needExp = TableManager.Instance.TableHeroExp.GetElement (sData.level).Exp - sData.exp;
        labelExp.text = sData.exp.ToString () + "/" + TableManager.Instance.TableHeroExp.GetElement (sData.level).Exp.ToString ();

        long existExploit = DataManager.Instance.data_playerResource.GetResourceNum ((int)MoneyType.EXPLOIT);

        // Level-up needs the remaining experience to fit the EXPLOIT resource: needing 380 with
        // 300 on hand sets isExploitEnouph to false.
        if (needExp > existExploit) {
            isExploitEnouph = false;
        }
        else {
            isExploitEnouph = true;
        }

        // The stored values carry over between heroes, so switching to a hero with different power
        // or class also plays these pulses.
        if (sData.fightPower != currentHeroFightPower && currentHeroFightPower != 0) {
            PlayFightPowerEffect ();
        }

        if (sData.classLevel != currentHeroClassLevel && currentHeroClassLevel != 0) {
            PlayClassLevelEffect ();
        }

        currentHeroFightPower = sData.fightPower;
        currentHeroClassLevel = sData.classLevel;

        labelFightPower.text = LanguageManager.GetValue ("Hero.HeroDetail_Strength_Text") + ":" + Common.ColorToUITextString (new Color32 (255, 255, 204, 255)) + sData.fightPower.ToString ();
        labelClassLevel.text = string.Format(LanguageManager.GetValue("Common.Item_OrderGoods"),sData.classLevel);

        RefreshUpGradeCost ();
    }

    /// <summary>
    /// RisesClassConsume is indexed by classLevel - 1, so with 5 entries class 6 and above shows
    /// MAX; at class 3 the entry at index 2 gives item id field1 and count field2, and owning 4 of
    /// 10 shows '4/10', a bar of 0.4 and no rise-star effect.
    /// </summary>
    private void RefreshUpGradeCost () {

        if (sData.classLevel - 1 >= tableData.RisesClassConsume.Count) {
            upGradeBar.gameObject.SetActive (true);
            labelClassMax.gameObject.SetActive (false);
            labelUpGrade.transform.parent.gameObject.SetActive (false);
            upGradeBar.value = 1f;
            labelUpGradeItemNum.text = "MAX";
        }
        else {
            upGradeBar.gameObject.SetActive (true);
            labelClassMax.gameObject.SetActive (false);
            labelUpGrade.transform.parent.gameObject.SetActive (true);

            Int2 costItem = tableData.RisesClassConsume[sData.classLevel - 1];
            int costNum = costItem.field2;

            int hasNum = DataManager.Instance.data_itemBag.GetNormalItemNum (costItem.field1);
            labelUpGradeItemNum.text = hasNum.ToString () + "/" + costNum.ToString ();

            upGradeBar.value = (float)hasNum / (float)costNum;

            if (costNum <= hasNum) {
                buttonRiseStarEffect.SetActive (true);
            }
            else {
                buttonRiseStarEffect.SetActive (false);
            }
        }
    }

    /// <summary>
    /// arg holds the item id, the needed count and the owned count, in that order.
    /// </summary>
    private void OpenOutPutGuide (AlleFen.QHList<int> arg) {
        GameCommon.PushOutPutGuide (arg[0], arg[1], arg[2]);
    }

    /// <summary>
    /// 刷新主将头像
    /// </summary>
    private void RefreshCard () {
        // Card art loads at most once per SetData, while the card frame follows the class level on
        // every call.
        if (isNeedLoadCard) {
            RefreshCardOther ();
            isNeedLoadCard = false;
        }

        int classLevel = sData.classLevel;

        buttonCard.normalSprite = GameCommon.GetHeroCardForm (classLevel);
        buttonCard.gameObject.GetComponent<UISprite>().spriteName = GameCommon.GetHeroCardForm (classLevel);
    }

    /// <summary>
    /// spriteCard.gameObject.name records the path of the atlas in use, so the atlas is swapped
    /// only when CardPath differs and the old one is unloaded first; the name changes only after a
    /// successful load, so a failed path is retried on the next call.
    /// </summary>
    public void RefreshCardOther () {
        if (spriteCard.gameObject.name != tableData.CardPath) {
            if (spriteCard.atlas != null) {
                ResourceManager.Instance.UnloadAsset (spriteCard.atlas, spriteCard.gameObject.name);
            }
            var objTmp = (ResourceManager.Instance.GetManualResource (tableData.CardPath, typeof (GameObject))) as GameObject;
            if (objTmp == null) {
                LogManager.Instance.LogError ("CardResourceError Name = ({0})", tableData.CardPath);
                return;
            }
            spriteCard.atlas = objTmp.GetComponent<UIAtlas>();
            spriteCard.gameObject.name = tableData.CardPath;
        }
        spriteCard.spriteName = tableData.CardName;
    }

    /// <summary>
    /// mSkillList is filled from skillList once; the loop then fills as many items as the smaller
    /// of the hero's skill count and the item count, and items past the hero's skill count are not
    /// updated here.
    /// </summary>
    private void RefreshSkillInfo () {
        if (mSkillList.Count == 0) {
            for (int i = 0; i < skillList.Length; i++) {
                mSkillList.Add (skillList[i].GetComponent<QHUI_HeroSkillItem>());
            }
        }

        QHUI_HeroSkillItem skill = null;

        for (int i = 0; i < tableData.SkillList.Count; i++) {

            if (i >= mSkillList.Count) {
                break;
            }

            skill = mSkillList[i];
            skill.SetData (sData, tableData.SkillList[i], i);
        }
    }

    /// <summary>
    /// Fills each slot and the combined attribute text, then places red dots: only on unlocked
    /// empty slots, and only when some free lieutenant has a profession none of the equipped ones
    /// has.
    /// </summary>
    private void RefreshLieutenant () {
        labelLieutenantAttr.text = string.Empty;
        labelLieutenantAttrValue.text = string.Empty;
        AlleFen.QHList<int> currentLieutenantProfession = new AlleFen.QHList<int> ();

        for (int i = 0; i < lieutenantList.Length; i++) {
            QHUI_HeroLieutenantItem item = lieutenantList[i].GetComponent<QHUI_HeroLieutenantItem>();
            // Keys in sData.lieutenantList start at GameCommon.firstLieutenantNumber, so slot i
            // uses key i plus that number.
            int id = i + GameCommon.firstLieutenantNumber;

            if (sData.lieutenantList.ContainsKey (id)) {
                SpecialItem lieutenant = DataManager.Instance.data_itemBag.GetSpecialItem (sData.lieutenantList[id]);
                item.SetData (lieutenant);

                if (lieutenant != null) {
                    QH_Data_ItemTemplate_Lieutenant table = (QH_Data_ItemTemplate_Lieutenant)lieutenant.mTableData;
                    currentLieutenantProfession.Add (table.Profession);

                    // GetAttrString is split at ':' into a name column and a value column:
                    // 'Attack:120' adds 'Attack:' on the left and '+120' on the right.
                    var tempArr = item.GetAttrString ().Split (':');
                    labelLieutenantAttr.text += tempArr[0] + ":" + "\n";
                    labelLieutenantAttrValue.text += "+" + tempArr[1] + "\n";
                }

            }
            else {
                item.SetData (null);
            }
        }

        bool showPoint = false;

        var allListCanUse = DataManager.Instance.data_itemBag.specialItemNotInBagList;

        // Only lieutenants in specialItemNotInBagList that no hero wears count, and the first
        // whose profession is not already equipped here ends the search.
        for (int i = 0, maxi = allListCanUse.Count; i < maxi; i++) {
            SpecialItem item = allListCanUse[allListCanUse.keyList[i]];

            if (item.mTableType != ITEM_TABLE_TYPE.Lieutenant) {
                continue;
            }

            if (item.GetEquipHeroId () != -1) {
                continue;
            }

            QH_Data_ItemTemplate_Lieutenant table = (QH_Data_ItemTemplate_Lieutenant)item.mTableData;

            if (currentLieutenantProfession.Contains (table.Profession)) {
                continue;
            }
            else {
                showPoint = true;
                break;
            }

        }

        // A slot shows its dot only when showPoint is set, the slot is unlocked and it holds no
        // item.
        for (int i = 0; i < lieutenantList.Length; i++) {
            var script = lieutenantList[i].GetComponent<QHUI_HeroLieutenantItem>();

            if (!showPoint) {
                lieutenantPoint[i].SetActive (false);
            }
            else if (!script.isUnLock) {
                lieutenantPoint[i].SetActive (false);
            }
            else if (script.mItem != null) {
                lieutenantPoint[i].SetActive (false);
            }
            else {
                lieutenantPoint[i].SetActive (true);
            }
        }

    }

    //刷新武将羁绊
    private void RefreshYoke () {
        // Yoke items are laid out downward from y = 270, each item's GetNextPos giving the next
        // position; a yoke id missing from TableHeroYokeEffect is skipped without using a pool
        // item or changing its sprite.
        int currentIndex = 0;
        Vector3 yokePos = new Vector3 (0, 270, 0);

        for (int i = 0; i < tableData.YokeIds.Count; i++) {


            QH_Data_HeroYokeEffect yokeItem = TableManager.Instance.TableHeroYokeEffect.GetElement (tableData.YokeIds[i]);

            if (yokeItem == null) {
                continue;
            }

            int activeNum = 0;

            // sData.yokeList maps a yoke id to its active count; an absent id counts as 0, which
            // selects the first sprite name below.
            if (sData.yokeList.ContainsKey (yokeItem.Id)) {
                activeNum = sData.yokeList[yokeItem.Id];
            }

            if (activeNum == 0) {
                yokeSpriteList[i].spriteName = "com_WJ_BT_11";
            }
            else {
                yokeSpriteList[i].spriteName = "com_WJ_BT_10";
            }

            QHUI_YokeItem yokeScript = GetYokeScript (currentIndex);

            currentIndex++;

            yokeScript.SetData (yokeItem, activeNum, i);
            yokeScript.transform.localPosition = yokePos;

            yokePos = yokeScript.GetNextPos ();


        }
        // Pool items beyond those used this time are hidden rather than destroyed.
        for (int i = currentIndex; i < mYokeList.Count; i++) {
            mYokeList[i].gameObject.SetActive (false);
        }
    }

    //获得羁绊脚本
    private QHUI_YokeItem GetYokeScript (int index) {
        // Reuses and reactivates the pooled item at index when it exists, otherwise clones
        // copyYoke under yokePanel and adds it to the pool; RefreshYoke asks for indexes in order
        // from 0, so the pool grows one item at a time.
        QHUI_YokeItem yokeScript = null;

        if (index < mYokeList.Count) {
            yokeScript = mYokeList[index];
            yokeScript.gameObject.SetActive (true);
        }
        else {
            var yokeObject = Instantiate (copyYoke) as GameObject;
            yokeScript = yokeObject.GetComponent<QHUI_YokeItem>();

            mYokeList.Add (yokeScript);
            Common.AddChildToGameObject (yokePanel, yokeObject);
        }

        return yokeScript;
    }


    /// <summary>
    /// Lists final attributes in table SortNum order, skipping types after HP_POINT in the enum and
    /// values of 0 or less; values are floored, so 152.7 shows as 152.
    /// </summary>
    private void RefreshAttr () {
        labelBiographiesDesc.text = LanguageManager.GetValue (tableData.DescriptionKey);
        labelTraitDesc.text = LanguageManager.GetValue (tableData.Trait);
        labelAttrName.text = string.Empty;
        labelAttrValue.text = string.Empty;
        AlleFen.QHDictionaryEx<HERO_ATTR, float> attrDic = sData.GetHeroFinalAttr ();
        AlleFen.QHList<HERO_ATTR> attrKeyList = new AlleFen.QHList<HERO_ATTR> (attrDic.Keys);

        attrKeyList.Sort (SortAttr);

        for (int i = 0; i < attrKeyList.Count; i++) {
            HERO_ATTR type = attrKeyList[i];

            if (type > HERO_ATTR.HP_POINT) {
                continue;
            }

            float value = attrDic[type];

            if (value > 0) {
                labelAttrName.text += GameCommon.GetAttrName ((int)type) + ":" + "\n";
                labelAttrValue.text += Mathf.FloorToInt (value).ToString () + "\n";
            }
        }

    }

    /// <summary>
    /// Orders by ascending SortNum from TableHeroAttrType: SortNum 3 against 7 returns -4, placing
    /// the first ahead; when either type has no table entry it returns -1.
    /// </summary>
    public int SortAttr (HERO_ATTR a, HERO_ATTR b) {
        var elementA = TableManager.Instance.TableHeroAttrType.GetElement ((int)a);
        var elementB = TableManager.Instance.TableHeroAttrType.GetElement ((int)b);

        if (elementA != null && elementB != null) {
            return elementA.SortNum - elementB.SortNum;
        }

        return -1;
    }

    /// <summary>
    /// 重设属性面板的位置
    /// </summary>
    public void ResetAttrPosition () {
        // Setting the vertical bar to 0 and calling UpdatePosition moves the attribute list back
        // to its top.
        attrScroll.verticalScrollBar.value = 0f;
        attrScroll.UpdatePosition ();
    }

    /// <summary>
    /// Fills the new-skill panel from the skill table; an unknown id leaves the panel unchanged.
    /// </summary>
    private void SetGetNewSkillInfo (int id) {
        QH_Data_SkillBase data = TableManager.Instance.CheckTableSkillBase.GetElement (id);

        if (data == null) {
            return;
        }

        labelNewSkillName.text = LanguageManager.GetValue (data.NameKey);
        spriteNewSkillIcon.spriteName = data.SkillIcon;
        spriteNewSkillForm.spriteName = GameCommon.GetHeroSkillForm (sData.classLevel);
    }


    /// <summary>
    /// 刷新当前标签按钮
    /// </summary>
    private void RefreshTab () {
        // All five tab containers are hidden first and then only the one matching currentTab is
        // shown; a value with no branch leaves all of them hidden.
        heroAttrContainer.SetActive (false);
        heroSkillContainer.SetActive (false);
        heroCardContainer.SetActive (false);
        yokeContainer.SetActive (false);
        lieutenantContainer.SetActive (false);

        if (currentTab == HeroInfo_TabType.Yoke) {
            yokeContainer.SetActive (true);
        }
        else if (currentTab == HeroInfo_TabType.Attr) {
            heroAttrContainer.SetActive (true);
        }
        else if (currentTab == HeroInfo_TabType.Skill) {
            heroSkillContainer.SetActive (true);
        }
        else if (currentTab == HeroInfo_TabType.Charactor) {
            heroCardContainer.SetActive (true);
        }
        else if (currentTab == HeroInfo_TabType.Lieutenant) {
            lieutenantContainer.SetActive (true);
        }

    }


    //武将的副将
    public void OnClickLieutenant (int arg) {
        // Out-of-range indexes and locked slots are ignored; an empty slot opens the lieutenant
        // list for picking one, and a filled slot opens the lieutenant info window with its item.
        if (arg >= lieutenantList.Length) {
            return;
        }

        var item = lieutenantList[arg].GetComponent<QHUI_HeroLieutenantItem>();

        if (!item.isUnLock) {
            return;
        }

        if (item.mItem == null) {
            if (UIManager.Instance.OpenUIWindow (UITYPE.LIEUTENANTLIST, SHOW_EFFECT.NONE)) {
                var script = UIManager.Instance.GetWindowScript<QHUI_LieutenantList>(UITYPE.LIEUTENANTLIST);
                script.SetData (sData, arg);
            }
        }
        else {
            if (UIManager.Instance.OpenUIWindow (UITYPE.LIEUTENANT, SHOW_EFFECT.NONE)) {
                QHUI_LieutenantInfo script = UIManager.Instance.GetWindowScript<QHUI_LieutenantInfo>(UITYPE.LIEUTENANT);

                if (script != null) {
                    script.SetData (sData, item.mItem, arg);
                }
            }
        }

    }

    private void OnClickClose () {
        UIManager.Instance.CloseUIWindow (UITYPE.HEROINFO);

    }

    private void OnClickNext () {

        // At most one switch per second: spaceTime is set to 1 here and Update counts it down.
        if (spaceTime > 0f) {
            return;
        }
        spaceTime = 1f;

        // Wraps forward: with 4 heroes, index 3 goes to 0.
        if (mCurrentHero >= mHeroList.Count - 1) {
            mCurrentHero = 0;
        }
        else {
            mCurrentHero++;
        }

        mToaster.GetComponent<QHUI_ToasterManager> ().Clear ();
        var tempProgressBar = expScrollBar.gameObject.GetComponent<QH_TweenProgressBarEx> ();

        // A running experience bar tween is stopped before SetData writes the new hero's bar
        // value.
        if (tempProgressBar.isTween ()) {
            tempProgressBar.Stop ();
        }
        SetData (mHeroList[mCurrentHero]);
    }

    private void OnClickLast () {
        if (spaceTime > 0f) {
            return;
        }
        spaceTime = 1f;

        // Wraps backward: index 0 goes to the last hero in the list.
        if (mCurrentHero == 0) {
            mCurrentHero = mHeroList.Count - 1;
        }
        else {
            mCurrentHero--;
        }

        mToaster.GetComponent<QHUI_ToasterManager> ().Clear ();
        var tempProgressBar = expScrollBar.gameObject.GetComponent<QH_TweenProgressBarEx>();
        if (tempProgressBar.isTween ()) {
            tempProgressBar.Stop();
        }

        SetData (mHeroList[mCurrentHero]);

    }


    /// <summary>
    /// Finds, per equipment type, the best spare item under the same filters as RefreshEquip, keeps
    /// those that fill an empty type or beat the worn item's quality, and sends their sIds in one
    /// request; nothing is sent when no item qualifies.
    /// </summary>
    private void OnClickOneKeyEquip () {
        
        if (NewPlayerGuideManager.Instance.isGuideOpen) {
            NotifyManager.instance.OnTrigger (NOTIYFY_TYPE.OnTrigerNerPlayerEvent, PlayerGuideType.OneKeyEquip);
        }

        var allSpecialItem = DataManager.Instance.data_itemBag.specialItemList;
        var allEquipType = new AlleFen.QHDictionary<int, SpecialItem> ();

        for (int i = 0; i < allSpecialItem.Count; i++) {
            SpecialItem item = allSpecialItem[allSpecialItem.keyList[i]];

            if (item.equipType == -1) {
                continue;
            }

            if (item.GetEquipHeroId () != -1) {
                continue;
            }

            if (item.mItemType == 9) {
                continue;
            }

            if (allEquipType.ContainsKey (item.equipType)) {

                // Strictly greater, so among equal qualities the first item met stays.
                if (item.Quality > allEquipType[item.equipType].Quality) {
                    allEquipType[item.equipType] = item;
                }

            }
            else {
                allEquipType.Add (item.equipType, item);
            }

        }

        AlleFen.QHList<SpecialItem> canChange = new AlleFen.QHList<SpecialItem> ();

        for (int i = 0; i < allEquipType.Count; i++) {
            int type = allEquipType.keyList[i];

            if (sData.equipList.ContainsKey (type)) {
                var equip = DataManager.Instance.data_itemBag.GetSpecialItem (sData.equipList[type]);

                // An item of equal quality is not a swap; only a strictly better one is added.
                if (equip.Quality < allEquipType[type].Quality) {
                    canChange.Add (allEquipType[type]);
                }
            }
            else {
                canChange.Add (allEquipType[type]);
            }
        }

        if (canChange.Count == 0) {
            return;
        }

        List<int> changeList = new List<int> ();

        for (int i = 0; i < canChange.Count; i++) {
            changeList.Add (canChange[i].sId);
        }

        GGameMsgProcess.Instance.RequestOneKeyEquip (this.sData.heroId, changeList);
    }

    private void OnClickOneKeyDrop () {

        // No request is sent when the hero wears nothing.
        if (sData.equipList.Count == 0) {
            return;
        }

        GGameMsgProcess.Instance.RequestOneKeyDrop (this.sData.heroId);
    }

    /// <summary>
    /// 显示主将头像
    /// </summary>
    private void OnClickCard () {
        
        // Card enlarging works only during guide free time and never while a card tween is
        // running.
        if (!NewPlayerGuideManager.Instance.isFreeTime) {
            return;
        }

        if (isTweening) {
            return;
        }

        isTweening = true;

        if (mCardState == HeroInfo_CardState.CardNormal) {

            // Opening hides the attribute panel, plays all four tweens forward, lifts the card
            // panel 1000 depth above this window so it draws on top, enables the collider on the
            // alpha tween's object and hides the resource list.
            heroAttrContainer.SetActive (false);

            //打开武将卡牌
            cardTweenPos.Play (true);
            cardTweenScale.Play (true);
            cardTweenRot.Play (true);
            cardTweenAlpha.Play (true);

            mCardState = HeroInfo_CardState.CardScaleMax;
            cardTweenPos.gameObject.GetComponent<UIPanel>()
                .depth = gameObject.GetComponent<UIPanel> ().depth + 1000;
            cardTweenAlpha.gameObject.GetComponent<BoxCollider> ().enabled = true;
            UIManager.Instance.mSystemOperation.SetResourceListActive (false);
        }
        else {

            // Closing plays the tweens in reverse; depth and collider are restored in
            // OnCardTweenEnd once the position tween finishes.
            cardTweenPos.Play (false);
            cardTweenScale.Play (false);
            cardTweenRot.Play (false);
            cardTweenAlpha.Play (false);

            mCardState = HeroInfo_CardState.CardNormal;
            UIManager.Instance.mSystemOperation.SetResourceListActive (true);
        }
    }

    /// <summary>
    /// Runs when cardTweenPos finishes in either direction; after a close it drops the card panel
    /// to one above the window, disables the collider and hides the attribute panel, and in both
    /// cases it clears isTweening.
    /// </summary>
    private void OnCardTweenEnd () {
        if (mCardState == HeroInfo_CardState.CardNormal) {
            cardTweenPos.gameObject.GetComponent<UIPanel>()
                .depth = gameObject.GetComponent<UIPanel> ().depth + 1;
            cardTweenAlpha.gameObject.GetComponent<BoxCollider> ().enabled = false;
            heroAttrContainer.SetActive (false);
        }

        isTweening = false;
    }

    //武将升阶
    public void OnClickUpGrade () {

        // Uses the same classLevel - 1 index as RefreshUpGradeCost; at max class the click does
        // nothing.
        if (sData.classLevel - 1 < tableData.RisesClassConsume.Count) {
            //消耗配置
            Int2 costItem = tableData.RisesClassConsume[sData.classLevel - 1];
            //需要的数量
            int costNum = costItem.field2;
            //当前武将身上的数量
            int hasNum = DataManager.Instance.data_itemBag.GetNormalItemNum (costItem.field1);

            // With enough items the upgrade request is sent along with a marquee announcing class
            // classLevel + 1, built before any reply arrives; otherwise the output guide opens for
            // the missing item.
            if (hasNum >= costNum) {

                if (NewPlayerGuideManager.Instance.isGuideOpen) {
                    NotifyManager.instance.OnTrigger (NOTIYFY_TYPE.OnTrigerNerPlayerEvent, PlayerGuideType.ClickHeroUpGrade);
                }

                //如果可以升阶就发送
                GGameMsgProcess.Instance.RequestUpGradeHero (sData.tableID);

                //发送游戏公告
                string playerName = DataManager.Instance.data_player.name;
                // The marquee text takes the player name, the hero's localized name from
                // TableHeroBase looked up by sData.heroId, and the next class number.
                QH_Data_HeroBase table = TableManager.Instance.TableHeroBase.GetElement (sData.heroId);
                string heroName = LanguageManager.GetValue (table.NameKey);
                string gameMsg = string.Format (LanguageManager.GetValue ("Marquee.Advance_Text"), playerName, heroName, (sData.classLevel + 1).ToString ());
                GGameMsgProcess.Instance.RequestMarquee (gameMsg);
            }
            else {
                AlleFen.QHList<int> arg = new AlleFen.QHList<int> ();
                arg.Add (costItem.field1);
                arg.Add (costNum);
                arg.Add (hasNum);

                OpenOutPutGuide (arg);
            }
        }
    }

    //武将升级
    private void OnClickLevelUp () {
        // The hero level cap comes from TableHeroLevelLimit at the player's level; reaching it
        // shows the Notice_HeroLvUp_Err02 prompt and sends nothing.
        if (sData.level >= TableManager.Instance.TableHeroLevelLimit.
        GetElement (DataManager.Instance.data_player.level).HeroMaxLevel) {

            //如果到了上限的话就提示
            UIManager.Instance.PushPrompt (LanguageManager.GetValue ("Common.Notice_HeroLvUp_Err02"));
            return;
        }

        // isExploitEnouph reflects the last RefreshBaseInfo.
        if (!isExploitEnouph) {
            UIManager.Instance.PushPrompt (LanguageManager.GetValue ("Common.Notice_HeroLvUp_Err01"));
            return;
        }

        if (NewPlayerGuideManager.Instance.isGuideOpen) {
            NotifyManager.instance.OnTrigger (NOTIYFY_TYPE.OnTrigerNerPlayerEvent, PlayerGuideType.HeroLevelUp);
        }

        GGameMsgProcess.Instance.RequestLevelUpHero (sData.tableID);
    }

    /// <summary>
    /// Slot index maps to equipment type index + 1, and the change window receives whatever the
    /// slot widget's mItem holds.
    /// </summary>
    private void OnClickEquip (int index) {
        var item = equipList[index].GetComponent<QHUI_Item>();
        SpecialItem sItem = (SpecialItem)item.mItem;

        if (UIManager.Instance.OpenUIWindow (UITYPE.HEROEQUIPCHANGE, SHOW_EFFECT.NONE)) {
            QHUI_HeroEquipChange equipChange = UIManager.Instance.GetWindowScript<QHUI_HeroEquipChange>(UITYPE.HEROEQUIPCHANGE);
            equipChange.SetData (sItem, index + 1, sData);
        }
    }
    /// <summary>
    /// Clicking the model plays a random animation and sometimes a voice.
    /// </summary>
    public void OnClickHeroModel(){
		if(modelAnimationController != null){
			modelAnimationController.RandomAnimation();
            RandomVoice();
		}
    }

    //点击技能标签
    public void OnClickTabSkill () {
        if (NewPlayerGuideManager.Instance.isGuideOpen) {
            NotifyManager.instance.OnTrigger (NOTIYFY_TYPE.OnTrigerNerPlayerEvent, PlayerGuideType.ClickSkillTab);
        }

        currentTab = HeroInfo_TabType.Skill;
        RefreshTab ();

        // The skill list is scrolled back to its start each time the Skill tab opens.
        UIScrollView scrollView = skillList[0].transform.parent.parent.GetComponent<UIScrollView>();
        scrollView.SetDragAmount (0f, 0f, false);

        // Analytics event with player id, level and VIP level, plus the hero id when tableData is
        // set; the Yoke and Lieutenant tabs send the same fields under their own event ids.
        Dictionary<string, object> parms = new Dictionary<string, object> ();
        parms.Add (TDAccount.APK_PLAYER_ID, DataManager.Instance.data_player.id);
        parms.Add (TDAccount.APK_PLAYER_LEVEL, DataManager.Instance.data_player.level);
        parms.Add (TDAccount.APK_VIP_LEVEL, DataManager.Instance.data_player.vipLevel);

        if (tableData != null) {
            parms.Add (TDAccount.APK_HERO_ID, tableData.Id);
        }

        TDAccount.instance.onEvent (TDAccount.AID_CLICK_HEROINFO_SKILL, parms);
    }

    public void OnClickTabCard () {
        currentTab = HeroInfo_TabType.Charactor;
        RefreshTab ();
        // RefreshCard loads the card art now if SetData left it pending, since Refresh skips it on
        // other tabs.
        RefreshCard ();
    }

    public void OnClickTabAttr () {
        // The attribute list is moved to its top before the tab is shown.
        ResetAttrPosition ();

        currentTab = HeroInfo_TabType.Attr;
        RefreshTab ();
    }

    public void OnClickTabYoke () {
        currentTab = HeroInfo_TabType.Yoke;
        RefreshTab ();

        var tempScrollView = yokePanel.gameObject.GetComponent<UIScrollView> ();
        tempScrollView.verticalScrollBar.value = 0f;
        tempScrollView.UpdatePosition ();

        Dictionary<string, object> parms = new Dictionary<string, object> ();
        parms.Add (TDAccount.APK_PLAYER_ID, DataManager.Instance.data_player.id);
        parms.Add (TDAccount.APK_PLAYER_LEVEL, DataManager.Instance.data_player.level);
        parms.Add (TDAccount.APK_VIP_LEVEL, DataManager.Instance.data_player.vipLevel);
        if (tableData != null) {
            parms.Add (TDAccount.APK_HERO_ID, tableData.Id);
        }

        TDAccount.instance.onEvent (TDAccount.AID_CLICK_HEROINFO_YOKE, parms);
    }

    public void OnClickTabLieutenant () {
        if (NewPlayerGuideManager.Instance.isGuideOpen) {
            NotifyManager.instance.OnTrigger (NOTIYFY_TYPE.OnTrigerNerPlayerEvent, PlayerGuideType.OnClickTabLieutenant);
        }

        currentTab = HeroInfo_TabType.Lieutenant;
        RefreshTab ();

        Dictionary<string, object> parms = new Dictionary<string, object> ();
        parms.Add (TDAccount.APK_PLAYER_ID, DataManager.Instance.data_player.id);
        parms.Add (TDAccount.APK_PLAYER_LEVEL, DataManager.Instance.data_player.level);
        parms.Add (TDAccount.APK_VIP_LEVEL, DataManager.Instance.data_player.vipLevel);

        if (tableData != null) {
            parms.Add (TDAccount.APK_HERO_ID, tableData.Id);
        }

        TDAccount.instance.onEvent (TDAccount.AID_CLICK_HEROINFO_LIEUTENANT, parms);
    }

    /// <summary>
    /// Only shows a not-open prompt; no tab changes.
    /// </summary>
    public void OnClickTabFate () {
        UIManager.Instance.PushPrompt (LanguageManager.GetValue ("CommonFunction_NotOpen"));
    }

    public void OnClickNewSkilBack () {
        GetNewSkillContainer.SetActive (false);
    }

    private void RandomVoice () {
        // Random.Range with ints excludes the upper bound, so point is 0 to 4 and a voice plays on
        // about one click in five, picked uniformly from HeroSound.
        var point = UnityEngine.Random.Range (0, 5);
        if (point == 3) {
            var count = tableData.HeroSound.Count;
            if (count > 0) {
                var index = UnityEngine.Random.Range (0, count);
                SoundManager.StaticPlaySE (tableData.HeroSound[index]);
            }
        }
    }

    /// <summary>
    /// Clears both tab dots, then turns the lieutenant dot on when the hero has an unlocked free
    /// slot and a free lieutenant exists whose profession the hero does not already field; the
    /// skill dot stays off here.
    /// </summary>
    public void CheckTabPoint () {
        TabLieutenantPoint.SetActive (false);
        TabSkillPoint.SetActive (false);
        var allLieutenant = DataManager.Instance.data_itemBag.specialItemNotInBagList;
        AlleFen.QHList<int> spareProfessions = new AlleFen.QHList<int> ();

        for (int i = 0; i < allLieutenant.Count; i++) {
            var lieutenant = allLieutenant[allLieutenant.keyList[i]];

            if (lieutenant.mTableType != ITEM_TABLE_TYPE.Lieutenant) {
                continue;
            }

            if (lieutenant.GetEquipHeroId () != -1) {
                continue;
            }

            QH_Data_ItemTemplate_Lieutenant table = (QH_Data_ItemTemplate_Lieutenant)lieutenant.mTableData;

            if (!spareProfessions.Contains (table.Profession)) {
                spareProfessions.Add (table.Profession);
            }
        }

        // Unlocked slots are counted as the leading run of thresholds the hero level meets: config
        // '10,20,30' at level 25 gives 2, and counting stops at the first unmet level.
        string[] configStr = TableManager.Instance.TableItemBagConfig.GetElement (105).Config.Split(',');

        // The dot stays off when the hero already has 6 lieutenants, or as many as are unlocked.
        if (this.sData.lieutenantList.Count >= 6) {
            return;
        }

        int currentNum = 0;
        for (int i = 0; i < configStr.Length; i++) {
            int needLv = int.Parse (configStr[i]);

            if (sData.level >= needLv) {
                currentNum++;
            }
            else {
                break;
            }
        }

        if (this.sData.lieutenantList.Count >= currentNum) {
            return;
        }

        if (spareProfessions.Count == 0) {
            return;
        }

        AlleFen.QHList<int> runningLieutenant = new AlleFen.QHList<int> ();

        // Collects the professions of the hero's equipped lieutenants, skipping ids not found in
        // the bag or of another table type.
        for (int i = 0; i < this.sData.lieutenantList.Count; i++) {
            int itemId = this.sData.lieutenantList[this.sData.lieutenantList.keyList[i]];
            SpecialItem item = DataManager.Instance.data_itemBag.GetSpecialItem (itemId);

            if (item == null) {
                continue;
            }

            if (item.mTableType != ITEM_TABLE_TYPE.Lieutenant) {
                continue;
            }

            QH_Data_ItemTemplate_Lieutenant table = (QH_Data_ItemTemplate_Lieutenant)item.mTableData;

            if (!runningLieutenant.Contains (table.Profession)) {
                runningLieutenant.Add (table.Profession);
            }
        }

        for (int i = 0; i < spareProfessions.Count; i++) {
            int profession = spareProfessions[i];

            if (!runningLieutenant.Contains (profession)) {
                TabLieutenantPoint.SetActive (true);
                break;
            }
        }
    }

    //拿到添加属性的
    public void OnReceiveHeroMsg (GTCPMessage msg) {
        // Dispatches on res.msg.action; the checks below run one after another, each with its own
        // result-code test.
        NSMHeros res = msg as NSMHeros;

        if (res.msg.action == Sm_Heros.Action.LevelUp && res.msg.resultCode == 0) {
            //播放升级特效

            PlayLevelUpSound ();
            PlayHeroLevelUpEffect ();

            // The bar is animated: an active tween gets AddTween(1, 0f), otherwise Tween(0.5f, 1,
            // 0f, 0f) starts a new one.
            var tempProgressBar = expScrollBar.gameObject.GetComponent<QH_TweenProgressBarEx>();

            if (tempProgressBar.isTween ()) {
                tempProgressBar.AddTween (1, 0f);
            }
            else {
                tempProgressBar.Tween (0.5f, 1, 0f, 0f);
            }

        }

        if (res.msg.action == Sm_Heros.Action.SkillUpLevel) {
            if (res.msg.resultCode == 0) {

                //点击升级
                int skillId = res.msg.skillId;

                // A floating text cloned from copyLabel is attached to every skill item whose
                // table id matches, then reparented to this window, and it removes itself after
                // 1.3 seconds; result code 0 uses SkillLevelUp_Text, 200 uses SkillExpUp_Text.
                for (int i = 0; i < mSkillList.Count; i++) {

                    if (mSkillList[i].skillTableData != null && mSkillList[i].skillTableData.Id == skillId) {
                        GameObject obj = Instantiate (copyLabel) as GameObject;
                        obj.transform.GetChild (0).GetComponent<UILabel>().text = LanguageManager.GetValue ("Hero.SkillLevelUp_Text");


                        AutoDestroyObject script = obj.AddComponent<AutoDestroyObject>();
                        script.Initialize (1.3f);
                        Common.AddChildToGameObject (mSkillList[i].gameObject, obj);
                        obj.transform.parent = transform;
                        obj.SetActive (true);
                    }
                }
            }
            else if (res.msg.resultCode == 200) {
                int skillId = res.msg.skillId;

                for (int i = 0; i < mSkillList.Count; i++) {
                    if (mSkillList[i].skillTableData != null && mSkillList[i].skillTableData.Id == skillId) {
                        GameObject obj = Instantiate (copyLabel) as GameObject;
                        obj.transform.GetChild (0).GetComponent<UILabel>().text = LanguageManager.GetValue ("Hero.SkillExpUp_Text");
                        AutoDestroyObject script = obj.AddComponent<AutoDestroyObject>();
                        script.Initialize (1.3f);
                        Common.AddChildToGameObject (mSkillList[i].gameObject, obj);
                        obj.transform.parent = transform;
                        obj.SetActive (true);
                    }
                }
            }

        }

        if (res.msg.action == Sm_Heros.Action.UpgradeSuccess && res.msg.resultCode == 0) {
            // Reads only the first hero in the reply; each attribute change is split into an old
            // (left) and a new (right) id/value pair for the upgrade window.
            int newClassLevel = res.msg.hero[0].calssLevel;
            int heroId = res.msg.hero[0].heroId;

            AlleFen.QHList<Int2> leftAttrList = new AlleFen.QHList<Int2> ();
            AlleFen.QHList<Int2> rightAttrList = new AlleFen.QHList<Int2> ();

            //武将进阶的属性
            for (int i = 0; i < res.msg.attrChanges.Count; i++) {
                Int2 oldAttr = new Int2 (res.msg.attrChanges[i].oldAttr.id, res.msg.attrChanges[i].oldAttr.value);
                leftAttrList.Add (oldAttr);
                Int2 newAttr = new Int2 (res.msg.attrChanges[i].newAttr.id, res.msg.attrChanges[i].newAttr.value);
                rightAttrList.Add (newAttr);
            }

            // topMask goes up now and the coroutine lowers it after the one-second effect before
            // opening the result window; the class effect on the model is swapped at once.
            topMask.SetActive (true);
            Common.StartCoroutine (PlayUpGradeHeroClassEffect (heroId, newClassLevel, leftAttrList, rightAttrList));
            LoadClassEffect (newClassLevel);

            //给个提示
            QHUI_ToasterManager toaster = UIManager.Instance.mSystemOperation.mToaster;
            AlleFen.QHList<string> toastList = new AlleFen.QHList<string> ();
            toastList.Add (LanguageManager.GetValue ("Hero.SkillUnLock_Text"));
            toaster.AddStringToaster (toastList);

            // With skillId 0 the handler stops here; otherwise CloseObj shows the new-skill panel
            // after 2 seconds and hides it 3 seconds later, with its scale tween restarted from 0.
            if (res.msg.skillId == 0) {
                return;
            }

            SetGetNewSkillInfo (res.msg.skillId);
            StartCoroutine (CloseObj (GetNewSkillContainer, 2f, 3f));
            TweenScale script = GetNewSkillContainer.GetComponent<TweenScale>();
            script.tweenFactor = 0;
            script.Play (true);
        }

        // Zhuangbei replies refresh lock states, all panels with attribute toasts, and tab dots
        // for the shown hero.
        if (res.msg.action == Sm_Heros.Action.Zhuangbei) {
            InitLieutenantUnLock ();
            UpdateCurrentHero ();
            CheckTabPoint ();
        }

        // Yongshi replies always recheck tab dots, but redraw the panels only when a hero in the
        // reply has a heroId equal to sData.tableID.
        if (res.msg.action == Sm_Heros.Action.Yongshi) {
            CheckTabPoint ();

            for (int i = 0; i < res.msg.hero.Count; i++) {
                if (res.msg.hero[i].heroId == sData.tableID) {
                    InitLieutenantUnLock ();
                    UpdateCurrentHero ();
                }
            }

        }
        // These two actions only change the class-up cost display.
        if (res.msg.action == Sm_Heros.Action.UpgradeStarByItem || res.msg.action == Sm_Heros.Action.LevelUpByItem) {
            RefreshUpGradeCost ();
        }
    }


    /// <summary>
    /// Bag changes touch equipment hints, lieutenants, final attributes, tab dots and skill cost,
    /// so those are redrawn; the model and base info are not.
    /// </summary>
    public void OnReceiveItemMsg (GTCPMessage msg) {
        RefreshEquip ();
        RefreshLieutenant ();
        RefreshAttr ();
        CheckTabPoint ();
        RefreshSkillUpGradeCost ();
    }

    /// <summary>
    /// Resource changes can alter each skill item's unlock cost display and the tab dots.
    /// </summary>
    public void OnReceiveResourceInfo (GTCPMessage msg) {
        for (int i = 0; i < mSkillList.Count; i++) {
            mSkillList[i].RefreshUnLockCost ();
        }

        CheckTabPoint ();
    }

    private void PlayLevelUpSound () {
        SoundManager.StaticPlaySE ("Sound/SE/UISE_hero_lvup");
    }

    private void PlayFightPowerEffect () {
        var script = labelFightPower.gameObject.GetComponent<TweenScale>();
        // tweenFactor is reset to 0 so the pulse restarts from the beginning even if it was still
        // playing.
        script.tweenFactor = 0f;
        script.Play (true);
    }

    private void PlayClassLevelEffect () {
        var script = labelClassLevel.gameObject.GetComponent<TweenScale>();
        script.tweenFactor = 0f;
        script.Play (true);
    }

    //武将升级的特效
    private void PlayHeroLevelUpEffect () {
        var script = labelLevel.gameObject.GetComponent<TweenScale>();

        script.tweenFactor = 0f;
        script.Play (true);

        // The level-up effect goes under mTexture at (0, -200, 0), turned -90 degrees on X, and
        // AutoDestroyObject removes it after 3 seconds.
        var levelEffect = Instantiate (levelUpEffect) as GameObject;

        Common.AddChildToGameObject (mTexture.gameObject, levelEffect);

        levelEffect.transform.localPosition = new Vector3 (0f, -200f, 0f);

        levelEffect.transform.localEulerAngles = new Vector3 (-90f, 0f, 0f);
        var destroyScript = levelEffect.AddComponent<AutoDestroyObject>();

        destroyScript.Initialize (3f, true);
        levelEffect.SetActive (true);
    }

    //武将升阶的特效
    private IEnumerator PlayUpGradeHeroClassEffect (int heroId, int classLevel, AlleFen.QHList<Int2> leftAttr, AlleFen.QHList<Int2> rightAttr) {
        // Shows the upgrade effect under mTexture for one second while topMask is active, then
        // lowers the mask and opens the result window with the attribute lists.
        topMask.SetActive (true);
        GameObject clone = Instantiate (upGradeEffect) as GameObject;
        Common.AddChildToGameObject (mTexture.gameObject, clone);
        clone.transform.localPosition = new Vector3 (-10f, 10f, 0f);

        clone.SetActive (true);

        var script = clone.AddComponent<AutoDestroyObject>();
        script.Initialize (1.0f, true);

        yield return new WaitForSeconds (1.0f);
        topMask.SetActive (false);
        OpenUpGradeWindow (heroId, classLevel, leftAttr, rightAttr);
    }

    //打开升阶的界面
    private void OpenUpGradeWindow (int heroId, int classLevel, AlleFen.QHList<Int2> leftAttr, AlleFen.QHList<Int2> rightAttr) {
        // The result window gets its data only if it opened and its script was found.
        if (UIManager.Instance.OpenUIWindow (UITYPE.HEROUPGRADE, SHOW_EFFECT.NONE)) {
            QHUI_UpGradeComplete script = UIManager.Instance.GetWindowScript<QHUI_UpGradeComplete>(UITYPE.HEROUPGRADE);

            if (script != null) {
                script.SetData (heroId, classLevel, leftAttr, rightAttr);
            }
        }
    }

    /// <summary>
    /// Shows obj after time seconds, sets the depth of a child panel to 500 if one exists, and
    /// hides obj again after time2 more seconds: 2 and 3 hide it five seconds after the call.
    /// </summary>
    private IEnumerator CloseObj (GameObject obj, float time, float time2) {
        yield return new WaitForSeconds (time);
        obj.SetActive (true);
        UIPanel panel = obj.GetComponentInChildren<UIPanel>();

        if (panel) {
            panel.depth = 500;
        }

        yield return new WaitForSeconds (time2);
        obj.SetActive (false);
    }
}
