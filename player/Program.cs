using System;
using System.Globalization;

/// <summary>
/// dotnet run --project player [-- LEVEL]: loads LEVEL (default 0), then reads one command a line
/// until the end of input: tap NAME, drag NAME ONTO, wait SECONDS, show NAME, load LEVEL.
/// </summary>
static class Program
{
	static void Main(string[] args)
	{
		Host.Start(args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 0);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] word = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0 || word[0].StartsWith("#"))
				continue;
			Console.WriteLine("> " + line.Trim());
			if (word[0] == "tap" && word.Length == 2)
				Host.Tap(word[1]);
			else if (word[0] == "drag" && word.Length == 3)
				Host.Drag(word[1], word[2]);
			else if (word[0] == "wait" && word.Length == 2)
				Host.Wait(float.Parse(word[1], CultureInfo.InvariantCulture));
			else if (word[0] == "show" && word.Length == 2)
				Console.WriteLine(Host.Show(word[1]));
			else if (word[0] == "load" && word.Length == 2)
				UnityEngine.Application.LoadLevel(int.Parse(word[1], CultureInfo.InvariantCulture));
			else
				Console.WriteLine("commands: tap NAME | drag NAME ONTO | wait SECONDS | show NAME | load LEVEL");
		}
	}
}
