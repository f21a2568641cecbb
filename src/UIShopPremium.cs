/*
 * Shows premium shop purchases in the UI, using flags read from UIShopManager's static fields.
 * Each time the panel is enabled, InitBuyButton switches the single package slot between its buy
 * button and its bought marker. InitOpenItemList reveals the beauty buttons of purchased premium
 * items by activating entries in UIManager's part lists, with one flag for each item. The part
 * list index picks the category, and the button index matches the number in the flag name. The
 * method only turns buttons on, so the lists and their buttons must already exist when it runs,
 * and buttons for unpurchased items keep their current active state.
 */
using UnityEngine.UI;
using UnityEngine;

public class UIShopPremium : MonoBehaviour {

	public UIManager _uiManager;

	/// <summary>
	/// Buy buttons and bought markers are paired by index. Only index 0, the package slot, is used
	/// below, so each array needs at least one entry.
	/// </summary>
	public GameObject[] g_BuyBTN;
	public GameObject[] g_BuyCompleteBTN;

	/// <summary>
	/// Runs on every enable, so a flag changed while the panel was hidden shows the next time the
	/// panel opens.
	/// </summary>
	void OnEnable()
    {
        InitBuyButton();
    }

    public void InitBuyButton()
    {
        //==================================================================
        //	패키지 세트 초기화
        //==================================================================
        if(UIShopManager.PREMIUM_PACAKGE_01 == 0)
        {
            g_BuyBTN[0].SetActive(true);
            g_BuyCompleteBTN[0].SetActive(false);
        }
        else
        {
            g_BuyBTN[0].SetActive(false);
            g_BuyCompleteBTN[0].SetActive(true);
        }
    }
	

    /// <summary>
    /// Each flag is checked on its own, so several items in one category can be revealed in one
    /// call. Calling the method again just reactivates the same buttons.
    /// </summary>
    public void InitOpenItemList()
    {
        //	Initialize
        BeautyButtonManager tmpBeautyButtonManager = null;
        //==================================================================
        //	아우터
        //==================================================================
        if (UIShopManager.PREMIUM_OUTER_60 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[13]._beautyButtonManager[60];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_OUTER_61 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[13]._beautyButtonManager[61];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_OUTER_62 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[13]._beautyButtonManager[62];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        //==================================================================
        //	조끼
        //==================================================================
        if (UIShopManager.PREMIUM_VEST_43 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[12]._beautyButtonManager[43];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        //==================================================================
        //	앞머리
        //==================================================================
        if (UIShopManager.PREMIUM_FHAIR_47 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[6]._beautyButtonManager[47];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_FHAIR_48 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[6]._beautyButtonManager[48];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        //==================================================================
        //	뒷머리
        //==================================================================
        if (UIShopManager.PREMIUM_BHAIR_39 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[7]._beautyButtonManager[39];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        //==================================================================
        //	바지
        //==================================================================
        if (UIShopManager.PREMIUM_PANTS_60 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[9]._beautyButtonManager[60];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_PANTS_61 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[9]._beautyButtonManager[61];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        //==================================================================
        //	치마
        //==================================================================
        if (UIShopManager.PREMIUM_SKIRT_55 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[10]._beautyButtonManager[55];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_SKIRT_56 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[10]._beautyButtonManager[56];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        //==================================================================
        //	신발
        //==================================================================
        if (UIShopManager.PREMIUM_SHOES_55 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[15]._beautyButtonManager[55];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_SHOES_56 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[15]._beautyButtonManager[56];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        //==================================================================
        //	양말
        //==================================================================
        if (UIShopManager.PREMIUM_SOCKS_37 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[14]._beautyButtonManager[37];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        //==================================================================
        //	액세서리
        //==================================================================
        if (UIShopManager.PREMIUM_ACC_85 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[16]._beautyButtonManager[85];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_ACC_86 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[16]._beautyButtonManager[86];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_ACC_87 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[16]._beautyButtonManager[87];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_ACC_88 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[16]._beautyButtonManager[88];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_ACC_89 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[16]._beautyButtonManager[89];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        if (UIShopManager.PREMIUM_ACC_90 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[16]._beautyButtonManager[90];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }

        //==================================================================
        //	기타
        //==================================================================
        if (UIShopManager.PREMIUM_ETC_35 == 1)
        {
            tmpBeautyButtonManager = _uiManager._uiPartList[17]._beautyButtonManager[35];
            tmpBeautyButtonManager.gameObject.SetActive(true);
        }
    }
}
