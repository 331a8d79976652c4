/// <summary>
/// 资源 列表
/// </summary>
using UnityEngine;
using soldaNia.dorlaRia.gameServer.protos;
using AlleFen;

public class QHUI_ResourceList : UIBase
{

    //资源列表
    public UILabel labelMoney;
    public UILabel labelVipMoney;
    public UILabel labelExploit;
    public UILabel labelStamina;
    public UILabel labelPvpPoint;
    public UILabel labelTrailMoney;

    public UILabel labelCountryBattle;
    public UILabel labelContribute;
	public UILabel labelPostPoint;

    /// <summary>
    /// Re-laid out by SetData after rows are shown or hidden.
    /// </summary>
    public QH_Grid mGrid;

    /// <summary>
    /// SetData calls Initialize only while this is false, and Initialize sets it, so the table is
    /// filled once through that path.
    /// </summary>
    protected bool isInitialize = false;
    /// <summary>
    /// Maps each resource type to its label. Each label's parent is the row that SetData shows or
    /// hides, and it carries the QHUI_CityMain_NormalResource component that displays the amount.
    /// keyList order sets the loop order in SetData.
    /// </summary>
    protected QHDictionaryEx<RESOURCE_TYPE, UILabel> resourceList = new QHDictionaryEx<RESOURCE_TYPE, UILabel>();
    public override void OnEnable()
    {
        // The subscription follows the enabled state. OnDisable removes the same handler, so a
        // disabled panel receives no resource updates.
        GGameMsgProcess.Instance.AddMsgNotify((int)Sm_MsgType.ResourcePoint, OnReceivePlayerResource);
    }

    public override void OnDisable()
    {
        GGameMsgProcess.Instance.DeleteMsgNotify((int)Sm_MsgType.ResourcePoint, OnReceivePlayerResource);
    }

    void Update()
    {

    }


    //设置数据
    public void SetData(QHList<RESOURCE_TYPE> list)
    {

        if (!isInitialize)
        {
            Initialize();
        }

        // The stamina label is written straight from DataManager on every call, even when list is
        // null.
        labelStamina.text = DataManager.Instance.data_playerResource.GetResourceNum((uint)(RESOURCE_TYPE.STAMINA)).ToString();

        // With a null list, rows keep their previous visibility, and the grid is neither activated
        // nor laid out again.
        if (list == null)
        {
            return;
        }

        mGrid.gameObject.SetActive(true);

        // Rows whose type is in list are shown and all others are hidden. Types in list that are
        // not in the table are ignored. For example, {MONEY, STAMINA} shows 2 of the 9 rows.
        for (int i = 0; i < resourceList.keyList.Count; i++)
        {
            RESOURCE_TYPE type = resourceList.keyList[i];
            if (list.Contains(type))
            {
                resourceList[type].transform.parent.gameObject.SetActive(true);
            }
            else
            {
                resourceList[type].transform.parent.gameObject.SetActive(false);
            }
        }

        // Runs after every row's visibility has been set, so the grid lays out the final set of
        // rows.
        mGrid.SetPosition();

    }


    public void Initialize()
    {
        // All nine rows are registered here. SetData's loop covers only these types.
        resourceList.Add(RESOURCE_TYPE.MONEY, labelMoney);
        resourceList.Add(RESOURCE_TYPE.VIPMONEY, labelVipMoney);
        resourceList.Add(RESOURCE_TYPE.STAMINA, labelStamina);
        resourceList.Add(RESOURCE_TYPE.EXPLOIT, labelExploit);
        resourceList.Add(RESOURCE_TYPE.PVPPOINT, labelPvpPoint);
        resourceList.Add(RESOURCE_TYPE.TRIALPOINT, labelTrailMoney);
        resourceList.Add(RESOURCE_TYPE.COUNTRYBATTLE, labelCountryBattle);
        resourceList.Add(RESOURCE_TYPE.LEAGUECONTRIBUTE, labelContribute);
        resourceList.Add(RESOURCE_TYPE.POSTPOINT, labelPostPoint);


        // Hides the object two levels above the money label.
        labelMoney.transform.parent.parent.gameObject.SetActive(false);

        isInitialize = true;

        // The initial amounts are passed with true as the second argument, while the QUERY handler
        // passes false for most rows. What the flag changes lives in QHUI_CityMain_NormalResource.
        labelMoney.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.MONEY), true);
        labelVipMoney.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.VIPMONEY), true);
        labelStamina.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.STAMINA), true);
        labelExploit.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.EXPLOIT), true);

        labelTrailMoney.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.TRIALPOINT), true);
        labelCountryBattle.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.COUNTRYBATTLE), true);
        labelContribute.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.LEAGUECONTRIBUTE), true);
        labelPvpPoint.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.PVPPOINT), true);
        labelPostPoint.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.POSTPOINT), true);

    }

  

    //接收到服务器返回的玩家资源
    public void OnReceivePlayerResource(GTCPMessage message)
    {
        // Returns without touching any label when the component's gameObject is null.
        if (base.gameObject == null)
        {
            return;
        }

        NSMResourcePoint resourcePoint = message as NSMResourcePoint;
        // Only QUERY refreshes amounts; values are read from DataManager, not from the message
        // itself.
        if (resourcePoint.msg.action == Sm_ResourcePoint.Action.QUERY)
        {
            labelMoney.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.MONEY), false);
            labelVipMoney.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.VIPMONEY), false);
            labelStamina.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.STAMINA), false);
            labelExploit.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.EXPLOIT), false);

            labelTrailMoney.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.TRIALPOINT), false);
            labelCountryBattle.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.COUNTRYBATTLE), false);
            labelContribute.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.LEAGUECONTRIBUTE), false);

            // Unlike its neighbours, this row receives true as the second argument.
            labelPvpPoint.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.PVPPOINT), true);
            labelPostPoint.transform.parent.GetComponent<QHUI_CityMain_NormalResource>().SetData(DataManager.Instance.data_playerResource.GetResourceNum((uint)RESOURCE_TYPE.POSTPOINT), false);
        }
    }





}
