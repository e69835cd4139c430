/*
 * The start: does the engine player's part. It reads PlayerPrefs from playerprefs.txt, loads the
 * splash scene, then reads a player's commands from standard input, one a line, until the input
 * ends or the game quits, and saves PlayerPrefs again. Commands:
 *   <Method> [argument]  clicks a button: calls that public method of an active script, one frame
 *   key Escape | key B   holds the key down for one frame
 *   wait <seconds>       runs frames of 0.02 s for that long
 *   touch <object>       the active bike touches that active object, one frame
 *   show [object]        prints the active objects, or those under one object, as a tree
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public const float Step = 0.02f;

	public static void Main()
	{
		PlayerPrefs.Open("playerprefs.txt");
		Boot("Splash");
		for (string line; !Engine.quit && (line = Console.ReadLine()) != null;)
		{
			Command(line);
		}
		PlayerPrefs.Save();
	}

	/// <summary>Registers the scenes and loads the named one, as the engine player starts.</summary>
	public static void Boot(string scene)
	{
		Scenes.Register();
		Application.LoadLevel(scene);
		Engine.Frame(Step);
	}

	public static void Command(string line)
	{
		var words = line.Trim().Split(' ', 2);
		string arg = words.Length > 1 ? words[1].Trim() : null;
		try
		{
			switch (words[0])
			{
				case "":
					break;
				case "wait":
					for (int i = (int)Math.Round(float.Parse(arg) / Step); i > 0; i--)
					{
						Engine.Frame(Step);
					}
					break;
				case "key":
					Engine.Press(Enum.Parse<KeyCode>(arg));
					Engine.Frame(Step);
					break;
				case "touch":
					Engine.Touch(GameObject.FindGameObjectWithTag("OurPlayer"), Find(arg).GetComponent<Collider>());
					Engine.Frame(Step);
					break;
				case "show":
					foreach (var g in arg == null ? Engine.Objects.Where(g => g.transform.parent == null).ToList() : new[] { Find(arg) }.ToList())
					{
						Show(g.transform, "");
					}
					break;
				default:
					Click(words[0], arg);
					break;
			}
		}
		catch (Exception e)
		{
			Console.Error.WriteLine((e.InnerException ?? e).Message);
		}
	}

	/// <summary>The active object of that name.</summary>
	public static GameObject Find(string name) =>
		Engine.Objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy) ?? throw new ArgumentException($"No active object '{name}'");

	/// <summary>Calls the public method of an active script as a button's OnClick does, then runs a frame.</summary>
	static void Click(string method, string arg)
	{
		foreach (var script in UnityEngine.Object.FindObjectsOfType<MonoBehaviour>())
		{
			var found = script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if (found != null)
			{
				var parameters = found.GetParameters();
				found.Invoke(script, parameters.Length == 0 ? null : new[] { Convert.ChangeType(arg, parameters[0].ParameterType) });
				Engine.Frame(Step);
				return;
			}
		}
		throw new ArgumentException($"Unknown command, or no active script has a method '{method}'");
	}

	static void Show(Transform t, string indent)
	{
		var g = t.gameObject;
		if (!g.activeSelf)
		{
			return;
		}
		string line = indent + g.name;
		if (g.GetComponent<Text>() is Text text) line += $" text \"{text.text}\"";
		if (g.GetComponent<Slider>() is Slider slider) line += $" slider {slider.value:0.00}";
		if (g.GetComponent<Button>() is Button button) line += button.interactable ? " interactable" : " locked";
		if (g.GetComponent<Image>() is Image image) line += $" sprite {image.sprite?.name}";
		Console.WriteLine(line);
		foreach (Transform child in t)
		{
			Show(child, indent + "  ");
		}
	}
}
