/*
 * xUnit makes a new instance for each test, so each test gets a fresh Scene from the field
 * initializer. Tests check Describe output or active flags after calling the scripts. Tests that
 * set static flags reset them afterwards so that later tests start with nothing bought.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// One test a job, on the example's scene. The scripts share static state, so these run one at a time.
/// </summary>
public class SceneTests {

    Scene scene = new Scene();

    [Fact]
    public void TabOneShowsItsListOnEnable()
    {
        // Enabling any tab but 1 is expected to show no list.
        scene.Tab(3).gameObject.SetActive(true);
        Assert.StartsWith("list -1 |", scene.Describe());
        scene.Tab(1).gameObject.SetActive(true);
        Assert.StartsWith("list 1 |", scene.Describe());
        scene.Tab(3).gameObject.SetActive(true);
        Assert.StartsWith("list 1 |", scene.Describe());
    }

    [Fact]
    public void TabClickShowsItsListAndPlaysTheClickSound()
    {
        StringWriter console = new StringWriter();
        Console.SetOut(console);
        scene.Tab(1).SetClick();
        scene.Tab(4).SetClick();
        Assert.True(scene._uiManager._uiPartList[4].gameObject.activeSelf);
        Assert.False(scene._uiManager._uiPartList[1].gameObject.activeSelf);
        Assert.Contains("play ButtonBase01", console.ToString());
    }

    [Fact]
    public void BasicStudioTabOpensTheListOfItsAbsoluteNumber()
    {
        // A negative tab number is expected to open the studio list of its absolute value.
        scene.Tab(-2).SetClick_BasicStudio();
        Assert.Contains("| studio 2 |", scene.Describe());
    }

    [Fact]
    public void TopDepthToggles()
    {
        scene._uiButtonManager.SetClothTopDepth();
        Assert.Contains("clothes ClothTop ClothPants ClothSkirt |", scene.Describe());
        scene._uiButtonManager.SetClothTopDepth();
        Assert.Contains("clothes ClothPants ClothSkirt ClothTop |", scene.Describe());
    }

    [Fact]
    public void LensSelectCyclesWithOneImageShown()
    {
        // Reset because the lens number is static and may be left changed by other tests.
        SpriteManager.m_iCurrentLensSelectNum = 0;
        foreach (int iLens in new int[] { 1, 2, 0 })
        {
            scene._uiButtonManager.SetLensSelect();
            Assert.Contains("| lens " + iLens + " |", scene.Describe());
            Assert.Single(scene._uiManager.g_LensSelectButtonImage, image => image.activeSelf);
        }
        // An out-of-range number is expected to wrap to 0.
        SpriteManager.m_iCurrentLensSelectNum = 5;
        scene._uiButtonManager.SetLensSelect();
        Assert.Equal(0, SpriteManager.m_iCurrentLensSelectNum);
    }

    [Fact]
    public void ShopShowsBuyOrBoughtEachTimeItOpens()
    {
        scene._uiShopPremium.gameObject.SetActive(true);
        Assert.Contains("| shop buy |", scene.Describe());
        scene._uiShopPremium.gameObject.SetActive(false);
        UIShopManager.PREMIUM_PACAKGE_01 = 1;
        scene._uiShopPremium.gameObject.SetActive(true);
        // Cleared before Describe, so "bought" shows that the state was fixed when the shop
        // opened.
        UIShopManager.PREMIUM_PACAKGE_01 = 0;
        Assert.Contains("| shop bought |", scene.Describe());
    }

    [Fact]
    public void OwnedPremiumItemsAreRevealedInTheirPartList()
    {
        scene._uiShopPremium.InitOpenItemList();
        Assert.EndsWith("| items ", scene.Describe());
        UIShopManager.PREMIUM_OUTER_60 = 1;
        scene._uiShopPremium.InitOpenItemList();
        UIShopManager.PREMIUM_OUTER_60 = 0;
        // List 13 holds outer items, and button 60 is the one named "13/60".
        Assert.EndsWith("| items 13/60", scene.Describe());
    }
}
