// Zastępstwo Google Mobile Ads SDK (GoogleMobileAds.Api) napisane dla tej gry:
// reklama ładuje się od razu, bez sieci; Show zapisuje, którą reklamę pokazano, i ją zamyka.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            loaded = false;
            Engine.log.Add("reklama: " + adUnitId);
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
