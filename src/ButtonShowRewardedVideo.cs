/*
 * Wires a button whose click asks the shared AdsManager for a rewarded video and logs whether it
 * succeeded.
 */
using TalroDor.Ads;
using System;

public class ButtonShowRewardedVideo : ButtonBase {

    private static Action<bool> br;

    private void Start () {
        SetText ("Show Rewarded Video");
    }

    override public void OnClicked () {
        AdsManager.instance.ShowRewardedVideo ((obj) => {
            print ("rewarded video success ? ===> " + obj);
        });
    }
}
