// The start: plays the engine's part for the scene "gamescenes" on the stand-ins in stubs/. It reads
// one command a line from standard input, runs one frame after each and prints what the screen shows.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        bool quit = false;
        Application.quitting += () => quit = true;
        Load();
        Console.Write(Screen());
        string line;
        while (!quit && (line = Console.ReadLine()) != null)
        {
            // As the engine does, an exception is logged and the next frames go on.
            try
            {
                Command(line);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            Console.Write(Screen());
        }
    }

    /// <summary>Registers the scene and loads it, as the engine does at start.</summary>
    public static void Load()
    {
        SceneManager.Register("gamescenes", GameScene.Build);
        SceneManager.LoadScene("gamescenes");
        EngineLoop.RunFrame();
    }

    /// <summary>
    /// click NAME, type NAME TEXT, key KEY, slide NAME VALUE or frames N; then one frame, or N.
    /// </summary>
    public static void Command(string line)
    {
        string[] words = line.Split(' ', 3);
        int frames = 1;
        switch (words[0])
        {
            case "click":
                GameObject clicked = Active(words[1]);
                if (clicked.GetComponent<Button>() is Button button) button.onClick.Invoke();
                else clicked.SendMessage("OnMouseDown");
                break;
            case "type":
                Active(words[1]).GetComponent<Text>().text = words.Length > 2 ? words[2] : "";
                break;
            case "key":
                Input.Press(Enum.Parse<KeyCode>(words[1]));
                break;
            case "slide":
                Active(words[1]).GetComponent<Scrollbar>().value = float.Parse(words[2], CultureInfo.InvariantCulture);
                break;
            case "frames":
                frames = int.Parse(words[1]);
                break;
            default:
                throw new ArgumentException("Unknown command: " + line);
        }
        for (int i = 0; i < frames; i++) EngineLoop.RunFrame();
    }

    /// <summary>
    /// Each active object that shows a text, with its image's colour, what can be clicked and the
    /// music volume.
    /// </summary>
    public static string Screen()
    {
        var screen = new StringBuilder("--\n");
        foreach (GameObject shown in EngineLoop.Objects.Where(o => o.activeInHierarchy))
        {
            string text = shown.GetComponent<Text>()?.text ?? shown.GetComponent<TextMeshProUGUI>()?.text;
            if (string.IsNullOrEmpty(text)) continue;
            screen.Append(shown.name).Append(": ").Append(text.Replace("\n", " / "));
            if (shown.GetComponent<Image>() is Image image) screen.Append(" [").Append(image.color).Append(']');
            screen.Append('\n');
        }
        screen.Append("to click: ").AppendJoin(", ", EngineLoop.Objects.Where(o => o.activeInHierarchy && (o.GetComponent<Button>() != null || o.GetComponent<gridposition>() != null)).Select(o => o.name)).Append('\n');
        return screen.Append("volume: ").Append(GameObject.Find("Music").GetComponent<AudioSource>().volume).Append('\n').ToString();
    }

    private static GameObject Active(string name) => GameObject.Find(name) ?? throw new ArgumentException("No active object " + name);
}
