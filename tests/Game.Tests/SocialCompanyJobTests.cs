/*
 * Drives chat, friends, mail, the marquee and the company screens through Player command lines and
 * direct handler calls, with several roles taking turns on one client. As logs a role in: the
 * first time the static made set sees a role it registers the account and names the role, and
 * later it logs in. Accounts therefore persist across tests in the same run, which is why each
 * test uses role names of its own. Run fails on any output line that is not a tip. Dispose returns
 * to login after each test. Assertions read tips, label texts and the child components that Texts
 * collects.
 */
using UnityEngine;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>Chat, friends, mail, the marquee and the company (jobs 47–54) against the server
/// stand-in, through the screens' own buttons. Two players take turns on the one client: each
/// role has an account of its own, and the server keeps their state between logins.</summary>
[Collection("Game")]
public class SocialCompanyJobTests : IDisposable
{
    readonly GameFixture fixture;
    public SocialCompanyJobTests(GameFixture fixture) { this.fixture = fixture; }

    /// <summary>
    /// Yes clicks the confirm button of the two-button message box, sent after actions that ask for
    /// confirmation.
    /// </summary>
    const string Login = "UIWindows/UI_Login/", Co = "UIWindows/UI_Company/", Yes = "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes";
    /// <summary>
    /// Static because xUnit makes a new instance for each test; it records roles whose accounts
    /// exist, so As registers each one only once.
    /// </summary>
    static readonly HashSet<string> made = new HashSet<string>();

    /// <summary>Player command lines; none may miss its control (the Player writes the tips that show).</summary>
    static void Run(params string[] lines) =>
        Assert.Empty(GameFixture.Run(lines).Split('\n', StringSplitOptions.RemoveEmptyEntries).Where(l => !l.StartsWith("tip: ")));

    /// <summary>Logged in as the role, at the home screen: its account is made on first use.</summary>
    internal static void As(string role)
    {
        ToLogin();
        // The account name comes from the role: "Cora" gives "sccora".
        string account = "sc" + role.ToLowerInvariant();
        // HashSet.Add returns false for a role already seen, which picks the login branch; the
        // register branch also names the role on the create-role window.
        if (made.Add(role))
            Run("click " + Login + "RegisterInfoBtn", "type " + Login + "RegisterAccount " + account, "type " + Login + "RegisterPassWord secret1",
                "type " + Login + "ConfirmPassWord secret1", "click " + Login + "RegisterBtn", "type UIWindows/UI_CreatRole/InputName " + role, "call UIWindows/UI_CreatRole OnClickGiveNameBtn");
        else
            Run("click " + Login + "LoginInfoBtn", "type " + Login + "LoginAccount " + account, "type " + Login + "LoginPassWord secret1", "click " + Login + "StartGameBtn");
        // Both branches must end on the home screen; the message names the role that failed to get
        // there.
        Assert.True(Globals.Instance.UISTown.MUIDormitory.gameObject.activeInHierarchy, role + " is not at home");
    }

    /// <summary>Logged out after each test: the next test's home is none of these roles'.</summary>
    public void Dispose() => ToLogin();

    /// <summary>
    /// Diamond balance of the role logged in now, read from the client's player data.
    /// </summary>
    static int Diamonds => Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond;

    /// <summary>
    /// Collects the text of each T under a component, in the order GetComponentsInChildren returns
    /// them; by default it skips inactive children.
    /// </summary>
    static List<string> Texts<T>(Component under, Func<T, UIText> text) where T : Component =>
        under.GetComponentsInChildren<T>().Select(x => text(x).text).ToList();

    static UI_Company OpenCompany()
    {
        // Clicks the home button only when the window is closed, so callers may already have it
        // open.
        if (Open<UI_Company>() == null)
            Run("click UI_Dormitory/BottomGongsi/Btn");
        return Open<UI_Company>();
    }

    static UI_Company CreateCompany(string name)
    {
        OpenCompany();
        // The confirm click follows the create call; the window is read after all lines have run.
        Run("call " + Co + "Join OnclickCreateCompanyBtn", "type " + Co + "Join/InputCompanyName " + name, "call " + Co + "Join CreateCompanyBtn", Yes);
        return Open<UI_Company>();
    }

    /// <summary>The role applies to the company found by its name.</summary>
    static UI_CompanyJoin Apply(string company)
    {
        OpenCompany();
        // Switches to the search tab, searches by name and clicks join on the first result row.
        Run("call " + Co + "Join OnTggleCompanySearch True", "type " + Co + "Join/SearchCompanyName " + company, "call " + Co + "Join OnclickSearch",
            "call " + Co + "Join/SerachCompanyListGrid/companyJoinItemPrefab(Clone) OnClickJoin");
        return Open<UI_Company>().Join;
    }

    [Fact]
    public void CompanyIsCreatedForItsDiamondsThenFoundAndAppliedToByAnotherPlayer()
    {
        As("Cora");
        UI_Company company = OpenCompany();
        Assert.True(company.Join.gameObject.activeSelf);
        Assert.False(company.CompanyDetail.activeSelf);
        // Creating without a name gets the localized refusal tip.
        Run("call " + Co + "Join OnclickCreateCompanyBtn", "call " + Co + "Join CreateCompanyBtn");
        Assert.Equal(Localization.findLocText("26673"), Tip());

        company = CreateCompany("Corvid");
        Assert.Equal("26707", Tip());
        Assert.True(company.CompanyDetail.activeSelf);
        Assert.Equal("Corvid", company.CompanyMain.CompanyName.text);
        Assert.Equal("Cora", company.CompanyMain.CompanyPresident.text);
        Assert.Equal(50, Diamonds);

        // Now only 50 diamonds of the 100 another company costs: refused before it is asked.
        As("Cole");
        OpenCompany();
        Run("call " + Co + "Join OnclickJoinCompanyBtn");
        Assert.Contains("Corvid", Texts<CompanyJoinItem>(Open<UI_Company>().Join.CompanyListGrid, i => i.CompanyName));
        // A lowercase part of the name is enough for the search to find "Corvid".
        UI_CompanyJoin join = Apply("corv");
        Assert.Equal(new[] { "Corvid" }, Texts<CompanyJoinItem>(join.SerachCompanyListGrid, i => i.CompanyName));
        // A second application to the same company is refused: it is listed once.
        Run("call " + Co + "Join/SerachCompanyListGrid/companyJoinItemPrefab(Clone) OnClickJoin", "call " + Co + "Join OnTggleCompanyApply True");
        // The own-applications tab lists Corvid once despite the second join click.
        Assert.Equal(new[] { "Corvid" }, Texts<CompanyJoinItem>(join.MineCompanyApplyListGrid, i => i.CompanyName));
    }

    [Fact]
    public void ChairmanAcceptsTheApplicantAndManagesTheCompany()
    {
        As("Mara");
        // Mara creates the company and Milo applies under his own account; then Mara logs back in
        // and sees the application the server kept.
        CreateCompany("Marlin");
        As("Milo");
        Apply("Marlin");
        As("Mara");
        UI_Company company = OpenCompany();
        // Co followed by a space addresses the company window itself rather than one of its
        // children.
        Run("call " + Co + " OnTggleCompanyApply True");
        Assert.Equal(new[] { "Milo" }, Texts<EmployeeApplyItem>(company.ApplyLstGrop, i => i.PlayerName));
        // Accepting the application, then opening the employee tab.
        Run("call " + Co + "ApplyLstGrop/EmployeeApplyItemPrefab(Clone) OnClickArgee", "call " + Co + " OnClickCompanyEmployee");
        Assert.Empty(company.ApplyLstGrop.GetComponentsInChildren<EmployeeApplyItem>());
        // The list shows the chairman first, then the accepted applicant.
        Assert.Equal(new[] { "Mara", "Milo" }, Texts<EmployeeItem>(company.EmployeeLstGrop, i => i.PlayerName));
        Assert.Equal("2/20", company.ChengYuanNum.text);

        // "#2" selects the second of the same-named employee rows, which the list above shows is
        // Milo's.
        string milo = Co + "EmployeeLstGrop/EmployeeItemPrefab(Clone)#2";
        Run("call " + milo + " OnToggleItem True", "call " + milo + " onClickRenMing", Yes);
        Assert.Equal("26705", Tip());
        Assert.Equal("1/2", company.DongShiNum.text);

        // Notice and name changes are made in one run; only the rename is followed by the confirm
        // click.
        Run("call " + Co + "CompanyMain OnclickOpenModifyNOtice", "type " + Co + "CompanyMain/InputCompanyNotice Meet at noon", "call " + Co + "CompanyMain OnclickModifyCompanyNoticeBtn",
            "call " + Co + "CompanyMain OnclickOpenModifyName", "type " + Co + "CompanyMain/InputCompanyName Marlin Two", "call " + Co + "CompanyMain OnclickModifyCompanyNameBtn", Yes);
        Assert.Equal("Meet at noon", company.CompanyMain.CompanyNotice.text);
        Assert.Equal("Marlin Two", company.CompanyMain.CompanyName.text);
        // The diamond balance reads 0 after the notice change and rename.
        Assert.Equal(0, Diamonds);
        Run("call " + Co + " OnClickAllowJoin");
        // Toggling the join setting hides its mark.
        Assert.False(company.AllowJoinMark.activeSelf);

        // The company has no capital yet: the department upgrade is refused before it is asked.
        Run("call " + Co + " OnClickCompanyDepartment", "call " + Co + "DepartmentGrop/CompanyDepartmentItemPrefab(Clone) OnClickUpgrade");
        Assert.Equal("26723", Tip());
        Run("call " + Co + " OnTggleCompanyInfo True");
        // News lines are matched by content, not by position.
        List<string> news = Texts<ImportantInfoItem>(company.ImportantInfoLstGrop, i => i.Desc);
        Assert.Contains("Milo joined the company.", news);
        Assert.Contains("Mara made Milo vice-chairman.", news);
    }

    [Fact]
    public void MemberSignsInOpensASalaryBoxIsPromotedAndUpgradesADepartment()
    {
        As("Sage");
        UI_Company company = CreateCompany("Sagebrush");
        string sign = Co + "CompanySignScene/Sign";
        // Signing the same slot twice advances the progress only once, to 1/3.
        Run("call " + Co + " OpenSignBtn", "call " + sign + "1 OnClickSign", "call " + sign + "1 OnClickSign");
        Assert.Equal("1/3", company.SignJinDu.text);

        Run("call " + Co + " OnClickopenLivenessScence", "call " + Co + "LiveNessScene/Box1 OnclickOpenBox");
        // The first box shows a salary of 50; opening the second right after is refused with its
        // own tip.
        Assert.Equal("50", company.LiveNessScene.salary.text);
        Run("call " + Co + "LiveNessScene/Box2 OnclickOpenBox");
        Assert.Equal("26702", Tip());
        // Promotion is refused while there is only one sign-in.
        Run("call " + Co + " OnClickOpenStaffUpgrade", "call " + Co + "StaffUpgradeScene OnclickUpgrade");
        Assert.Equal("26699", Tip());

        // After a second sign-in, confirmed through the message box, the promotion succeeds and
        // the progress reads 2/3.
        Run("call " + sign + "2 OnClickSign", Yes, "call " + Co + " OnClickOpenStaffUpgrade", "call " + Co + "StaffUpgradeScene OnclickUpgrade");
        Assert.Equal("26704", Tip());
        Assert.Equal("Clerk", company.CompanyMain.MineJob.text);
        Assert.Equal("2/3", company.SignJinDu.text);

        Run("call " + Co + " OnClickCompanyDepartment", "call " + Co + "DepartmentGrop/CompanyDepartmentItemPrefab(Clone) OnClickUpgrade");
        // The first department row reaches level 2, and the company capital then shows 0 of 1000.
        Assert.Equal("Level 2", company.DepartmentGrop.GetComponentsInChildren<CompanyDepartmentItem>().First().NowDepartmentLv.text);
        Assert.Equal("0/1000", company.CompanyMain.CompanySalary.text);

        Run("call " + Co + " OnClickCompanyShop");
        Assert.NotNull(Open<UI_Shop>());
        Close<UI_Shop>();
        // A company flower order pays the company its capital and the member his contribution, as its card shows.
        int contribution = int.Parse(company.CompanyMain.MineContribution.text);
        Run("call " + Co + " OpenFlowerShop", "call UIWindows/UI_FlowerShop OnClickCompanyBtn");
        UI_FlowerShop shop = Open<UI_FlowerShop>();
        // The expected rewards come from the g_flower_shop table, keyed by the id of the first
        // order row.
        g_flower_shop order = GameMgr.inst.g_flower_shop_k[shop.OrderUIGrid.GetComponentInChildren<OrderFlowerInfo>().OrderId];
        Run("call UIWindows/UI_FlowerShop/OrderUIGrid/OrderItemPrefab(Clone) OnClickCompleteBtn");
        // Both reward labels are joined into one string, so a mismatch shows both values at once.
        Assert.Equal(order.CompanyMoney + " " + order.StaffExp, shop.CompanyMoneyNum.text + " " + shop.StaffExpNum.text);
        Assert.False(shop.RewardMoneyNum.gameObject.activeInHierarchy);   // no personal order's money
        Assert.True(shop.StaffExpNum.gameObject.activeInHierarchy);
        Close<UI_FlowerShop>();
        // A company job's salary (its card: capital, prosperity, contribution, liveness) goes to the company and the member.
        OpenCompany();
        Run("call " + Co + " OpenWorkBtn");
        UI_Work work = Open<UI_Work>();
        // The three job rows are compared by their label text as it stands.
        Assert.Equal(new[] { "91100105", "91100106", "91100107" }, Texts<WorkItem>(work.gridWorkList, i => i.textWorkName));
        Run("call gridWorkList/workItemPrefab(Clone) OnclickWork", "click gridInviteList/workInviteFriendItemPrefab(Clone)/buttonInvite");
        // Speeds up the job and finishes it at once, then waits until the reward panel is shown.
        Click(work.buttonWorkingSpeedUp);
        Click(work.toggleAtOnce);
        Until(() => work.RewardInfo.activeSelf);
        // The four rewards of the job are compared as one space-separated string.
        Assert.Equal("100 10 5 10", string.Join(" ", work.zijinLast.text, work.fanRongTLast.text, work.contributeTLast.text, work.liveNessTLast.text));
        Close<UI_Work>();
        company = OpenCompany();
        // Integer addition runs before the string join: an order paying 30 capital gives 30 + 100
        // = 130, shown as "130/1000".
        Assert.Equal(order.CompanyMoney + 100 + "/1000", company.CompanyMain.CompanySalary.text);
        // Contribution grows by the order's StaffExp plus the job's 5.
        Assert.Equal((contribution + order.StaffExp + 5).ToString(), company.CompanyMain.MineContribution.text);
    }

    [Fact]
    public void RankingListsTheCompaniesAndShowsOne()
    {
        As("Rhea");
        CreateCompany("Rheastone");
        Run("call " + Co + "CompanyMain OnclickCompanyRank");
        UI_CompanyRank rank = Open<UI_CompanyRank>();
        Assert.True(rank.MyRankInfoObj.activeSelf);
        Assert.Equal("Rheastone", rank.MyCompanyName.text);
        List<string> listed = Texts<CompanyRankItem>(rank.UIGridTrans, i => i.CompanyName);
        Assert.Contains("Rheastone", listed);

        // The check button on the first rank row opens that company, so its name equals listed[0].
        Run("call UIWindows/UI_CompanyRank/UIGridTrans/MCompanyRankItem(Clone) OnClickCheckBtn");
        Assert.True(rank.CheckCompanyInfo.activeSelf);
        Assert.Equal(listed[0], rank.CheckCompanyName.text);
        Close<UI_CompanyRank>();
    }

    [Fact]
    public void FriendRequestIsAcceptedListedOnceAndDeleted()
    {
        As("Fern");
        // Fern's account exists first so that Finn can find her by name.
        As("Finn");
        Globals.Instance.UISTown.MUIDormitory.ButtonChat.onClick.Invoke();
        UI_Chat chat = Open<UI_Chat>();
        chat.AddFriends_Btn();
        Run("type UIWindows/UI_Chat/AddFriend/FriendUIInput fern", "call UIWindows/UI_Chat/AddFriend OnBtnClick");
        Assert.Equal(new[] { "Fern" }, Texts<UI_Chat_AddFriendPerfab>(chat.AddFriend.Group, i => i.Name));
        // AddFriendBtn is sent twice; the second send gets the tip, and Fern later sees a single
        // request.
        Run("call UIWindows/UI_Chat/AddFriend/Group/Perfab(Clone) AddFriendBtn", "call UIWindows/UI_Chat/AddFriend/Group/Perfab(Clone) AddFriendBtn");
        Assert.Equal("26726", Tip());

        // One request, though asked twice; accepted, both list the other.
        As("Fern");
        Globals.Instance.UISTown.MUIDormitory.ButtonChat.onClick.Invoke();
        chat = Open<UI_Chat>();
        chat.Friends_Btn();
        Run("call UIWindows/UI_Chat/Friend OnAddFriend_Btn True");
        Assert.Equal(new[] { "Finn" }, Texts<UI_Chat_FriendAddPerfab>(chat.Friend.FriendAddGroup, i => i.Name));
        Run("call UIWindows/UI_Chat/Friend/FriendAddGroup/FriendAddPerfab(Clone) Ok_Btn", "call UIWindows/UI_Chat/Friend OnFindLiFriendList_Btn True");
        // The tip is compared with this literal text.
        Assert.Equal("3022", Tip());
        Assert.Equal(new[] { "Finn" }, Texts<UI_Chat_FriendPerfab>(chat.Friend.FriendListGroup, i => i.Name));
        // The count is shown against a limit of 50.
        Assert.Equal("1/50", chat.Friend.FriendNumber.text);

        As("Finn");
        Globals.Instance.UISTown.MUIDormitory.ButtonChat.onClick.Invoke();
        chat = Open<UI_Chat>();
        chat.Friends_Btn();
        // The list is filled after the tab opens, so the test waits for the first row.
        Until(() => chat.Friend.FriendListGroup.GetComponentsInChildren<UI_Chat_FriendPerfab>().Length > 0);
        Assert.Equal(new[] { "Fern" }, Texts<UI_Chat_FriendPerfab>(chat.Friend.FriendListGroup, i => i.Name));
        Run("call UIWindows/UI_Chat/Friend/FriendListGroup/FriendPerfab(Clone) DeleFriend_Btn", "call UIWindows/UI_Chat/Friend OnFindLiFriendList_Btn True");
        Assert.Empty(chat.Friend.FriendListGroup.GetComponentsInChildren<UI_Chat_FriendPerfab>());
        Assert.Equal("0/50", chat.Friend.FriendNumber.text);
        Close<UI_Chat>();
    }

    [Fact]
    public void MailListsTwoMailsAndItsAttachmentsAreTaken()
    {
        As("Mel");
        Globals.Instance.UISTown.MUIDormitory.ButtonMail.onClick.Invoke();
        UI_Mail_MailList list = Open<UI_Mail>().ListPanel;
        // Waits for both mails to arrive before reading their names.
        Until(() => list.mailDic.Count == 2);
        Assert.Equal(new[] { "Notice", "Welcome" }, list.mailDic.Values.Select(m => m.Name.text));
        // Fewer than five mails on the page: there is no next page to ask for.
        list.OnClickNextPage();
        // Gives any request 30 frames to come back before checking that the count stayed at 2.
        Frames(30);
        Assert.Equal(2, list.mailDic.Count);

        UI_Mail_MailPerfab welcome = list.mailDic.Values.Single(m => m.Name.text == "Welcome");
        // Later checks look the row up again in mailDic by this id, reading whichever row holds it
        // then.
        long id = welcome.GetMail().email_Id;
        Assert.True(welcome.Enclosure.activeSelf);
        int money = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money;
        welcome.OnBtnClick();
        welcome.InfoPanel.OnReceiveBtnClick();
        Until(() => !list.mailDic[id].Enclosure.activeSelf);
        Assert.False(list.mailDic[id].Enclosure.activeSelf);
        // Taking the attachment adds exactly 1000 money.
        Assert.Equal(money + 1000, Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money);

        // "Delete all" takes the read mail with nothing left to take, not the unread note.
        list.DeleteAllMail();
        // Deleting all leaves one mail; the list updates after the request, hence the wait.
        Until(() => list.mailDic.Count == 1);
        Assert.Equal(new[] { "Notice" }, list.mailDic.Values.Select(m => m.Name.text));
        Close<UI_Mail>();
    }

    static UI_Chat OpenChat()
    {
        Run("click UI_Dormitory/ButtonChat");
        return Open<UI_Chat>();
    }

    /// <summary>The private talk with the friend listed first, from the friends tab.</summary>
    static UI_Chat_Talk_MineTalk TalkToFriend(UI_Chat chat)
    {
        chat.Friends_Btn();
        Until(() => chat.Friend.FriendListGroup.GetComponentsInChildren<UI_Chat_FriendPerfab>().Length > 0);
        Run("call UIWindows/UI_Chat/Friend/FriendListGroup/FriendPerfab(Clone) MineTalk_Btn");
        return chat.Minepanel;
    }

    /// <summary>The Player's path of the object, from the window layer.</summary>
    static string PathOf(Component c)
    {
        string path = c.name;
        // Prefixes each parent's name up to, but not including, UIWindows: a talk panel under
        // UIWindows/UI_Chat/Talk gives "UIWindows/UI_Chat/Talk/MineTalkPanel".
        for (Transform t = c.transform.parent; t != null && t.name != "UIWindows"; t = t.parent) path = t.name + "/" + path;
        return "UIWindows/" + path;
    }

    /// <summary>
    /// The text of each chat-line prefab under the group, in hierarchy order.
    /// </summary>
    static List<string> Lines(Transform group) => Texts<UI_ChatPerfab>(group, p => p.TalkText);

    [Fact]
    public void PrivateLinesReachTheFriendBothWaysAndCompanyLinesTheCompany()
    {
        As("Pia");
        As("Pax");
        OpenChat().AddFriends_Btn();
        // Pax searches for Pia and sends a request, which Pia accepts after logging back in.
        Run("type UIWindows/UI_Chat/AddFriend/FriendUIInput pia", "call UIWindows/UI_Chat/AddFriend OnBtnClick", "call UIWindows/UI_Chat/AddFriend/Group/Perfab(Clone) AddFriendBtn");
        As("Pia");
        UI_Chat chat = OpenChat();
        chat.Friends_Btn();
        Run("call UIWindows/UI_Chat/Friend OnAddFriend_Btn True", "call UIWindows/UI_Chat/Friend/FriendAddGroup/FriendAddPerfab(Clone) Ok_Btn");
        UI_Chat_Talk_MineTalk talk = TalkToFriend(chat);
        Assert.True(talk.gameObject.activeInHierarchy);
        // An empty line is not sent.
        string mine = PathOf(talk);
        // The first OnEnterBtn runs with an empty input, so only "hi pax" appears.
        Run("call " + mine + " OnEnterBtn", "type " + mine + "/Input hi pax", "call " + mine + " OnEnterBtn");
        Assert.Equal(new[] { "hi pax" }, Lines(talk.Group));

        // Company chat needs a company (the client's check), then reaches its members.
        Run("call UIWindows/UI_Chat/Talk OnCompanyChat True", "type UIWindows/UI_Chat/Talk/companyPanel/Input all hands", "call UIWindows/UI_Chat/Talk/companyPanel OnEnterBtn");
        // Company chat is refused with this tip while Pia has no company.
        Assert.Equal("26729", Tip());
        Close<UI_Chat>();
        CreateCompany("Piazza");
        Close<UI_Company>();
        chat = OpenChat();
        // Waits 160 frames after switching to the company tab before typing.
        Run("call UIWindows/UI_Chat/Talk OnCompanyChat True", "wait 160", "type UIWindows/UI_Chat/Talk/companyPanel/Input all hands", "call UIWindows/UI_Chat/Talk/companyPanel OnEnterBtn");
        Assert.Contains("all hands", Lines(chat.Talk.companyPanel.Group));

        As("Pio");
        OpenChat().AddFriends_Btn();
        // Pio asks Pax to be his friend while Pax is logged out; Pax accepts later in this test.
        Run("type UIWindows/UI_Chat/AddFriend/FriendUIInput pax", "call UIWindows/UI_Chat/AddFriend OnBtnClick", "call UIWindows/UI_Chat/AddFriend/Group/Perfab(Clone) AddFriendBtn");

        // Pax was away: the line waits for him, and his answer comes back in his window.
        As("Pax");
        chat = OpenChat();
        talk = TalkToFriend(chat);
        // The line sent while Pax was logged out is there when he opens the talk.
        Assert.Equal(new[] { "hi pax" }, Lines(talk.Group));
        // The waiting line came as a live one comes (drawn on the right where its talkId is the
        // chatRoleId): it names Pax as the line's own role, so Pia's line is on the left both ways.
        Assert.Equal(Globals.Instance.MGameDataManager.MPlayerData.PlayerID, Globals.Instance.mChatManager.PrivateChat.Single().chatRoleId);
        // Unity names a clone after its prefab, so the first row's name shows which side it was
        // drawn from.
        Assert.StartsWith(talk.L_Perfab.name, talk.Group.GetChild(0).name);
        Run("type " + PathOf(talk) + "/Input hi pia", "call " + PathOf(talk) + " OnEnterBtn");
        Assert.Equal(new[] { "hi pax", "hi pia" }, Lines(talk.Group));

        // A talk with a second friend: each row of the talk list shows its own player's last line.
        chat.Friends_Btn();
        Run("call UIWindows/UI_Chat/Friend OnAddFriend_Btn True", "call UIWindows/UI_Chat/Friend/FriendAddGroup/FriendAddPerfab(Clone) Ok_Btn");
        chat.Friends_Btn();
        // Waits until both friends are listed before picking one.
        Until(() => chat.Friend.FriendListGroup.GetComponentsInChildren<UI_Chat_FriendPerfab>().Length == 2);
        // Picks Pio's row by name, because the test does not rely on the order of the two friends.
        chat.Friend.FriendListGroup.GetComponentsInChildren<UI_Chat_FriendPerfab>().Single(f => f.Info.Admiral_Name == "Pio").MineTalk_Btn();
        Run("type " + PathOf(talk) + "/Input hi pio", "call " + PathOf(talk) + " OnEnterBtn");
        // The sent line's bubble is that line, not the first talk's last one.
        Assert.Equal("hi pio", Lines(talk.Group).Last());
        Run("call UIWindows/UI_Chat OnMineTalkOpen");
        // Each row of the talk list pairs a friend's name with the last line of that talk; Pia's
        // row shows the reply Pax sent.
        Assert.Equal(new[] { "Pia: hi pia", "Pio: hi pio" }, chat.Talk.MineTalkLestPanel.Group.GetComponentsInChildren<UI_ChatMinePerfab>().Select(r => r.Name.text + ": " + r.TalkText.text));
    }

    [Fact]
    public void MarqueeShowsTheServersSystemMessage()
    {
        As("Maya");
        TrottingHorseLamp lamp = UIWindowMgr._inst.trottingHorseLamp;
        // The server's "say" line: an empty one shows nothing (the client's check), a text scrolls by.
        string before = lamp.content.text;
        // The game server pushes the system message to the client logged in now.
        fixture.Servers.Game.Marquee("");
        // Gives the empty message 60 frames to change the text, then checks that it did not.
        Frames(60, () => lamp.content.text != before);
        Assert.Equal(before, lamp.content.text);
        fixture.Servers.Game.Marquee("Server restarts at noon");
        // Waits for the text to arrive, since the marquee updates over frames.
        Until(() => lamp.content.text == "Server restarts at noon");
        Assert.Equal("Server restarts at noon", lamp.content.text);
    }
}
