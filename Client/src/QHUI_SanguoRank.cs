/*
 * Shows a ranking window with three tabbed panels, each filled by its own panel script. On start
 * it binds the three toggles, fetches the panel scripts from their content objects, and hands all
 * three the same ranking data taken from DataManager. Every tab change re-syncs all three panels
 * from the current toggle values, so which handler fires does not change the result.
 */
using soldaNia.dorlaRia.gameServer.protos;
using UnityEngine;

public class QHUI_SanguoRank : UIBase
{
    public enum UIState
    {
        MSTERRY = 1,
        PVP     = 2,
        OFFICER = 3
    }

    public UILabel labelTitle;
    public UIToggle togleBtnMistery;
    public UIToggle togleBtnContend;
    public UIToggle togleBtnOfficer;
    public GameObject misteryContent;
    public GameObject pvpContent;
    public GameObject officerContent;

    SData_SanguoRank data;
    QHUI_Sanguo_OfficerRank scriptsOfficer;
    QHUI_Sanguo_PvpRank     scriptsPvp;
    QHUI_Sanguo_MisteryRank scriptsMistery;
    QHUI_SanguoRank.UIState state = QHUI_SanguoRank.UIState.MSTERRY;

    public override void OnStart()
    {
        // The handlers are bound by method name through EventDelegate, so renaming OnClickMistery,
        // OnClickPvp or OnClickOfficer breaks the toggles without a compile error.
        togleBtnMistery.onChange.Add(new EventDelegate(this, "OnClickMistery"));
        togleBtnContend.onChange.Add(new EventDelegate(this, "OnClickPvp"));
        togleBtnOfficer.onChange.Add(new EventDelegate(this, "OnClickOfficer"));

        // The scripts must be fetched before SetData runs, because SetData calls SetData on each
        // of them.
        scriptsOfficer = officerContent.GetComponent<QHUI_Sanguo_OfficerRank>();
        scriptsPvp = pvpContent.GetComponent<QHUI_Sanguo_PvpRank>();
        scriptsMistery = misteryContent.GetComponent<QHUI_Sanguo_MisteryRank>();
        SetData();
        misteryContent.SetActive(togleBtnMistery.value);
        pvpContent.SetActive(togleBtnContend.value);
        officerContent.SetActive(togleBtnOfficer.value);
        labelTitle.text = LanguageManager.GetValue("Ranking.Title");

    }
    public void SetData()
    {
        // One shared data object goes to all three panels; the mystery panel may replace a null
        // rank list on this same object with an empty one.
        data = DataManager.Instance.data_SanguoRank;
        OnClickMistery();
        scriptsMistery.SetData(data);
        scriptsOfficer.SetData(data);
        scriptsPvp.SetData(data);
    }
    public void OnClickClose()
    {
        UIManager.Instance.CloseUIWindow(UITYPE.SanguoRank);
    }
    public void OnClickMistery()
    {
        misteryContent.SetActive(togleBtnMistery.value);
        pvpContent.SetActive(togleBtnContend.value);
        officerContent.SetActive(togleBtnOfficer.value);
    }

    public void OnClickPvp()
    {
        misteryContent.SetActive(togleBtnMistery.value);
        pvpContent.SetActive(togleBtnContend.value);
        officerContent.SetActive(togleBtnOfficer.value);
    }
    public void OnClickOfficer()
    {
        misteryContent.SetActive(togleBtnMistery.value);
        pvpContent.SetActive(togleBtnContend.value);
        officerContent.SetActive(togleBtnOfficer.value);
    }
}
