using UnityEngine;

/// <summary>
/// The premium purchase flags: 0 not bought, 1 bought. No store runs here, so nothing sets them and
/// the player has bought nothing.
/// </summary>
public class UIShopManager : MonoBehaviour {

    public static int PREMIUM_PACAKGE_01;

    public static int PREMIUM_OUTER_60;
    public static int PREMIUM_OUTER_61;
    public static int PREMIUM_OUTER_62;
    public static int PREMIUM_VEST_43;
    public static int PREMIUM_FHAIR_47;
    public static int PREMIUM_FHAIR_48;
    public static int PREMIUM_BHAIR_39;
    public static int PREMIUM_PANTS_60;
    public static int PREMIUM_PANTS_61;
    public static int PREMIUM_SKIRT_55;
    public static int PREMIUM_SKIRT_56;
    public static int PREMIUM_SHOES_55;
    public static int PREMIUM_SHOES_56;
    public static int PREMIUM_SOCKS_37;
    public static int PREMIUM_ACC_85;
    public static int PREMIUM_ACC_86;
    public static int PREMIUM_ACC_87;
    public static int PREMIUM_ACC_88;
    public static int PREMIUM_ACC_89;
    public static int PREMIUM_ACC_90;
    public static int PREMIUM_ETC_35;
}
