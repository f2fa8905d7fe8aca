/*
 * Keeps one ad bridge alive across scenes and routes ad and payment results through it. On Awake
 * it makes sure a GameObject named "Garletra" with a GarletraSDKManager exists, then registers
 * itself as the static instance and resets the shared static values. String-taking handlers store
 * payment flags in PlayerPrefs or overwrite GGInt. GGInt decides whether AllGGTimeChaPin shows an
 * interstitial and whether AllGGTimeShipin plays a rewarded video. Rewarded videos run through
 * GarletraSDKManager with RewardCallBack, which forwards only a true result to the stored
 * Successfulcallback and then clears it.
 */
using UnityEngine;
using UnityEngine.Events;

namespace TalroDor.Ads
{
    public class AdBase : MonoBehaviour
    {
        /// <summary>
        /// Searches the scene for an AdsManager on every read, with no caching.
        /// </summary>
        public ADIDS adIds
        {
            get
            {
                return FindObjectOfType<AdsManager>().adIds;
            }
        }

        void Awake()
        {
            Debug.Log("可以初始化么？" + this.gameObject.name);
            // The name check keeps a second AdBase from creating a second SDK object; it runs
            // before Init so the SDK object exists first.
            if(GameObject.Find("Garletra")==null)
            {
                new GameObject("Garletra").AddComponent<GarletraSDKManager>();
            }
            Init();

        }
        void Init()
        {
            // The static instance points to whichever AdBase awoke last.
            AdBase.instance = this;
            DontDestroyOnLoad(this);
            // "4" is the default until AdsIDPaySuccess overwrites it, so interstitials are enabled
            // from the start.
            GGInt = "4";
            GGRepeat = 0;
            GGTime = 0;
            AdBase.pauseContinueTime = 0;
            AdBase.prePauseTime = 0;
            androidAllgetInt();
            androidLouDan();
        }
        public static string GGInt;
        public static AdBase instance;
        public void androidAllgetInt()
        {

        }
        public void androidLouDan()
        {

        }
        public void androidToast()
        {
            
        }
        public void JifeiIDSuccess(string msg)
        {
            Debug.Log("计费取值" + msg);
        }

        public void CeshiIDSuccess(string msg)
        {
            Debug.Log("测试取值" + msg);
        }

        public void AdsIDPaySuccess(string msg)
        {
            Debug.Log("广告取值" + msg);
            // Replaces the mode read by AllGGTimeChaPin and AllGGTimeShipin for every later call.
            GGInt = msg;
            Debug.Log("广告实际取值" + GGInt);
            

        }

        public void GetCha(string msg)
        {
            // "JF0", "JF1" and "JF2" each set the flag of the same name; any other text, such as
            // "JF7", an empty string or null, sets "JF3".
            if (msg == "JF0")
            {
                PlayerPrefs.SetInt("JF0", 1);
            }
            else if (msg == "JF1")
            {
                PlayerPrefs.SetInt("JF1", 1);
            }
            else if (msg == "JF2")
            {
                PlayerPrefs.SetInt("JF2", 1);
            }
            else
            {
                PlayerPrefs.SetInt("JF3", 1);
            }
            androidToast();
        }
        public void PaySuccess(string msg)
        {
            Debug.Log("支付成功"+msg);
            // Both the direct purchase path and the missed-order path record their flag through
            // GetCha.
            GetCha(msg);
        }
        
        public void CheckPaySuccess(string msg)
        {
            Debug.Log("漏单成功" + msg);
            GetCha(msg);
        }

        public void androidGGinit()
        {
            ShowInterstitialAd();
            
        }
        // 播放视频
        public void androidShipin()
        {
            GarletraSDKManager.instance.ShowRewardedVideo(RewardCallBack);
        }
        //游戏开始时设置
        public void AllGGTimeChaPin()
        {
            Debug.Log("设置所有插屏广告时间");
            if (GGInt == "4")//后台插屏
            {
                Debug.Log("组件AdBase：AllGGTimeChaPin(4444444444)");
                // An interstitial needs both GGInt equal to "4" and the SDK's isCanAttack equal to
                // "2".
                if(GarletraSDKManager.instance.isCanAttack=="2")
                {
                    // Invoke calls the method by its name, so renaming androidGGinit breaks this
                    // without a compile error.
                    Invoke("androidGGinit", 0f);
                }
                
            }
        }
        public void AllGGTimeShipin()//视频广告
        {
            Debug.Log("设置所有视频广告时间");
            // Values "1" to "4" all play the same video, and any other GGInt value shows nothing.
            if (GGInt == "1")
            {
                Debug.Log("组件AdBase：AllGGTimeShipin(111111111111)");
                androidShipin();
            }
            else if (GGInt == "2")
            {
                Debug.Log("组件AdBase：AllGGTimeShipin(222222222222)");
                androidShipin();
            }
            else if (GGInt == "3")
            {
                Debug.Log("组件AdBase：AllGGTimeShipin(333333333)");
                androidShipin();
            }
            else if (GGInt == "4")
            {
                Debug.Log("组件AdBase：AllGGTimeShipin(4444444444)");
                androidShipin();
            }
                
        }

        private static float pauseContinueTime;
        private static float prePauseTime;
        
        
        public static float GGTime;//广告倒计时时间
        public static float GGRepeat;//广告循环次数
   
        public void GGClose(string msg)
        {
            Debug.Log("组件AdBase：GGClose()点击关闭成功");
            
        }
        void InitSdk()
        {
        }
        public void ShowInterstitialAd()
        {
            Debug.Log("组件AdBase：ShowInterstitialAd()");
            GarletraSDKManager.instance.ShowInterstitial();
        }

        public void ShowTips(string message)
        {
        }

        public void OnPurchase(string id, string itemname, string itemdes, string itemprice)
        {
        }

        void InitRewardAds()
        {

        }
        public UnityAction<bool> Successfulcallback;
        public void RewardCallBack(bool result)
        {
            // A false result or a missing callback skips the reward.
            if (result && Successfulcallback != null)
            {
                Successfulcallback(result); //完整看完回调
            }
            // The callback is cleared even after a failed or skipped video, so every new video
            // needs a new callback registration.
            Successfulcallback = null;
        }

        /// <summary>
        /// 看视频激励
        /// </summary>
        /// <param name="iapid">Iapid.</param>
        /// <param name="_successfulcallback">Successful callback.</param>
        public void ShowRewardVideoAd(int iapid, UnityAction<bool> _successfulcallback)
        {
            // This overwrites any pending callback, so a second request before the first one
            // reports replaces the first callback.
            Successfulcallback = _successfulcallback;
            androidShipin();
        }


        public void CheckPay()
        {
        }
        //初始化广告
        public void InitAdsInterstitialAd()
        {
        }

        public void OnExit()//退出游戏
        {
   
        }
        public void MoreGame()//更多游戏
        {
        }

    }



}
