/*
 * Each Awake makes the latest AdsManager the static instance, and ShowRewardedVideo passes 0 and
 * the callback's Invoke to AdBase.instance.ShowRewardVideoAd.
 */
using System;
using UnityEngine;

namespace TalroDor.Ads
{
    public class AdsManager : MonoBehaviour
    {
        public static AdsManager instance;
        public ADIDS adIds;

        void Awake()
        {
            instance = this;
        }

        public void ShowRewardedVideo(Action<bool> success)
        {
            AdBase.instance.ShowRewardVideoAd(0, success.Invoke);
        }
    }
}
