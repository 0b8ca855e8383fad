using UnityEngine;

/// <summary>
/// The start: sits on the first scene's object and sets the game going when the engine wakes it.
/// </summary>
public class Loader : MonoBehaviour {

	void Awake()
	{
		PlayerInfo.SetDefaults();
		MissionList.SetDefaults();
		AdData.Init();

		int gift = GiftList.GetGift();
		if (gift >= 0)
			GiftList.items[gift].SetGift();
	}
}
