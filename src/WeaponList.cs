/// <summary>
/// Static table of the weapons with the ammo that the menu gives of each.
/// </summary>
public class WeaponList {

	public class WeaponItem{
		public Constants.Weapons weapon;
		public int menuCount;

		public WeaponItem(Constants.Weapons weapon, int menuCount){
			this.weapon = weapon;
			this.menuCount = menuCount;
		}
	}

	public static WeaponItem[] items = new WeaponItem[3]{
		new WeaponItem(Constants.Weapons.Bomb, 5),
		new WeaponItem(Constants.Weapons.RocketSimple, 10),
		new WeaponItem(Constants.Weapons.AirSupport, 2)
	};

	public static int GetMenuCount(Constants.Weapons weapon)
	{
		for (int i = 0; i < items.Length; i++) {
			if(weapon == items[i].weapon){
				return items [i].menuCount;
			}
		}

		return 0;
	}
}
