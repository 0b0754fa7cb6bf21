/*
 * Plays each job of the game end to end by sending scene commands through Play's Do, Host,
 * ChooseSide and DrawUntil, then checks found objects, TextMeshPro texts, networking state and the
 * console output captured in Log. Each test starts on the scene that Play's constructor loads.
 * Tests that depend on a side or a card seed UnityEngine.Random just before the clicks that roll,
 * so the order of InitState and the clicks matters. Drawn reads a private int array of
 * GameVisualManager by reflection and sums it.
 */
using System.Linq;
using TMPro;
using Unity.Netcode;
using Unity.Netcode.Transports.UTP;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One test a job, played through the start's scene.</summary>
public class JobTests : Play
{
    [Fact]
    public void StartSignsInAnonymously()
    {
        // The sign-in runs during the constructor's Program.Load, so its line is already in Log;
        // the pattern needs 32 lowercase hex characters right after "Signed In".
        Assert.Matches("Signed In[0-9a-f]{32}", Log.ToString());
    }

    [Fact]
    public void HostARoom()
    {
        Host("3");
        // The typed count "3" becomes LockClient, and Create leaves ReadyToStart at 1.
        Assert.Equal(3, Visual.LockClient);
        Assert.Equal(1, GameObject.Find("Host").GetComponent<HostAndClient>().ReadyToStart);
        Assert.True(NetworkManager.Singleton.IsServer);
        // The code text is the fixed prefix followed by exactly six capitals or digits.
        Assert.Matches("^房間代碼: [A-Z0-9]{6}$", Text("Code"));
    }

    [Fact]
    public void JoinTheRoomOfAnotherRun()
    {
        Host("2");
        // The join code and the host transport are read before Program.Load reloads the scene,
        // which lets the rest of the test act as another run that joins.
        string code = GameObject.Find("Host").GetComponent<HostAndClient>().JoinCode;
        var host = NetworkManager.Singleton.GetComponent<UnityTransport>();
        Program.Load();
        Do("click ClientRoomButton", "type JoinCode " + code, "click Join");
        var client = NetworkManager.Singleton.GetComponent<UnityTransport>();
        Assert.True(NetworkManager.Singleton.IsClient);
        Assert.False(NetworkManager.Singleton.IsServer);
        // The client's relay port and host connection data must equal what the host transport
        // held, so the join reached the host's allocation.
        Assert.Equal(host.RelayPort, client.RelayPort);
        Assert.Equal(host.ConnectionData, client.HostConnectionData);
        Assert.Equal("你是第 2 位玩家", Text("Number"));
    }

    [Fact]
    public void StartTheGame()
    {
        Host("1");
        Do("click StartButton");
        // Starting sets Gaming and removes StartPanel, and each side's lock array sums to 1.
        Assert.True(Visual.Gaming);
        Assert.Null(GameObject.Find("StartPanel"));
        Assert.Equal(1, Drawn("LockRandom_Ya"));
        Assert.Equal(1, Drawn("LockRandom_Yo"));
    }

    [Fact]
    public void ChooseASide()
    {
        // The side adds the rolls of both picks: 2 and then 0 make 2, which gives 雅利安人.
        static bool RollsTwoThenZero(int seed)
        {
            UnityEngine.Random.InitState(seed);
            return UnityEngine.Random.Range(0, 3) == 2 && UnityEngine.Random.Range(0, 3) == 0;
        }
        // Searches for the first seed whose first two Range(0, 3) rolls are 2 and then 0.
        int seed = 0;
        while (!RollsTwoThenZero(seed)) seed++;
        Host("1");
        Do("click StartButton");
        // Reseeding right before the picks makes the two cell clicks use the same two rolls the
        // search checked.
        UnityEngine.Random.InitState(seed);
        Do("click Cell0", "click Cell1");
        Assert.Equal(Ya, Text("Side"));

        // Side shows Ya here, so ChooseSide reloads and retries seeds until it shows Yo; the pick
        // then sets the player type and swaps Choose for Game.
        ChooseSide(Yo);
        Assert.Equal(Gamemanager.PlayerType.yo, Manager.GetPlayerType());
        Assert.Null(GameObject.Find("Choose"));
        Assert.NotNull(GameObject.Find("Game"));
    }

    [Theory]
    [InlineData(Ya, 5)]
    [InlineData(Yo, 3)]
    public void ScoresStartBySide(string side, int survival)
    {
        ChooseSide(side);
        // Ya starts at survival 5 and Yo at 3; morality starts at 0 for both.
        Assert.Equal("生存指數 :" + survival, Text("Survive"));
        Assert.Equal("道德指數 :0", Text("Moral"));
    }

    [Fact]
    public void OnlyThePlayerWhoseTurnItIsActs()
    {
        ChooseSide(Ya);
        Assert.Equal("你是第 1 位玩家", Text("Number"));
        Assert.Equal("第 1 位玩家行動", Text("Round"));
        Do("click Deck");
        // The turn is moved to the second player, and one frame lets it take effect; the Yes,
        // Discard and Deck clicks that follow must then change nothing: the scores stay at Ya's
        // start and only one A(Clone) exists.
        Manager.NextPlayer = 1;
        Do("frames 1", "click Yes", "click Discard", "click Deck");
        Assert.Equal("第 2 位玩家行動", Text("Round"));
        Assert.Equal((5, 0), (Score.Survive_Value, Score.Moral_Value));
        Assert.Single(EngineLoop.Objects, o => o.name == "A(Clone)");
    }

    [Theory]
    [InlineData(Ya, "A(Clone)", "G")]
    [InlineData(Yo, "B(Clone)", "J")]
    public void DrawTheCardOfTheSide(string side, string card, string label)
    {
        ChooseSide(side);
        Do("click Deck");
        int number = side == Ya ? Visual.RandomNumber_Ya : Visual.RandomNumber_Yo;
        GameObject shown = GameObject.Find(card);
        // The label is the side letter plus the drawn number plus one in two digits: number 4
        // gives "G05".
        Assert.StartsWith(label + (number + 1).ToString("D2"), shown.GetComponent<TextMeshProUGUI>().text);
        // Card number 0 is black and every other number green.
        Assert.Equal(number == 0 ? Color.black : Color.green, shown.GetComponent<Image>().color);
    }

    [Theory]
    [InlineData(Ya, 0, "Yes", -2, 2)]
    [InlineData(Ya, 31, "No", 0, 1)]
    [InlineData(Yo, 3, "Yes", -1, 1)]
    [InlineData(Yo, 1, "Yes", 1, -2)]
    public void AnswerMovesTheScoresOnce(string side, int card, string answer, int survival, int morality)
    {
        // For yo, PlusScoreRpc and MinusScoreRpc move survival by one more: cards 3 and 1 show it.
        ChooseSide(side);
        DrawUntil(card);
        (int Survive, int Moral) before = (Score.Survive_Value, Score.Moral_Value);
        // The answer is clicked twice, and the scores must move by only one answer's worth.
        Do("click " + answer, "click " + answer);
        Assert.Equal((before.Survive + survival, before.Moral + morality), (Score.Survive_Value, Score.Moral_Value));
    }

    [Fact]
    public void ChanceCardGivesSurvivalWithoutAnAnswer()
    {
        ChooseSide(Yo);
        // Numbers 30 to 34 take no answer: after three frames there are no Yes or No buttons and
        // Yo's survival has gone from 3 to 4.
        DrawUntil(30, 31, 32, 33, 34);
        Do("frames 3");
        Assert.Null(GameObject.Find("Yes"));
        Assert.Null(GameObject.Find("No"));
        Assert.Equal(4, Score.Survive_Value);
    }

    [Fact]
    public void DiscardRemovesTheCardAndPassesTheTurn()
    {
        ChooseSide(Ya);
        Do("click Deck", "click Discard");
        Assert.Null(GameObject.Find("A(Clone)"));
        // With one player the turn comes back to player 0, shown as player 1.
        Assert.Equal(0ul, Manager.NextPlayer);
        Assert.Equal("第 1 位玩家行動", Text("Round"));
    }

    [Fact]
    public void SurvivalZeroShowsTheEndingCard()
    {
        ChooseSide(Ya);
        // Yes to cards 0, 4, 11 and 15 gives survival -2 and morality +2: three of them end the game.
        while (GameObject.Find("TheEnd") == null)
        {
            DrawUntil(0, 4, 11, 15);
            Do("click Yes", "click Discard");
        }
        // Three Yes answers give morality 3 × 2 = 6, and survival reads 0 rather than 5 − 6.
        Assert.Equal((0, 6), (Score.Survive_Value, Score.Moral_Value));
        string label = Text("TheEnd").Substring(0, 3);
        Assert.Contains(label, new[] { "G51", "G52" });
        // G51 must log the happy ending music and G52 the bad one.
        Assert.Contains(label == "G51" ? "plays HappyEndingBGM" : "plays BadEndingBGM", Log.ToString());
        Assert.Equal(Color.yellow, GameObject.Find("TheEnd").GetComponent<Image>().color);
        Assert.Null(GameObject.Find("Game"));
    }

    [Theory]
    [InlineData(false, "Lobby")]
    [InlineData(true, "Scenes")]
    public void EscapeOpensTheSettingsAndGivesThePanelBack(bool match, string panel)
    {
        // Escape hides Lobby before a match and Scenes during one; a second Escape closes Setting
        // and shows the same panel again.
        if (match) ChooseSide(Ya);
        Do("key Escape");
        Assert.NotNull(GameObject.Find("Setting"));
        Assert.Null(GameObject.Find(panel));
        Do("key Escape");
        Assert.Null(GameObject.Find("Setting"));
        Assert.NotNull(GameObject.Find(panel));
    }

    [Fact]
    public void Settings()
    {
        var music = GameObject.Find("Music").GetComponent<AudioSource>();
        Do("click SettingButton", "slide Volume 0.4", "click Mute");
        // Mute sets the volume to 0, and unmuting restores the slider's 0.4.
        Assert.Equal(0, music.volume);
        Do("click Mute");
        Assert.Equal(0.4f, music.volume);
        Do("click Back");
        Assert.Null(GameObject.Find("Setting"));
        Assert.NotNull(GameObject.Find("Lobby"));
    }

    [Fact]
    public void QuitAndRestartFromTheEnd()
    {
        bool quit = false;
        // Quit is observed through Application.quitting.
        Application.quitting += () => quit = true;
        ChooseSide(Ya);
        // The NetworkManager is held before Restart so IsServer is checked on the same object
        // afterwards.
        NetworkManager network = NetworkManager.Singleton;
        // Setting survival to 0 ends the match; one frame lets the end card appear before Quit is
        // clicked.
        Score.Survive_Value = 0;
        Do("frames 1", "click Quit");
        Assert.True(quit);
        Do("click Restart");
        Assert.False(network.IsServer);
        Assert.NotNull(GameObject.Find("Lobby"));
        Assert.Null(GameObject.Find("TheEnd"));
    }

    /// <summary>
    /// Gets the named private instance field of the current GameVisualManager, casts it to int[]
    /// and returns its sum.
    /// </summary>
    private static int Drawn(string locks) => ((int[])typeof(GameVisualManager).GetField(locks, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Visual)).Sum();
}
