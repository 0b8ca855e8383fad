public class Constants {

	/// <summary>
	/// PlayerInfo.ResetAmmo counts on the values running 0, 1, 2 without gaps.
	/// </summary>
	public enum Weapons{Bomb, RocketSimple, AirSupport};

	/// <summary>
	/// Scene of each mission in map order; MissionList stores completion under these names.
	/// </summary>
	public static string[] missionScenes = new string[6]{
		"Mission1", "Mission2", "Mission3", "Mission4", "Mission5", "Mission6"
	};
}
