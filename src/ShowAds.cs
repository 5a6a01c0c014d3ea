using UnityEngine;
using GoogleMobileAds.Api;
using ChartboostSDK;
using UnityEngine.Advertisements;          
using Prime31;

// Singleton pattern, This is the main class to handle AD events
public class ShowAds
{ 
	//*********************************
	//	Initialization
	//
	private static ShowAds instance;
	
	public int ShowAdCounter;
	
	private ShowAds()
	{   
        
	}
	
	/// <summary>
	/// Created on first access, and the private constructor makes this the only way to get one. As
	/// a static plain object, it and the ads it holds outlive scene loads.
	/// </summary>
	public static ShowAds Instance { get {
			
			if (instance == null) { 
				instance = new ShowAds();
			}
			return instance;
		} 
	}
	
	public bool isFirstTime;

	//
	//*********************************

	
	//*********************************
	//	Method to Initialize AD networks.
	//
	
	// These variables hold the actual ids for the ads networks
	public string lcAdmobBanner;
	public string lcAdmobIntstl;
	public string lcLbAlert;
	public string lcLbIntstl;
	
	/// <summary>
	/// Reads the lc* IDs, so they must be set before this call. AdsScript's isFirstTime check runs
	/// it once.
	/// </summary>
	public void InitializeAds(){
		InitializeChartboost();
		InitializeAdmobBanner();
		InitializeAdmobInterstitial();
	}
	
	
	//*********************************
	//	Code for Unity Ad Network Implementation
	//
	
	public void ShowUnityAd(){
		// When no ad is ready the call does nothing and there is no retry.
		if(Advertisement.IsReady()){
			Advertisement.Show();
		}
	}
	//
	//*********************************
	
	
	//*********************************
	//	Chartboost AD Network Require setup in the ChartboostSDk->Prefabs
	//	Please make sure both Chartboost.cs and ChartboostAndroid.cs are placed under the "Plugins" folder, otherwise these SDk will not be called/created.
	//
	
	public void InitializeChartboost(){
		// Caches at CBLocation.Default. ShowChartboost must use the same location to show the
		// cached ad.
		Chartboost.cacheInterstitial(CBLocation.Default);
	}
	
	public void ShowChartboost()
	{
		Chartboost.showInterstitial(CBLocation.Default);
	}

	//
	//*********************************
	
	
	//*********************************
	//	Admob Ad Network Initialization
	//
	private BannerView banner; 
	public InterstitialAd interstitial;
	
	public void InitializeAdmobBanner()
	{
		// Create a smart banner at the bottom of the screen.
		banner = new BannerView(lcAdmobBanner, AdSize.SmartBanner, AdPosition.Bottom);
		// Create an empty ad request.
		banner.LoadAd(createAdRequest());
		// The banner is shown as soon as it is created.
		banner.Show();
	}
	
	public void InitializeAdmobInterstitial()
	{
		// Initialize an InterstitialAd.
		interstitial = new InterstitialAd(lcAdmobIntstl);
		interstitial.LoadAd(createAdRequest());
		
	}
	
	public void ShowAdmobInterstitial() {
		// Requires InitializeAdmobInterstitial to have run, since interstitial is null before
		// that.
		interstitial.Show();
	}
	
	//*********** Admob common Ad request Building
	private AdRequest createAdRequest()
	{
		
		// No targeting or test devices. Each call builds a new request.
		return new AdRequest.Builder()
				.Build();
	}
	
	public void VisibleAdmobBanner() {
		// banner is null until InitializeAdmobBanner has run, here and in HideAdmobBanner.
		banner.Show();
	} 
	
	public void HideAdmobBanner() {
		banner.Hide();
	}
	//
	//*********************************
	
	
	//*********************************
	//	Leadbolt AD Network for Display AD
	//	Java Implementation is required. Please check out Online Documentation
	//
	
	public void ShowLeadboltAlert()
	{
		// Both Leadbolt calls use TYPE_DISPLAY and differ only in section ID. Each call
		// initialises and loads a new ad.
		AdController.initAdWithSectionId(lcLbAlert, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}

	public void ShowLeadboltInterstitial()
	{
		AdController.initAdWithSectionId(lcLbIntstl, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}
	//
	//*********************************
	
}
