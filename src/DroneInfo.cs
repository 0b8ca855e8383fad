/// <summary>
/// The drone's stats for a flight, filled by PlayerInfo.GetDroneInfo.
/// </summary>
public class DroneInfo {

	public float speed;
	public float health;
	public float fuel;
	public float reload;
}
