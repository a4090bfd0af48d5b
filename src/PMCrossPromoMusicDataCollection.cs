/*
 * Holds one shared static list of music entries, each with chance and URL.
 */
using System.Collections.Generic;

public class PMCrossPromoMusicDataCollection
{

	public static List<PMCrossPromoMusicData> musicData = new List<PMCrossPromoMusicData> ();
}
