// Stand-ins for the ad SDKs that ShowAds calls: Google Mobile Ads (Admob), Chartboost, Unity Ads
// and Prime31's Leadbolt AdController. Not those SDKs and no network: each keeps the state that a
// caller can see and prints one line for what it shows, so a run tells what the game asked for.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	public enum AdPosition { Bottom }

	public sealed class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public sealed class AdRequest
	{
		public sealed class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public sealed class BannerView
	{
		readonly AdPosition position;
		public bool shown;

		public BannerView(string adUnitId, AdSize size, AdPosition position)
		{
			this.position = position;
		}

		public void LoadAd(AdRequest request)
		{
		}

		public void Show()
		{
			shown = true;
			Console.WriteLine("Admob banner shown at the " + position.ToString().ToLowerInvariant());
		}

		public void Hide()
		{
			shown = false;
			Console.WriteLine("Admob banner hidden");
		}
	}

	/// <summary>Loaded by LoadAd, then shown once.</summary>
	public sealed class InterstitialAd
	{
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public void Show()
		{
			Console.WriteLine(loaded ? "Admob interstitial shown" : "Admob interstitial not loaded: nothing shown");
			loaded = false;
		}
	}
}

namespace ChartboostSDK
{
	public sealed class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation("Default");
		readonly string name;

		CBLocation(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}

	public static class Chartboost
	{
		static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

		public static void cacheInterstitial(CBLocation location)
		{
			cached.Add(location);
		}

		public static void showInterstitial(CBLocation location)
		{
			Console.WriteLine(cached.Contains(location) ? "Chartboost interstitial shown at " + location : "Chartboost: nothing cached at " + location);
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool IsReady()
		{
			return true;
		}

		public static void Show()
		{
			Console.WriteLine("Unity ad shown");
		}
	}
}

namespace Prime31
{
	public static class AdController
	{
		public const int TYPE_DISPLAY = 0;
		static string section;

		public static void initAdWithSectionId(string sectionId, int type)
		{
			section = sectionId;
		}

		public static void loadAd()
		{
			Console.WriteLine("Leadbolt ad loaded for section " + section);
		}
	}
}
