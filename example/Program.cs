/*
 * Runs the cross-promo ad picks, the music list, the garage script and the tag binding in turn,
 * printing what each gives back.
 */
using System;
using System.Reflection;
using PM.Utils;
using UnityEngine;

// Does the engine's and the game's part: fills the lists, starts the garage, calls the tag binding.
PMCrossPromoPlayableDataCollection.playableAds_inter.Add (new PMCrossPromoPlayableData { chance = 30, playableURL = "inter-a" });
PMCrossPromoPlayableDataCollection.playableAds_inter.Add (new PMCrossPromoPlayableData { chance = 50, playableURL = "inter-b" });
PMCrossPromoPlayableDataCollection.playableAds_video.Add (new PMCrossPromoPlayableData { chance = 100, playableURL = "video-a" });
// Five calls over the same two entries show how the interstitial pick spreads over them.
for (int i = 0; i < 5; i++)
	Console.WriteLine ("interstitial pick: '" + PMCrossPromoPlayableDataCollection.getPlayableAdURL_inter () + "'");
Console.WriteLine ("video pick: '" + PMCrossPromoPlayableDataCollection.getPlayableAdURL_video () + "'");

// The music entries are only printed, never picked.
PMCrossPromoMusicDataCollection.musicData.Add (new PMCrossPromoMusicData { chance = 60, url = "music-a" });
PMCrossPromoMusicDataCollection.musicData.Add (new PMCrossPromoMusicData { chance = 40, url = "music-b" });
foreach (var music in PMCrossPromoMusicDataCollection.musicData)
	Console.WriteLine ("music: " + music.url + " (" + music.chance + ")");

var garage = new GameObject ("Garage");
var script = garage.AddComponent<StaticBatchingGarage> ();
// Start is non-public, and the engine would normally call it, so it is invoked through reflection;
// isStatic then shows whether the root was combined.
typeof (StaticBatchingGarage).GetMethod ("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (script, null);
Console.WriteLine ("garage combined: " + garage.isStatic);

// DEBUG is switched on before the binding calls so that their log lines appear.
PMLogger.DEBUG = true;
PMWKTagsBinding.LoadWebView ("page-url");
PMWKTagsBinding.LoadTag ("tag-url", "interstitial");
PMWKTagsBinding.ShowTag ("interstitial");
Console.WriteLine ("tag ready: " + PMWKTagsBinding.IsTagReady ("interstitial"));
