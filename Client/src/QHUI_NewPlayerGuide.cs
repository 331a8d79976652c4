/*
 * Drives a guide overlay made of a mask widget, a pointing finger moved by tweens, and a speech
 * bubble with a guide figure, all configured from one data row passed to OpenGuide. OpenGuide
 * branches on MaskType: it hides the overlay, covers the whole screen, tracks a scene building
 * each frame without a mask, or places the mask's cut-out at a point from getMaskPos and tweens
 * the finger there. OnStart records the UI root's width and height, and each position turns camera
 * viewport coordinates into UI coordinates with the origin at the screen centre. Update keeps the
 * finger over the building only while isNoMaskGuide is set, and Reset and MaskAllScreen clear that
 * flag.
 */
using UnityEngine;

public class QHUI_NewPlayerGuide : UIBase
{
    public UIWidget mWidGet;
    public TweenPosition mPointTween;
    public UILabel labelGuideDesc;
    public GameObject guideHead;
    public GameObject guideBack;
    /// <summary>
    /// UI-space size, filled in by OnStart. Until then both are 0, so every building or screen-edge
    /// position collapses to the configured offset alone.
    /// </summary>
    public int mScreenWidth = 0;
    public int mScreenHeight = 0;
    /// <summary>
    /// Set only by the NoneMaskBuildingGuide branch of OpenGuide. While true, Update moves the
    /// finger over buildingId every frame.
    /// </summary>
    public bool isNoMaskGuide = false;
    public int buildingId;		//需要显示的建筑ID

    /// <summary>
    /// Cached by OpenGuide. Update skips tracking while it is still null.
    /// </summary>
    private SceneCityMain cityScript;
    private Camera UICamera;

    public QH_Data_NewPlayerGuide mData;

	public GameObject allMask;

	/// <summary>
	/// Last finger direction applied. Starting at -1 means the first valid FingerFoward always
	/// differs, so the first rotation always plays in the newly-shown finger branch.
	/// </summary>
	private int currentFingerFoward = -1;

	public override void OnStart()
	{
        Camera uiCamera = UIManager.Instance.GetUICamera();
        //获取屏幕尺寸
        mScreenWidth = uiCamera.transform.parent.GetComponent<UIRoot>().manualWidth;
        mScreenHeight = uiCamera.transform.parent.GetComponent<UIRoot>().activeHeight;
        base.OnStart();
	}

    void Update()
    {
        if (isNoMaskGuide)
        {
            // If mData now holds another mask type while the flag is still set, tracking stops
            // here until OpenGuide sets the flag again.
            if (mData.MaskType != (int)MaskType.NoneMaskBuildingGuide)
            {
                isNoMaskGuide = false;
                return;
            }
            if (cityScript != null)
            {
                Vector3 pos = cityScript.GetBuildingScript(buildingId).transform.position;
                // Viewport x and y run from 0 to 1 starting at the bottom-left. Scaling by the
                // screen size and subtracting half moves the origin to the centre. Example: width
                // 1280 and viewport x 0.75 give 960 - 640 = 320. The halving is integer division,
                // so an odd width 1281 subtracts 640.
                pos = UIManager.Instance.sceneMainCamera.WorldToViewportPoint(pos);
                float posX = pos.x * mScreenWidth - mScreenWidth / 2;
                float posY = pos.y * mScreenHeight - mScreenHeight / 2;

                if (!TABLE.IsInvalid (mData.MaskOffset))
				{
					posX += mData.MaskOffset.field1;
					posY += mData.MaskOffset.field2;
				}

                mPointTween.transform.localPosition = new Vector3(posX, posY, 0);
            }
        }
    }

	//回复初始化的状态
	public void Reset()
	{
		// Tracking stops with mData cleared, since Update reads mData while isNoMaskGuide is set.
		mData = null;
		isNoMaskGuide = false;
		// Hides only the mask widget and the finger. The bubble and allMask keep their current
		// state.
		mWidGet.gameObject.SetActive (false);
		mPointTween.gameObject.SetActive (false);
	}

    public void MaskAllScreen()
    {
        isNoMaskGuide = false;
        mWidGet.gameObject.SetActive(true);
        // The widget stays active but is sized 0 by 0, and the finger and bubble are hidden.
        mWidGet.SetDimensions(0, 0);
        labelGuideDesc.transform.parent.gameObject.SetActive(false);
        mPointTween.gameObject.SetActive(false);
    }

    public void OpenGuide(QH_Data_NewPlayerGuide data)
    {
        mData = data;

        isNoMaskGuide = false;

        // An empty key hides the bubble. Otherwise the text is looked up through LanguageManager
        // and the bubble moves to GuideDescPos.
        if (data.GuideDesc == string.Empty)
            labelGuideDesc.transform.parent.gameObject.SetActive(false);
        else
        {
            labelGuideDesc.transform.parent.gameObject.SetActive(true);
            labelGuideDesc.text = LanguageManager.GetValue(data.GuideDesc);
            labelGuideDesc.transform.parent.localPosition = data.GuideDescPos.ToVector3();
            // A value of 0 puts the figure and its backing on the left with no rotation. Any other
            // value moves them to the right and turns them 180° about Y, which mirrors them.
            if (data.GuidePeopleFoward == 0)
            {
                guideHead.transform.localPosition = new Vector3(-184, 40f, 0f);
                guideBack.transform.localPosition = new Vector3(-281f, 0f, 0f);

                guideHead.transform.localEulerAngles = Vector3.zero;
                guideBack.transform.localEulerAngles = Vector3.zero;
            }
            else
            {
                guideHead.transform.localPosition = new Vector3(470f, 40f, 0f);
                guideBack.transform.localPosition = new Vector3(569f, 0f, 0f);

                guideHead.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
                guideBack.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
            }
        }
        
        if (data.MaskType == (int)MaskType.NoneMask)
        {
            mWidGet.gameObject.SetActive(false);
            mPointTween.gameObject.SetActive(false);
        }
        else if (data.MaskType == (int)MaskType.AllMask)
        {
            // Returns before the final SetDimensions, so the 0 by 0 size set by MaskAllScreen is
            // kept.
            MaskAllScreen();
            return;
        }
        else if (data.MaskType == (int)MaskType.NoneMaskBuildingGuide)
        {
            isNoMaskGuide = true;
            mWidGet.gameObject.SetActive(false);
            // MaskParam must be an integer string here, or int.Parse throws.
            buildingId = int.Parse(mData.MaskParam);
            // Without a scene object the finger is not shown, but isNoMaskGuide stays true. Update
            // then keeps using whatever cityScript already held, or skips while it is null.
            if (SceneManager.Instance.sceneAIObject != null)
            {
                mPointTween.gameObject.SetActive(true);
                cityScript = SceneManager.Instance.sceneAIObject.GetComponent<SceneCityMain>();
                Vector3 pos = cityScript.GetBuildingScript(buildingId).transform.position;
                pos = UIManager.Instance.sceneMainCamera.WorldToViewportPoint(pos);
                float posX = pos.x * mScreenWidth - mScreenWidth / 2;
                float posY = pos.y * mScreenHeight - mScreenHeight / 2;

                if (!TABLE.IsInvalid (mData.MaskOffset))
				{
					posX += mData.MaskOffset.field1;
					posY += mData.MaskOffset.field2;
				}

                mPointTween.transform.localPosition = new Vector3(posX, posY, 0);
            }
            // Also skips SetDimensions, so the hidden widget keeps its previous size.
            return;
        }
        else
        {
            // Covers ScreenMask, BuildingMask and NormalMask, plus any value not in the enum. For
            // those unlisted values getMaskPos returns (0,0,0).
            mWidGet.gameObject.SetActive(true);
            

            Vector3 pos = getMaskPos(data.MaskType, data.MaskParam);
            mWidGet.transform.localPosition = pos;
            TweenRotation fingerRotation = mPointTween.transform.GetComponent<TweenRotation>();
            // A zero or invalid MaskSize hides the finger. The widget is still sized from MaskSize
            // at the end of the method.
            if(data.MaskSize.ToVector2()==Vector2.zero || TABLE.IsInvalid(data.MaskSize))
            {
                mPointTween.gameObject.SetActive(false);
            }
            else if (mPointTween.gameObject.activeSelf)
            {
                // When the finger is already showing, the rotation replays for any valid
                // FingerFoward, even if it equals currentFingerFoward.
                if (!TABLE.IsInvalid (data.FingerFoward))
				{
					currentFingerFoward = data.FingerFoward;
					fingerRotation.from=fingerRotation.transform.localEulerAngles;
					// FingerFoward counts quarter turns about Z. For example, 2 gives 180°.
					fingerRotation.to=new Vector3 (0,0,data.FingerFoward*90);
					fingerRotation.tweenFactor=0f;
					fingerRotation.Play(true);
				}
				// The finger slides from wherever it currently sits to the new cut-out centre,
				// restarting from factor 0.
				mPointTween.from = mPointTween.transform.localPosition;
				mPointTween.to = pos;
				mPointTween.tweenFactor = 0f;
				mPointTween.Play (true);
            }
            else
            {
                mPointTween.gameObject.SetActive(true);
                // When the finger is newly shown, the rotation replays only if the direction
                // changed. Both tweens start from where the finger was last left.
                if (currentFingerFoward != data.FingerFoward && !TABLE.IsInvalid(data.FingerFoward))
                {
                    currentFingerFoward = data.FingerFoward;
                    fingerRotation.from = fingerRotation.transform.localEulerAngles;
                    fingerRotation.to = new Vector3(0, 0, data.FingerFoward * 90);
                     fingerRotation.tweenFactor=0f;
                    fingerRotation.Play(true);
                }
                mPointTween.from = mPointTween.transform.localPosition;
                mPointTween.to = pos;
                mPointTween.tweenFactor = 0f;
                mPointTween.Play (true);	
            }
        }
        // Both sizes are floored, so 120.7 becomes 120.
        mWidGet.SetDimensions(Mathf.FloorToInt(data.MaskSize.field1), Mathf.FloorToInt(data.MaskSize.field2));
    }

    //通过传入mask类型机和 不同参数来确定最终mask挖空的中心坐标
    private Vector3 getMaskPos(int type, string arg)
    {
        float posX = 0;
        float posY = 0;

        // NormalMask takes "x:y" as UI coordinates directly. For example, "100:-50" gives
        // (100,-50,0).
        if (type == (int)MaskType.NormalMask)
        {

            string[] mAryOffset = arg.Split(':');

            posX = float.Parse(mAryOffset[0]);
            posY = float.Parse(mAryOffset[1]);
        }
        else if (type == (int)MaskType.BuildingMask && SceneManager.Instance.sceneAIObject != null)
        {
            int logicId = int.Parse(arg);
            SceneCityMain sceneCityScene = SceneManager.Instance.sceneAIObject.GetComponent<SceneCityMain>();
            Vector3 pos = sceneCityScene.GetBuildingScript(logicId).transform.position;
            pos = UIManager.Instance.sceneMainCamera.WorldToViewportPoint(pos);
            posX = pos.x * mScreenWidth - mScreenWidth / 2;
            posY = pos.y * mScreenHeight - mScreenHeight / 2;
            if (!TABLE.IsInvalid (mData.MaskOffset))
			{
                posX += mData.MaskOffset.field1;
                posY += mData.MaskOffset.field2;
			}
		}
		else if (type == (int)MaskType.ScreenMask)
		{
			// The format is "side:distance,side:distance". An X side of 0 measures from the left
			// edge and any other value from the right. A Y side of 0 measures from the top edge
			// and any other value from the bottom. Example with 1280 by 720 and "0:100,1:50": x =
			// -640 + 100 = -540, and y = -360 + 50 = -310.
			string[] tmpPos = arg.Split(',');
			string[] tmpX = tmpPos[0].Split(':');
			string[] tmpY = tmpPos[1].Split(':');

			if (int.Parse(tmpX[0]) == 0)
				posX = -mScreenWidth / 2 + float.Parse(tmpX[1]);
			else
				posX = (mScreenWidth / 2 - float.Parse(tmpX[1]));
			
			if (int.Parse(tmpY[0]) == 0)
				posY = mScreenHeight / 2 - float.Parse(tmpY[1]);
			else
				posY = (-mScreenHeight / 2 + float.Parse(tmpY[1]));
		}

		return new Vector3(posX, posY, 0);
    }

	public void SetAllMask(bool b)
	{
		// Toggles allMask on its own. No other method here changes it.
		allMask.SetActive (b);
	}

    /// <summary>
    /// Compared as int against the MaskType field of the data row.
    /// </summary>
    public enum MaskType : int
    {
        NoneMask = 0,
        ScreenMask = 1,
        BuildingMask = 2,
        NormalMask = 3,
        AllMask = 4,
        NoneMaskBuildingGuide = 5,
    }
}
