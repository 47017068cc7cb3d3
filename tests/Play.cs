// Plays the example's scenes on the stand-in engine: device lines in, screen lines out. A lambda
// among the steps runs between two device lines, where a test raises a flag.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Session
{
	// The scripts' statics as they stand before any play, put back before each play.
	static readonly Dictionary<FieldInfo, object> statics = typeof(_main).Assembly.GetTypes()
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));

	public readonly List<string> Lines = new List<string>();

	public static Session Play(string scene, params object[] steps)
	{
		foreach (var (field, value) in statics) field.SetValue(null, value);
		Program.Register();
		var screen = new Session();
		var writer = new StringWriter();
		Engine.Run(new Device(steps), writer, scene);
		screen.Lines.AddRange(writer.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries));
		return screen;
	}

	// Plays with the example's opening off, to see the scene before play starts.
	public static Session PlayWithoutOpening(string scene, params object[] steps)
	{
		Program.opening = false;
		try { return Play(scene, steps); }
		finally { Program.opening = true; }
	}

	// The time of the first line whose text after the time starts with what, from a time on; -1 when
	// there is none.
	public double At(string what, double from = 0) =>
		Lines.Select(l => (t: double.Parse(l.Split(' ')[0]), l)).Where(x => x.t >= from && Shows(x.l, what))
			.Select(x => x.t).DefaultIfEmpty(-1).First();

	public int Count(string what, double from = 0) => Lines.Count(l => double.Parse(l.Split(' ')[0]) >= from && Shows(l, what));

	// True when the object quit and the program ended with that frame.
	public bool Quit(string name) => At(name + " quit") >= 0 && At(name + " quit") == double.Parse(Lines[^1].Split(' ')[0]);

	static bool Shows(string line, string what) => line.Substring(line.IndexOf(' ') + 1).StartsWith(what);

	public static T Find<T>() where T : Component =>
		Engine.Objects.Select(o => o.GetComponent<T>()).First(c => c != null);

	class Device : TextReader
	{
		readonly Queue<object> steps;

		public Device(object[] steps) =>
			this.steps = new Queue<object>(steps.SelectMany(s => s is string text ? text.Split('\n') : new[] { s }));

		public override string ReadLine()
		{
			while (steps.Count > 0 && steps.Peek() is Delegate) ((Delegate)steps.Dequeue()).DynamicInvoke();
			return steps.Count > 0 ? (string)steps.Dequeue() : null;
		}
	}
}
