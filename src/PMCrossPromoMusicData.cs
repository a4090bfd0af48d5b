/// <summary>
/// Pairs a music URL with its chance value for selection.
/// </summary>
public class PMCrossPromoMusicData
{

	public float chance;

	public string url;
}
