using System;
using System.IO;
using TalroDor.Ads;
using UnityEngine;
using Xunit;

// One class: the engine stand-in's state is static, and xunit runs one class's tests in turn.
public class AdsTests
{
    static readonly GameObject ads = new GameObject("AdsManager");
    static readonly ButtonShowRewardedVideo button;

    static AdsTests()
    {
        ads.AddComponent<AdsManager>();
        ads.AddComponent<AdBase>();
        button = new GameObject("Button").AddComponent<ButtonShowRewardedVideo>();
    }

    static string Log(Action action)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    [Fact]
    public void ButtonClickPlaysVideoAndReportsSuccess()
    {
        Assert.Equal("Show Rewarded Video", button.text);
        Assert.Contains("rewarded video success ? ===> True", Log(button.OnClicked));
    }

    [Fact]
    public void UnfinishedVideoDropsTheCallback()
    {
        var calls = 0;
        // Set directly so the count shows whether the callback fires; after a false result, even a
        // later true one leaves calls at 0.
        AdBase.instance.Successfulcallback = result => calls++;
        AdBase.instance.RewardCallBack(false);
        AdBase.instance.RewardCallBack(true);
        Assert.Equal(0, calls);
    }

    [Fact]
    public void PaymentSetsItsItemAndAnyOtherSetsJF3()
    {
        ads.SendMessage("PaySuccess", "JF1");
        Assert.Equal(1, PlayerPrefs.GetInt("JF1"));
        Assert.Equal(0, PlayerPrefs.GetInt("JF3"));
        ads.SendMessage("CheckPaySuccess", "JF9");
        Assert.Equal(1, PlayerPrefs.GetInt("JF3"));
    }

    [Theory]
    [InlineData("4", "2", true)]
    [InlineData("3", "2", false)]
    [InlineData("4", "1", false)]
    public void InterstitialShowsOnlyWithGGInt4AndSdkSwitch2(string ggInt, string isCanAttack, bool shown)
    {
        // The value is sent as a string, as with AdsIDPaySuccess:4 on the example's command line.
        ads.SendMessage("AdsIDPaySuccess", ggInt);
        GarletraSDKManager.instance.isCanAttack = isCanAttack;
        var log = Log(() => ads.SendMessage("AllGGTimeChaPin"));
        GarletraSDKManager.instance.isCanAttack = "2";
        Assert.Equal(shown, log.Contains("interstitial shown"));
    }

    [Theory]
    [InlineData("2", true)]
    [InlineData("5", false)]
    public void VideoPlaysOnlyForKnownGGInt(string ggInt, bool played)
    {
        ads.SendMessage("AdsIDPaySuccess", ggInt);
        Assert.Equal(played, Log(() => ads.SendMessage("AllGGTimeShipin")).Contains("rewarded video shown"));
    }
}
