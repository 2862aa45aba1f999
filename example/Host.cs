using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>Does Unity's part: registers the scene builders, runs frames and turns typed commands
/// into input.</summary>
public class Host
{
    public const float FRAME = 1f / 30f;
    readonly TextWriter output;
    public bool quit;

    public Host(string dataPath, string promoUrl, TextWriter output)
    {
        this.output = output;
        StandInHost.SetDataPath(dataPath);
        if (promoUrl != null) Publisher.crossPromoUrl = promoUrl.EndsWith("/") ? promoUrl : promoUrl + "/";
        Scenes.register();
    }

    public void start()
    {
        StandInHost.LoadScene("Menu");
        frames(1);
    }

    public void frames(int count)
    {
        for (int i = 0; i < count && !quit; i++)
        {
            StandInHost.Frame(FRAME);
            quit = StandInHost.quitRequested;
        }
    }

    public void wait(float seconds)
    {
        frames(Math.Max(1, (int)Math.Round(seconds / FRAME)));
    }

    /// <summary>Runs one typed command; a wrong one is reported and changes nothing.</summary>
    public void run(string line)
    {
        string[] words = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        try
        {
            switch (words[0])
            {
                case "press": press(words[1]); break;
                case "slide": slide(words[1], float.Parse(words[2], CultureInfo.InvariantCulture)); break;
                case "key": StandInHost.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), words[1], true)); frames(1); break;
                case "tap": drag(words[1], 0, 0); break;
                case "drag": drag(words[1], float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture)); break;
                case "wait": wait(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
                case "scene":
                    if (needsPurchase(words[1])) Debug.LogError(words[1] + " needs the purchase");
                    else { StandInHost.LoadScene(words[1]); frames(1); }
                    break;
                case "show": output.Write(ScreenPrinter.print()); break;
                case "quit": quit = true; break;
                default: output.WriteLine("unknown command: " + words[0]); break;
            }
        }
        catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException || e is InvalidOperationException)
        {
            output.WriteLine("cannot " + line.Trim() + ": " + e.Message);
        }
    }

    /// <summary>Slots 7 to 18 of the selector and the ending that follows them are sold with the game:
    /// while it is not bought, `scene` does not open them.</summary>
    public static bool needsPurchase(string scene)
    {
        return !PlayerSave.current.gameUnlocked && Menu.levelMapping[Menu.episodeIndex].Skip(6).Append(Menu.FARAWAY_4_ENDING).Any(id => scene == "Level" + id);
    }

    /// <summary>Taps the active UI button of that name: its onClick runs, as the event system would.</summary>
    public void press(string name)
    {
        Button button = active<Button>(name);
        if (button == null) throw new InvalidOperationException("no active button " + name);
        button.onClick.Invoke();
        frames(1);
    }

    public void slide(string name, float value)
    {
        Slider slider = active<Slider>(name);
        if (slider == null) throw new InvalidOperationException("no active slider " + name);
        slider.value = value;
        frames(1);
    }

    /// <summary>The pointer goes down on the scene object, moves by dx, dy pixels over a few frames, and
    /// is released.</summary>
    public void drag(string name, float dx, float dy)
    {
        GameObject target = StandInHost.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        if (target == null) throw new InvalidOperationException("no active object " + name);
        StandInHost.PointAt(target);
        Vector2 start = Input.mousePosition;
        StandInHost.SetPointer(start, true);
        PointerEventData data = new PointerEventData { position = start };
        bool moves = dx != 0 || dy != 0;
        if (moves) send<IBeginDragHandler>(target, h => h.OnBeginDrag(data));
        frames(1);
        const int steps = 6;
        for (int i = 1; i <= steps && moves; i++)
        {
            data.delta = new Vector2(dx / steps, dy / steps);
            data.position = start + new Vector2(dx * i / steps, dy * i / steps);
            StandInHost.SetPointer(data.position, true);
            send<IDragHandler>(target, h => h.OnDrag(data));
            frames(1);
        }
        StandInHost.SetPointer(start + new Vector2(dx, dy), false);
        if (moves) send<IEndDragHandler>(target, h => h.OnEndDrag(data));
        frames(2);
    }

    /// <summary>Sends a drag event to the first handler on the object or its parents, as the event
    /// system does.</summary>
    static void send<T>(GameObject target, Action<T> call) where T : class
    {
        for (Transform t = target.transform; t != null; t = t.parent)
        {
            T handler = t.GetComponents<Component>().OfType<T>().FirstOrDefault();
            if (handler != null) { call(handler); return; }
        }
    }

    static T active<T>(string name) where T : Component
    {
        return StandInHost.objects.Where(g => g.name == name && g.activeInHierarchy)
            .Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
    }
}
