/*
 * A Unity component that passes rewarded-video requests to the plugin from DordevelLocator,
 * controlled by its own isEnabled flag rather than by AdData's.
 */
namespace Dordevel.Advertisement
{

    using UnityEngine;
    using System;

    public class UnityAdvertisments : MonoBehaviour
    {
        public bool testMode;
        private bool isInited = false;
        public string GameId;
        public bool isEnabled = true;

        public void SetEnabledAd(bool enabled)
        {
            this.isEnabled = enabled;
        }

        public void reInit()
        {
        }

        public bool isReady()
        {
            // Readiness comes from the plugin and ignores this component's isEnabled flag.
            return DordevelLocator.getPlugin().IsRewardedVideoLoaded;
        }

        public void PlayVideoAd(string item, Action<string> callback)
        {
            // When disabled, the callback gets the item at once; when enabled, it gets it only
            // after the plugin reports a true result.
            if (this.isEnabled)
            {
                DordevelLocator.getPlugin().ShowRewardedVideoAd(result =>
                {
                    if (result)
                    {
                        callback(item);
                    }
                });
            }
            else
                callback(item);
        }

    }
}
