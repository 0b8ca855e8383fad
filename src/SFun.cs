using System.Globalization;

public class SFun {

	/// <summary>
	/// The price as shown, thousands grouped: 2500 gives "2,500".
	/// </summary>
	public static string SetPrice(int price)
	{
		return price.ToString("N0", CultureInfo.InvariantCulture);
	}
}
