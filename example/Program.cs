// The example start: it does the Unity player's part and no more. It creates the objects a scene
// would hold, sends each argument (Method or Method:value) to the ads object as the Android side
// would, then logs the button's label and clicks it.
using TalroDor.Ads;
using UnityEngine;

var ads = new GameObject("AdsManager");
ads.AddComponent<AdsManager>();
ads.AddComponent<AdBase>();
var button = new GameObject("ButtonShowRewardedVideo").AddComponent<ButtonShowRewardedVideo>();
foreach (var arg in args)
{
    var parts = arg.Split(':', 2);
    ads.SendMessage(parts[0], parts.Length > 1 ? parts[1] : null);
}
Debug.Log(button.text);
button.OnClicked();
