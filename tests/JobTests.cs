/*
 * Runs Program.Main on scripted console lines and arguments, captures what it prints and matches
 * it against a regular expression, with multitouchpianoNoAds set for the run and zeroed
 * afterwards. The fact test then uses the objects an empty run leaves in the static scene list to
 * call the exit handler directly.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
public class JobTests {
	[Theory]
	[InlineData("More Btn\nEscape\nEscape", "Games shown\n(.+off\n){5}.+hidden\n(.+on\n){5}.+hidden\n.+False")]
	[InlineData("Play Btn\nPlay Btn", "Promo hidden\nPlay.+off\n.+hidden\nAd shown\nAd requested\n.+Image off\n.+hidden\n.+Script on\n.+Script off\nNo Play")]
	[InlineData("Play Btn", "hidden\nPlay Btn Image", 1)]
	[InlineData("Setting Btn\nSetting Btn", "show: True\n.+True\n.+show: False\n.+False")]
	[InlineData("More Btn", "games: True")]
	[InlineData("Quit Btn\nMore Btn", "off\n$")]
	[InlineData("Yes\nNo", "Screen hidden\n.+Script on\n.+hidden\n$")]
	[InlineData("", "^Scene 3 ", 0, "3")]
	public void Job(string lines, string pattern, int noAds = 0, params string[] args) {
		PlayerPrefs.SetInt("multitouchpianoNoAds", noAds);
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(lines));
		Program.Main(args);
		// PlayerPrefs is static, so zeroing the value stops it leaking into later tests.
		PlayerPrefs.SetInt("multitouchpianoNoAds", 0);
		Assert.Matches(pattern, output.ToString());
	}
	[Fact]
	public void ExitAnswersOnlyYesOrNo() {
		Job("", "");
		var camera = GameObject.Find("Main Camera");
		camera.GetComponent<HomeScript>().ExitGamePlayFuction();
		Assert.False(camera.GetComponent<PianoTouchScript>().enabled);
	}
}
