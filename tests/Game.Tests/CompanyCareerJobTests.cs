using UnityEngine;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>The company jobs (section H of the jobs list) from the home screen of a logged-in
/// player, against the server stand-in; the career jobs are in CareerJobTests.</summary>
[Collection("Game")]
public class CompanyCareerJobTests
{
    readonly GameFixture game;
    public CompanyCareerJobTests(GameFixture game) { this.game = game; }

    /// <summary>Frames until the window is open (bounded); the exceptions the frames raised.</summary>
    static T Await<T>() where T : MonoBehaviour
    {
        int before = PlayerLoop.Exceptions.Count;
        GameFixture.Frames(1500, () => Open<T>() != null);
        GameFixture.Frames(30);
        Assert.True(PlayerLoop.Exceptions.Count == before, string.Join("\n", PlayerLoop.Exceptions.Skip(before)));
        T window = Open<T>();
        Assert.True(window != null, typeof(T).Name + " is not open");
        return window;
    }

    /// <summary>The home screen with none of these jobs' windows over it.</summary>
    void Home()
    {
        foreach (MonoBehaviour w in new MonoBehaviour[] { Open<UI_Company>(), Open<UI_CompanyRank>() })
            if (w != null) UIWindowMgr.close(w, true);
        GameFixture.Frames(10);
        game.AtHome();
    }

    /// <summary>What the tip on screen (the ErrorTips notice) was given: a text, or a key it translates.</summary>
    static string Tip() => UIWindowMgr._inst.Tips.ErrorTips.content.text;

    [Fact]
    public void CompanyOffersTheJoinViewToAPlayerWithoutOneAndListsCompanies()
    {
        Home();
        GameFixture.Run("click UI_Dormitory/BottomGongsi/Btn");
        UI_Company company = Await<UI_Company>();
        Assert.True(company.Join.gameObject.activeSelf);
        Assert.False(company.CompanyDetail.activeSelf);

        company.Join.OnclickJoinCompanyBtn();
        GameFixture.Frames(1500, () => company.Join.JoinCompany.activeSelf);
        Assert.True(company.Join.JoinCompany.activeSelf);
    }

    /// <summary>A company needs a name and the diamonds it costs (system property 62, 100) before
    /// the player is asked to confirm; the server's success brings tip 26707.</summary>
    [Fact]
    public void CreatingACompanyNeedsANameAndItsCostInDiamonds()
    {
        Home();
        GameFixture.Run("click UI_Dormitory/BottomGongsi/Btn");
        UI_CompanyJoin join = Await<UI_Company>().Join;
        GameObject confirm = UIWindowMgr._inst.MUIDialogManage.MessageBox.messageBoxTwoIcon;
        confirm.SetActive(false);
        ref int diamonds = ref Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond;

        join.InputCompanyName.text = "";
        join.CreateCompanyBtn();
        Assert.Equal(Localization.findLocText("26673"), Tip());

        join.InputCompanyName.text = "Acme";
        diamonds = 99;
        join.CreateCompanyBtn();
        Assert.Equal(Localization.findErrorCode("50004"), Tip());
        Assert.False(confirm.activeSelf);

        diamonds = 100;
        join.CreateCompanyBtn();
        Assert.True(confirm.activeSelf);
        GameFixture.Run("click UIWindowMgr/MUIDialogManage/MessageBox/buttonYes");
        Assert.Equal("26707", Tip());
    }

    [Fact]
    public void CompanyRankingOpensOnTheServersAnswer()
    {
        Home();
        GameFixture.Run("click UI_Dormitory/BottomGongsi/Btn");
        Await<UI_Company>().CompanyMain.OnclickCompanyRank();
        Await<UI_CompanyRank>();
    }
}
