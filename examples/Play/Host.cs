// The example host: plays the part of the Unity player for the game's scripts. It registers the two
// scenes as the build settings would, joins what the scenes join, runs frames and takes typed clicks.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    public static void Main()
    {
        Run(Console.In);
    }

    /// <summary>
    /// Loads scene 0, then reads commands, one a line, until the input ends:
    /// "wait SECONDS", "click Class.Method [true|false]", "show PATH".
    /// </summary>
    public static void Run(TextReader input)
    {
        Engine.RegisterScene(0, LoadingScene);
        Engine.RegisterScene(1, MainScene);
        Engine.LoadScene(0);
        string line;
        while ((line = input.ReadLine()) != null)
        {
            var words = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#")) continue;
            Console.WriteLine("> " + line.Trim());
            var rest = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                case "wait":
                    Engine.Run(double.Parse(rest, CultureInfo.InvariantCulture));
                    break;
                case "click":
                    Click(rest);
                    break;
                case "show":
                    Show(rest);
                    break;
                default:
                    Console.WriteLine("unknown command: " + words[0]);
                    break;
            }
        }
    }

    static void LoadingScene()
    {
        new GameObject("LoadingBackground").AddComponent<LoadScence>();
    }

    /// <summary>
    /// UIFunctions comes first, so its Start runs before the others'. Each food sits on its own
    /// button, and RugsSound on an object of its own, which the sounds are parented to.
    /// </summary>
    static void MainScene()
    {
        new GameObject("UIFunctions").AddComponent<UIFunctions>();
        Rug(1, GameObject.Find("BackgroundImg/Rugs/Rug1").AddComponent<Rug1>().MagicingDone);
        Rug(2, GameObject.Find("BackgroundImg/Rugs/Rug2").AddComponent<Rug2>().MagicingDone);
        Rug(3, GameObject.Find("BackgroundImg/Rugs/Rug3").AddComponent<Rug3>().MagicingDone);
        Rug(4, GameObject.Find("BackgroundImg/Rugs/Rug4").AddComponent<Rug4>().MagicingDone);
        Rug(5, GameObject.Find("BackgroundImg/Rugs/Rug5").AddComponent<Rug5>().MagicingDone);
        Rug(6, GameObject.Find("BackgroundImg/Rugs/Rug6").AddComponent<Rug6>().MagicingDone);
        Rug(7, GameObject.Find("BackgroundImg/Rugs/Rug7").AddComponent<Rug7>().MagicingDone);
        Rug(8, GameObject.Find("BackgroundImg/Rugs/Rug8").AddComponent<Rug8>().MagicingDone);
        Rug(9, GameObject.Find("BackgroundImg/Rugs/Rug9").AddComponent<Rug9>().MagicingDone);
        GameObject.Find("BackgroundImg/Level/Furnitrue1LevelBuy").AddComponent<Furnitrue1LevelBuy>();
        GameObject.Find("BackgroundImg/Level/Furnitrue4LevelBuy").AddComponent<Furnitrue4LevelBuy>();
        GameObject.Find("BackgroundImg/Level/Furnitrue5LevelBuy").AddComponent<Furnitrue5LevelBuy>();
        GameObject.Find("BackgroundImg/Level/Furnitrue6LevelBuy").AddComponent<Furnitrue6LevelBuy>();
        GameObject.Find("UI/Bag/FoodA/A1").AddComponent<FoodA1>();
        GameObject.Find("UI/Bag/FoodA/A2").AddComponent<FoodA2>();
        GameObject.Find("UI/Bag/FoodA/A3").AddComponent<FoodA3>();
        GameObject.Find("UI/Bag/FoodA/A4").AddComponent<FoodA4>();
        GameObject.Find("UI/Bag/FoodA/A5").AddComponent<FoodA5>();
        GameObject.Find("UI/Bag/FoodA/A6").AddComponent<FoodA6>();
        GameObject.Find("UI/Bag/FoodA/A7").AddComponent<FoodA7>();
        GameObject.Find("UI/Bag/FoodA/A8").AddComponent<FoodA8>();
        GameObject.Find("UI/Bag/FoodA/A9").AddComponent<FoodA9>();
        GameObject.Find("UI/Bag/FoodB/B1").AddComponent<FoodB1>();
        GameObject.Find("UI/Bag/FoodB/B2").AddComponent<FoodB2>();
        GameObject.Find("UI/Bag/FoodB/B3").AddComponent<FoodB3>();
        GameObject.Find("UI/Bag/FoodC/C1").AddComponent<FoodC1>();
        GameObject.Find("UI/Bag/FoodC/C2").AddComponent<FoodC2>();
        new GameObject("RugsSound").AddComponent<RugsSound>();
        new GameObject("UIHome").AddComponent<UIHome>();
        new GameObject("UIFruits").AddComponent<UIFruits>();
        new GameObject("UIPhotos").AddComponent<UIPhotos>();
        new GameObject("UIPhotoShow").AddComponent<UIPhotoShow>();
    }

    /// <summary>The scene joins each rug's bar to that rug's MagicingDone.</summary>
    static void Rug(int n, Action magicingDone)
    {
        var bar = GameObject.Find("BackgroundImg/Rugs/Rug" + n + "/Rug/RugSlider").GetComponent<Slider>();
        bar.onValueChanged.AddListener(value => magicingDone());
    }

    /// <summary>Calls the public handler of the scene's component, as a tap on its button does.</summary>
    static void Click(string call)
    {
        var words = call.Split(' ');
        var name = words[0].Split('.');
        var target = Engine.Behaviours.FirstOrDefault(b => b.GetType().Name == name[0]);
        if (target == null || name.Length != 2)
        {
            Console.WriteLine("nothing in the scene answers " + words[0]);
            return;
        }
        var args = words.Skip(1).Select(w => (object)bool.Parse(w)).ToArray();
        var method = target.GetType().GetMethod(name[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
        if (method == null || method.GetParameters().Length != args.Length)
        {
            Console.WriteLine("no handler " + words[0] + " taking " + args.Length + " value(s)");
            return;
        }
        try
        {
            method.Invoke(method.IsStatic ? null : target, args);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine("exception in " + words[0] + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
    }

    /// <summary>Prints what the object at that path holds: position, Text, Button state, Image sprite, Slider value.</summary>
    static void Show(string path)
    {
        var go = Engine.FindExisting(path);
        if (go == null)
        {
            Console.WriteLine(path + ": not in the scene");
            return;
        }
        var shown = path + ": at " + (Vector2)go.transform.localPosition;
        if (go.TryGetComponent(out Text text)) shown += ", text \"" + text.text + "\"";
        if (go.TryGetComponent(out Button button)) shown += ", interactable " + button.interactable;
        if (go.TryGetComponent(out Image image)) shown += ", sprite " + image.sprite?.name;
        if (go.TryGetComponent(out Slider slider)) shown += string.Format(CultureInfo.InvariantCulture, ", value {0} of {1}", slider.value, slider.maxValue);
        Console.WriteLine(shown);
    }
}
