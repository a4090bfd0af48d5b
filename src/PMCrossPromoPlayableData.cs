/// <summary>
/// Pairs a playable ad URL with the chance used when picking it.
/// </summary>
public class PMCrossPromoPlayableData
{
	public float chance;
	public string playableURL;	
}
