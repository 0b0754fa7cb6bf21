using System;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

// The engine's state is one per process, as in the game: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the start's scene with the start's own commands; each test begins on a newly loaded scene.
/// </summary>
public abstract class Play
{
    protected const string Ya = "雅利安人";
    protected const string Yo = "猶太人";
    protected readonly StringWriter Log = new StringWriter();

    protected Play()
    {
        Console.SetOut(Log);
        Program.Load();
    }

    protected static GameVisualManager Visual => GameObject.Find("GameVisualManager").GetComponent<GameVisualManager>();
    protected static Gamemanager Manager => GameObject.Find("GameManager").GetComponent<Gamemanager>();
    protected static ScoreManager Score => Hidden("Score").GetComponent<ScoreManager>();

    protected static void Do(params string[] commands)
    {
        foreach (string command in commands) Program.Command(command);
    }

    protected static string Text(string name) => GameObject.Find(name).GetComponent<TextMeshProUGUI>().text;

    protected static GameObject Hidden(string name) => EngineLoop.Objects.Single(o => o.name == name);

    protected static void Host(string people) => Do("click HostRoomButton", "type CheckPeople " + people, "click Create");

    /// <summary>Hosts a room for one player, starts and picks two cells until the side is the one asked for.</summary>
    protected static void ChooseSide(string side)
    {
        for (int seed = 0; Text("Side") != side; seed++)
        {
            Assert.True(seed < 30, "no side " + side + " in 30 tries");
            Program.Load();
            UnityEngine.Random.InitState(seed);
            Host("1");
            Do("click StartButton", "click Cell0", "click Cell1");
        }
    }

    /// <summary>
    /// Draws and discards until the card to be shown next is one of those asked for, then draws it. A
    /// side has 35 numbers and the draw after the last would find none, so this gives up before that.
    /// </summary>
    protected static int DrawUntil(params int[] numbers)
    {
        bool ya = Manager.GetPlayerType() == Gamemanager.PlayerType.ya;
        for (int drawn = 0; !numbers.Contains((ya ? Visual.RandomNumbers_Ya : Visual.RandomNumbers_Yo).Value); drawn++)
        {
            Assert.True(drawn < 33, "the cards asked for come last with this seed");
            Do("click Deck", "click Discard");
        }
        Do("click Deck");
        return ya ? Visual.RandomNumber_Ya : Visual.RandomNumber_Yo;
    }
}
