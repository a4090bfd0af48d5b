/*
 * Keeps two shared static lists of playable ads, inter and video, and picks a URL from either by
 * the same cumulative chance draw.
 */
using System.Collections.Generic;
using UnityEngine;

public class PMCrossPromoPlayableDataCollection
{
    public static List<PMCrossPromoPlayableData> playableAds_inter = new List<PMCrossPromoPlayableData> ();

	public static List<PMCrossPromoPlayableData> playableAds_video = new List<PMCrossPromoPlayableData> ();

	public static string getPlayableAdURL_inter()
	{
		float TotalChance = 0;
		// Entry chances add up toward this draw from 0 to 100: with chances 30 and 50 and a draw
		// of 65, the total reaches 80 at the second entry, so its URL is returned.
		float RandomChance = Random.Range (0f, 100f);

		for(int i=0; i<playableAds_inter.Count;i++)
		{
			TotalChance += playableAds_inter[i].chance;
			if (TotalChance >= RandomChance)
				return playableAds_inter[i].playableURL;			
		}
		// Reached when the list is empty or all chances sum below the draw.
		return "";
	}

	public static string getPlayableAdURL_video()
	{
		float TotalChance = 0;
		float RandomChance = Random.Range (0f, 100f);

		for(int i=0; i<playableAds_video.Count;i++)
		{
			TotalChance += playableAds_video[i].chance;
			if (TotalChance >= RandomChance)
				return playableAds_video[i].playableURL;			
		}
		return "";
	}

}
