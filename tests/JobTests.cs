/*
 * Checks the ad picks on empty and zero-chance lists, the garage's Start, and that the tag binding
 * logs only while PMLogger.DEBUG is on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PM.Utils;
using UnityEngine;
using Xunit;

// One class: its tests share the static lists and switches, so xunit runs them one at a time.
public class JobTests
{
	/// <summary>
	/// Takes one list through three states: empty and a lone chance-0 entry both give "", then a
	/// chance-100 entry is picked; the final Clear leaves the shared list empty for other tests.
	/// </summary>
	static void CheckPick (List<PMCrossPromoPlayableData> list, Func<string> pick)
	{
		Assert.Equal ("", pick ());
		list.Add (new PMCrossPromoPlayableData { chance = 0, playableURL = "first" });
		Assert.Equal ("", pick ());
		list.Add (new PMCrossPromoPlayableData { chance = 100, playableURL = "second" });
		Assert.Equal ("second", pick ());
		list.Clear ();
	}

	[Fact]
	public void InterstitialPickUsesItsOwnList ()
	{
		CheckPick (PMCrossPromoPlayableDataCollection.playableAds_inter, PMCrossPromoPlayableDataCollection.getPlayableAdURL_inter);
	}

	[Fact]
	public void VideoPickUsesItsOwnList ()
	{
		CheckPick (PMCrossPromoPlayableDataCollection.playableAds_video, PMCrossPromoPlayableDataCollection.getPlayableAdURL_video);
	}

	[Fact]
	public void GarageCombinesItsRootAtStart ()
	{
		var garage = new GameObject ("Garage");
		var script = garage.AddComponent<StaticBatchingGarage> ();
		typeof (StaticBatchingGarage).GetMethod ("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (script, null);
		Assert.True (garage.isStatic);
	}

	[Fact]
	public void TagBindingLogsOnlyWhenDebugIsOn ()
	{
		var output = new StringWriter ();
		// The old writer is kept so that it can be restored before the assertion.
		var console = Console.Out;
		Console.SetOut (output);
		// With DEBUG off, these two calls must write nothing.
		PMWKTagsBinding.LoadTag ("off", "off");
		PMWKTagsBinding.ShowTag ("off");
		PMLogger.DEBUG = true;
		PMWKTagsBinding.LoadTag ("url", "type");
		PMWKTagsBinding.ShowTag ("shown");
		// DEBUG is reset so that it does not carry into other tests.
		PMLogger.DEBUG = false;
		Console.SetOut (console);
		Assert.Equal ("PMWKTagsBinding LoadInterstitial: url : type\nPMWKTagsBinding ShowTag: shown\n", output.ToString ());
	}
}
