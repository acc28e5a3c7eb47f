// Plays the Unity engine's part for followhorse: loads the scene named by the first argument, makes one
// target per further argument, plays 8 s of frames and prints the text each time it changes.
using System;
using UnityEngine;

if(args.Length == 0){
	Console.Error.WriteLine("usage: dotnet run --project example -- SCENE [TARGET ...]");
	return 1;
}
Application.loadedLevelName = args[0];
followhorse script = new followhorse { breff = new TextMesh(), targetsArray = Array.ConvertAll(args[1..], name => new GameObject(name)) };
string shown = script.breff.text;
for(int frame = 1; frame <= 480; frame++){
	script.playFrame();
	if(script.breff.text != shown){
		shown = script.breff.text;
		Console.WriteLine($"{frame / 60.0f:0.00} s  {shown}");
	}
}
Console.WriteLine("TargetsRemaining: " + PlayerPrefs.GetInt("TargetsRemaining"));
return 0;
