using UnityEngine;


/// <summary>
/// Copies the Inspector ad IDs into the ShowAds singleton. The static methods only forward to it.
/// </summary>
public class AdsScript : MonoBehaviour {


	public string AdmobBanner = string.Empty;
	public string AdmobInterstitial = string.Empty;
	public string LeadboltAlert = string.Empty;
	public string LeadboltInterstitial = string.Empty;

	 
	

	// Use this for initialization
	void Start () 
	{
		// Load the IDs for the networks from the Inspector
		ShowAds.Instance.lcAdmobBanner = AdmobBanner;
		// IDs are assigned before InitializeAds, which reads them. They are copied on every Start,
		// but ads are created once, so IDs set in a later scene never reach the existing banner or
		// interstitial.
		ShowAds.Instance.lcAdmobIntstl = AdmobInterstitial;
		ShowAds.Instance.lcLbAlert = LeadboltAlert;
		ShowAds.Instance.lcLbIntstl = LeadboltInterstitial;
		
		// This is to trigger the Initialization of the Ads only once (in the first time that it is called)
		if(!ShowAds.Instance.isFirstTime)
		{
			ShowAds.Instance.InitializeAds();
			ShowAds.Instance.isFirstTime = true;
		}		
	}
	
	public static void showChartboost()
	{
		ShowAds.Instance.ShowChartboost();
        Debug.Log("Show Chartboost Called!");
	}
	
	public static void ShowAdmobInterstitial()
	{ 
        Debug.Log("Show Admob Interstitial Called!");
		ShowAds.Instance.ShowAdmobInterstitial();
	}
	
	public static void showLeadboltAlert()
	{
        ShowAds.Instance.ShowLeadboltAlert();
        Debug.Log("Show LeadboltAlert Called!");
	}
	
	public static void ShowLeadboltInterstitial()
	{
        Debug.Log("Show LeadboltInterstitial Called!");
        ShowAds.Instance.ShowLeadboltInterstitial();
	}
	
}
