/*
 * Tests the rules and error paths beneath the jobs: a count that is not a number, an unknown join
 * code, clicks that come before the room or the game is ready, a third cell pick, draws that must
 * not repeat, and ending labels by side and morality. To reach a branch without playing up to it,
 * some tests set state directly, activating hidden objects, calling SendMessage or writing score
 * fields.
 */
using System.Collections.Generic;
using System.Linq;
using Unity.Netcode;
using UnityEngine;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests : Play
{
    [Fact]
    public void CountThatIsNotANumberIsLoggedAndHostingGoesAhead()
    {
        Host("four");
        // The parse failure is logged, yet Create still sets ReadyToStart to 1 while LockClient
        // stays 0.
        Assert.Contains("Unable to parse 'four'", Log.ToString());
        Assert.Equal(1, GameObject.Find("Host").GetComponent<HostAndClient>().ReadyToStart);
        Assert.Equal(0, Visual.LockClient);
        Assert.NotNull(GameObject.Find("StartButton"));

        // A second Create shows a new code, but the host that runs does not start again: the turn
        // still comes back to the one player.
        Do("type CheckPeople 1", "click Create", "click StartButton", "click Cell0", "click Cell1", "click Deck", "click Discard");
        Assert.Equal("第 1 位玩家行動", Text("Round"));
    }

    [Fact]
    public void UnknownJoinCodeStartsNothing()
    {
        // An unknown code logs a RelayServiceException and the run does not become a client.
        Do("click ClientRoomButton", "type JoinCode NOROOM", "click Join");
        Assert.Contains("RelayServiceException", Log.ToString());
        Assert.False(NetworkManager.Singleton.IsClient);
    }

    [Fact]
    public void StartWaitsForTheRoomAndItsPlayers()
    {
        // StartPanel is turned on without hosting, so clicking Start must not begin the game;
        // after hosting two players the panel is hidden.
        Hidden("StartPanel").SetActive(true);
        Do("click StartButton");
        Assert.False(Visual.Gaming);
        Program.Load();
        Host("2");
        Assert.False(Hidden("StartPanel").activeSelf);
    }

    [Fact]
    public void SideCellsWaitForTheGame()
    {
        // Before the game, cell clicks log no "click!", leave Side empty and keep Choose.
        Do("click Cell0", "click Cell1");
        Assert.DoesNotContain("click!", Log.ToString());
        Assert.Equal("", Text("Side"));
        Assert.NotNull(GameObject.Find("Choose"));
    }

    [Fact]
    public void ThirdPickChangesNothing()
    {
        ChooseSide(Yo);
        // The third cell gets OnMouseDown directly; the side stays Yo and the z values of Cell0 to
        // Cell3 still sum to 2.
        Hidden("Cell2").SendMessage("OnMouseDown");
        Do("frames 1");
        Assert.Equal(Yo, Text("Side"));
        Assert.Equal(2, Enumerable.Range(0, 4).Sum(x => Hidden("Cell" + x).GetComponent<gridposition>().z));
    }

    [Fact]
    public void DrawnNumberNeverComesAgainForTheSide()
    {
        ChooseSide(Ya);
        var shown = new List<int>();
        // The 35th number is drawn by the 34th click.
        for (int i = 0; i < 34; i++)
        {
            Do("click Deck", "click Discard");
            shown.Add(Visual.RandomNumber_Ya);
        }
        // After 34 draws the 35th number is still pending in RandomNumbers_Ya; the sorted 35 must
        // be 0 to 34, each exactly once.
        shown.Add(Visual.RandomNumbers_Ya.Value);
        Assert.Equal(Enumerable.Range(0, 35), shown.OrderBy(n => n));
    }

    [Theory]
    [InlineData(Ya, 5, "G51", "G52")]
    [InlineData(Ya, 4, "G53", "G54")]
    [InlineData(Yo, 5, "J51", "J51")]
    [InlineData(Yo, 4, "J52", "J52")]
    public void EndingCardFollowsSideAndMorality(string side, int morality, string label, string otherLabel)
    {
        ChooseSide(side);
        // Morality is set before survival reaches 0, so one frame shows the end card for that
        // morality: for Ya, 5 gives G51 or G52 and 4 gives G53 or G54.
        Score.Moral_Value = morality;
        Score.Survive_Value = 0;
        Do("frames 1");
        Assert.Contains(Text("TheEnd").Substring(0, 3), new[] { label, otherLabel });
    }
}
