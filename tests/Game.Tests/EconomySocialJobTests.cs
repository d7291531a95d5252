using UnityEngine;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>The economy and social jobs (shop, daily tasks, chat, mail, friends) from the home
/// screen against the server stand-in, through the game's own code.</summary>
[Collection("Game")]
public class EconomySocialJobTests
{
    readonly GameFixture game;
    public EconomySocialJobTests(GameFixture game) { this.game = game; }

    /// <summary>What the game logs while Until runs.</summary>
    static List<string> Texts(Transform under) => under.GetComponentsInChildren<UIText>().Select(t => t.text).ToList();

    [Fact]
    public void WorldChatShowsTheSentLine()
    {
        game.AtHome().ButtonChat.onClick.Invoke();
        UI_Chat_Talk_WorldTalk world = Open<UI_Chat>().Talk.WorldPanel;
        GameFixture.Frames(160);   // a line an earlier chat sent leaves the sender's 5 s wait behind
        world.Input.text = "hello from the world test";
        world.OnEnterBtn();
        string log = Until(() => Texts(world.Group).Contains("hello from the world test"));
        Assert.True(Texts(world.Group).Contains("hello from the world test"), log);
        Assert.Equal("", world.Input.text);
        Assert.Equal("hello from the world test", Globals.Instance.mChatManager.WorldChatDetail.Last().messages[0].message);

        // A second line within the 5 s that a sender has to wait is not sent.
        world.Input.text = "again";
        world.OnEnterBtn();
        GameFixture.Frames(60);
        Assert.DoesNotContain("again", Texts(world.Group));
        Close<UI_Chat>();
    }
}
