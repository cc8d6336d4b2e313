// Stand-in for the AdMob interstitial plug-in (AdmobVNTIS): it shows no ad, it only says that one was asked for.
public class AdmobVNTIS_Interstitial
{
	static readonly AdmobVNTIS_Interstitial instance = new AdmobVNTIS_Interstitial();

	public event Action OnAdOpened;

	public static AdmobVNTIS_Interstitial _get() => instance;

	public static void _showInterstitialImmediately()
	{
		Console.WriteLine("ad: interstitial");
		instance.OnAdOpened?.Invoke();
	}
}
