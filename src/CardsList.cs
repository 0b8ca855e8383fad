/*
 * Holds a fixed set of eight collectible cards, each made of three pieces with their own sprite
 * and localized name, and tracks how many of each piece the player holds in PlayerPrefs. Piece
 * counts live under keys of the form "card_{card}_{piece}", where both numbers start at 1. SetCard
 * raises a count and GetCard reads it. IsCardOpened and IsAllCardOpened check whether every piece
 * has been collected, and GetFoundCards totals the distinct pieces held. The indexed getters take
 * a 0-based array position, not the 1-based card number used in the keys.
 */
using UnityEngine;

public class CardsList {

	/// <summary>
	/// One card: a card title, a bonus text in card_adv, and one sprite plus one localized name per
	/// piece. The constructor loads each sprite from Resources under "UI/Cards/" plus the given
	/// name, and Resources.Load yields null for a missing asset.
	/// </summary>
	public class CardsItem{
		public string card_name;
		public string card1_name;
		public string card2_name;
		public string card3_name;
		public string card_adv;

		public Sprite card1;
		public Sprite card2;
		public Sprite card3;
		public int id = -1;

		public CardsItem(int id, string card1, string card2, string card3, string card_name, string card1_name, string card2_name, string card3_name, string card_adv){
			this.id = id;
			this.card_name = card_name;
			this.card1_name = card1_name;
			this.card2_name = card2_name;
			this.card3_name = card3_name;
			this.card_adv = card_adv;
			this.card1 = Resources.Load<Sprite>("UI/Cards/" + card1);
			this.card2 = Resources.Load<Sprite>("UI/Cards/" + card2);
			this.card3 = Resources.Load<Sprite>("UI/Cards/" + card3);
		}
	}

	/// <summary>
	/// The array position is the 0-based i that the getters take, while the PlayerPrefs keys use
	/// position + 1. For example, items[0] is counted under card_1_1 to card_1_3. All localized
	/// strings are fetched once, when this static array is first initialized.
	/// </summary>
	public static CardsItem[] items = new CardsItem[8]{
		new CardsItem(0, "flying_train_card_01_01", "flying_train_card_01_02", "flying_train_card_01_03", Localizator.s("card_1_name"), Localizator.s("card_1_1"), Localizator.s("card_1_2"), Localizator.s("card_1_3"), Localizator.s("card_1_adv")),
		new CardsItem(1, "flying_train_card_02_01", "flying_train_card_02_02", "flying_train_card_02_03", Localizator.s("card_2_name"), Localizator.s("card_2_1"), Localizator.s("card_2_2"), Localizator.s("card_2_3"), Localizator.s("card_2_adv")),
		new CardsItem(2, "flying_train_card_03_01", "flying_train_card_03_02", "flying_train_card_03_03", Localizator.s("card_3_name"), Localizator.s("card_3_1"), Localizator.s("card_3_2"), Localizator.s("card_3_3"), Localizator.s("card_3_adv")),
		new CardsItem(3, "flying_train_card_04_01", "flying_train_card_04_02", "flying_train_card_04_03", Localizator.s("card_4_name"), Localizator.s("card_4_1"), Localizator.s("card_4_2"), Localizator.s("card_4_3"), Localizator.s("card_4_adv")),
		new CardsItem(4, "flying_train_card_05_01", "flying_train_card_05_02", "flying_train_card_05_03",  Localizator.s("card_5_name"), Localizator.s("card_5_1"), Localizator.s("card_5_2"), Localizator.s("card_5_3"), Localizator.s("card_5_adv")),
		new CardsItem(5, "flying_train_card_06_01", "flying_train_card_06_02", "flying_train_card_06_03",  Localizator.s("card_6_name"), Localizator.s("card_6_1"), Localizator.s("card_6_2"), Localizator.s("card_6_3"), Localizator.s("card_6_adv")),
		new CardsItem(6, "flying_train_card_07_01", "flying_train_card_07_02", "flying_train_card_07_03",  Localizator.s("card_7_name"), Localizator.s("card_7_1"), Localizator.s("card_7_2"), Localizator.s("card_7_3"), Localizator.s("card_7_adv")),
		new CardsItem(7, "flying_train_card_08_01", "flying_train_card_08_02", "flying_train_card_08_03",  Localizator.s("card_8_name"), Localizator.s("card_8_1"), Localizator.s("card_8_2"), Localizator.s("card_8_3"), Localizator.s("card_8_adv"))
	};

	public static bool NewCard = false;

	public static string GetCardName(int i){
		return items [i].card_name;
	}

	public static string GetCardAdv(int i){
		return items [i].card_adv;
	}

	public static string GetCardOneName(int i){
		return items [i].card1_name;
	}
	
	public static string GetCardTwoName(int i){
		return items [i].card2_name;
	}
	
	public static string GetCardThreeName(int i){
		return items [i].card3_name;
	}
	
	public static Sprite GetCardOneSprite(int i){
		return items [i].card1;
	}
	
	public static Sprite GetCardTwoSprite(int i){
		return items [i].card2;
	}
	
	public static Sprite GetCardThreeSprite(int i){
		return items [i].card3;
	}

	public static int GetId(int i){
		return items [i].id;
	}
	
	public static int GetCount() 
	{
		return items.Length;
	}

	//count is count of pieces for one card an not cards
	public static int GetCountCard() 
	{
		return 3;
	}

	/// <summary>
	/// Gets count of collecting pieces for cards
	/// </summary>
	/// <returns>The found cards.</returns>
	public static int GetFoundCards()
	{
		int r = 0;
		for (int i = 0; i < GetCount(); i++) 
		{
			for (int j = 0; j < GetCountCard(); j++) 
			{
				// A piece counts once no matter how many copies are held. The result ranges from 0
				// to 24. For example, if card 1 has pieces 1 and 3 at count 2 each and nothing
				// else is held, the result is 2.
				if(GetCard(i + 1, j + 1) > 0)
					r++;
			}
		}

		return r;
	}

	/// <summary>
	/// Both arguments are 1-based. A piece never collected reads as 0 because PlayerInfo.Get falls
	/// back to 0 for a missing key.
	/// </summary>
	public static int GetCard(int cardKey, int cardKeyInner){
		string key = "card_" + cardKey.ToString () + "_" + cardKeyInner.ToString ();
		return (int) PlayerInfo.Get(key);
	}

	public static void SetCard(int cardKey, int cardKeyInner){
		string key = "card_" + cardKey.ToString () + "_" + cardKeyInner.ToString ();
		// Adds one to the stored count through a read-then-write. A second copy of the same piece
		// leaves the count at 2, which GetFoundCards and IsCardOpened still treat the same as 1.
		PlayerPrefs.SetFloat(key, PlayerInfo.Get(key) + 1f);
	}

	public static int GetDuplicateCard ()
	{
		string key = "card_duplicate";
		return (int) PlayerInfo.Get(key);
	}

	/// <summary>
	/// The duplicate counter is a single key separate from the piece counts. A negative val lowers
	/// it.
	/// </summary>
	public static void SetDuplicateCard (int val = 1)
	{
		string key = "card_duplicate";
		PlayerPrefs.SetFloat(key, PlayerInfo.Get(key) + val);
	}

	/// <summary>
	/// cardKey is 1-based. The result is true only when each of the three pieces has a stored count
	/// above 0.
	/// </summary>
	public static bool IsCardOpened(int cardKey)
	{
		int n = 0;
		for (int i = 0; i < GetCountCard(); i++) {
			string key = "card_" + cardKey.ToString() + "_" + (i + 1);
			if((int) PlayerInfo.Get(key) > 0){
				n++;
			}
		}		

		return n >= GetCountCard();
	}

	public static bool IsAllCardOpened()
	{
		int n = 0;
		for (int i = 0; i < GetCount(); i++) 
		{
			// Passes i + 1 so the 0-based loop matches the 1-based card numbers in the keys.
			if(IsCardOpened(i + 1)) n++;
		}		
		
		return n >= GetCount();
	}

	/// <summary>
	/// i is the 0-based array position and j is the 1-based piece number. Any j other than 1, 2 or
	/// 3 returns null.
	/// </summary>
	public static string GetCardName(int i, int j)
	{
		switch (j) 
		{
		case 1:
			return items [i].card1_name;
		case 2:
			return items [i].card2_name;
		case 3:
			return items [i].card3_name;
		}

		return null;
	}

	public static Sprite GetCardSprite(int i, int j)
	{
		switch (j) 
		{
		case 1:
			return items [i].card1;
		case 2:
			return items [i].card2;
		case 3:
			return items [i].card3;
		}
		
		return null;
	}

}
