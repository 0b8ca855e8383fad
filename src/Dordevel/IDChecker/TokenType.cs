/*
 * Lists the kinds of identifier the checker handles (ad network IDs, analytics, app version and
 * queue settings), each with a fixed integer value.
 */
using UnityEngine;

namespace Dordevel.IDChecker
{
	public enum TokenType
	{
		Amplitude = 0,
		AdMob_Banner = 1,
		AdMob_Interstitial = 2,
		AdMob_Rewarded = 3,
		/// <summary>
		/// Values are explicit and not in declaration order, so moving members keeps their numbers.
		/// Every value from 0 through 29 is taken, so a new member needs 30 or higher.
		/// </summary>
		AdMob_Native = 29,

        Unity = 4,
        Dordevel_Token = 5,

        Adcolony_app_id = 6,
        Adcolony_interstitial = 7,
        Adcolony_rewarded = 8,

        Vungle_app_id = 9,
        Vungle_interstitial = 10,
        Vungle_rewarded = 11,

        Facebook_banner = 12,
        Facebook_interstitial = 13,

        Chartboost_app_id = 14,
        Chartboost_app_secret = 15,

        App_version = 16,

        Queue_interstitial = 17,
        Queue_banner = 18,
        Queue_rewarded = 19,
        Queue_native = 28,

        Queue_rewarded_for_fill = 25,
        Queue_interstitial_for_fill = 26,
        Queue_banner_for_fill = 27,

        Tapjoy_app_id = 20,
        Tapjoy_rewarded_id = 21,

        Ironsource_appkey = 22,

        Appnext_interstitial_id = 23,
        Appnext_rewarded_id = 24,
    }
}
