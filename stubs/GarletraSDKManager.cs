// Stand-in for the Garletra ad SDK, an ad service: no real ad and no network. It logs what it
// would show and reports every rewarded video as watched to the end.
using System;
using UnityEngine;

public class GarletraSDKManager : MonoBehaviour
{
    public static GarletraSDKManager instance;
    public string isCanAttack = "2"; // the SDK's switch: "2" lets interstitials show

    void Awake()
    {
        instance = this;
    }

    public void ShowInterstitial()
    {
        Debug.Log("Garletra: interstitial shown");
    }

    public void ShowRewardedVideo(Action<bool> done)
    {
        Debug.Log("Garletra: rewarded video shown");
        done(true);
    }
}
