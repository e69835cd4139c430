/*
 * Each test is one run of the game through the host: every static of the engine stand-in, the game
 * and the host back to its first value (PlayerPrefs cleared), the scenes registered and one loaded,
 * then the player's commands. What the game prints is kept; an error that the host reports fails
 * the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Run : IDisposable
{
	StringWriter output = new StringWriter(), errors = new StringWriter();

	protected Run()
	{
		var types = new[] { typeof(GameObject), typeof(MainMenu), typeof(Program) }.SelectMany(t => t.Assembly.GetTypes());
		foreach (var type in types.Where(t => !t.IsGenericTypeDefinition && !t.Name.StartsWith("<")))
		{
			foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly))
			{
				field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
			}
			// Runs the static initializers again; TypeInitializer.Invoke no longer does.
			if (type.TypeInitializer != null)
			{
				unsafe
				{
					((delegate*<void>)type.TypeInitializer.MethodHandle.GetFunctionPointer())();
				}
			}
		}
		Console.SetOut(output);
		Console.SetError(errors);
	}

	public void Dispose() => Assert.Equal("", errors.ToString());

	protected static void Boot(string scene) => Program.Boot(scene);

	/// <summary>The menu scene, started.</summary>
	protected static void Menu()
	{
		Boot("scene2");
		Do("wait 0.02");
	}

	/// <summary>Level n chosen from the menu, loaded and started.</summary>
	protected static void Level(int n)
	{
		Menu();
		Do("LevelSelection " + n, "wait 0.1");
	}

	protected static void Do(params string[] lines)
	{
		foreach (var line in lines)
		{
			Program.Command(line);
		}
	}

	protected static GameObject Find(string name) => Program.Find(name);
	protected static bool Active(string name) => Engine.Objects.Any(g => g.name == name && g.activeInHierarchy);
	protected static T Get<T>(string name) => Find(name).GetComponent<T>();
	protected static string Text(string name) => Get<UnityEngine.UI.Text>(name).text;
	protected static bool Interactable(string name) => Get<UnityEngine.UI.Button>(name).interactable;

	/// <summary>How many printed lines contain this.</summary>
	protected int Printed(string line) => Regex.Matches(output.ToString(), Regex.Escape(line)).Count;
}
