using System;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the engine's static scene name and PlayerPrefs, run one at a time.
public class followhorseTests {

	// Builds the scene as the example does and plays the given number of frames of 1/60 s.
	private static followhorse play(string level, int frames, params string[] targets){
		Application.loadedLevelName = level;
		followhorse script = new followhorse { breff = new TextMesh(), targetsArray = Array.ConvertAll(targets, name => new GameObject(name)) };
		playFrames(script, frames);
		return script;
	}

	private static void playFrames(followhorse script, int frames){
		for(int frame = 0; frame < frames; frame++){
			script.playFrame();
		}
	}

	[Fact]
	public void levelBriefIsTypedAndTargetsAreStored(){
		followhorse script = play("Level7", 180);
		Assert.Equal("Make two hundred points in one min", script.breff.text);
		Assert.Equal(0, PlayerPrefs.GetInt("TargetsRemaining"));
	}

	[Fact]
	public void typewriterTypesOneLetterAtATimeThenStops(){
		followhorse script = play("Level1", 64);
		Assert.NotEmpty(script.breff.text);
		Assert.True(script.breff.text.Length < 6, script.breff.text);
		Assert.StartsWith(script.breff.text, script.brief);
		playFrames(script, 116);
		Assert.Equal("Make hundred points in two min", script.breff.text);
		// Were the typing still invoked, a longer brief would go on being typed.
		script.brief += new string('!', 500);
		playFrames(script, 60);
		Assert.Equal("Make hundred points in two min", script.breff.text);
	}

	[Fact]
	public void updateCallsOutTheLastTargetAfterTheBrief(){
		followhorse script = play("Level3", 0, "Raven", "Hawk", "Viper");
		bool briefShown = false;
		for(int frame = 0; frame < 420; frame++){
			script.playFrame();
			briefShown |= script.breff.text == "Make three hundred points in two min";
		}
		Assert.True(briefShown);
		Assert.Same(script.targetsArray[2].transform, script.target);
		Assert.Equal("Destory your enemy named  :  Viper", script.breff.text);
		Assert.Equal(3, PlayerPrefs.GetInt("TargetsRemaining"));
	}

	[Fact]
	public void unknownSceneThrowsInStartAndTargetsAreStillCalledOut(){
		followhorse script = play("Menu", 240, "Raven", "Hawk");
		Assert.Null(script.allBrief);
		Assert.Equal("Destory your enemy named  :  Hawk", script.breff.text);
	}
}
