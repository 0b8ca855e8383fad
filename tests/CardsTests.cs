/*
 * Pieces are set and counted by card number 1 to 8 and piece 1 to 3. Names and sprites take a
 * 0-based card index with a 1-based piece: index 7, piece 2 loads "flying_train_card_08_02".
 */
using Xunit;

public class CardsTests : FreshInstall
{
	[Fact]
	public void FoundPiecesAndDuplicatesAreCounted()
	{
		CardsList.SetCard(1, 1);
		CardsList.SetCard(1, 1);
		CardsList.SetCard(8, 3);
		// Setting a piece twice counts 2 on it, but the found total stays at the two distinct
		// pieces.
		Assert.Equal(2, CardsList.GetCard(1, 1));
		Assert.Equal(2, CardsList.GetFoundCards());

		CardsList.SetDuplicateCard();
		CardsList.SetDuplicateCard(2);
		Assert.Equal(3, CardsList.GetDuplicateCard());
	}

	[Fact]
	public void ACardOpensOnlyWithAllThreePieces()
	{
		CardsList.SetCard(4, 1);
		CardsList.SetCard(4, 2);
		Assert.False(CardsList.IsCardOpened(4));
		CardsList.SetCard(4, 3);
		Assert.True(CardsList.IsCardOpened(4));

		// Every piece except card 8's second is set, so the one missing piece keeps the full set
		// closed.
		for (int card = 1; card <= 8; card++)
			for (int piece = 1; piece <= 3; piece++)
				if (card != 8 || piece != 2)
					CardsList.SetCard(card, piece);
		Assert.False(CardsList.IsAllCardOpened());
		CardsList.SetCard(8, 2);
		Assert.True(CardsList.IsAllCardOpened());
	}

	[Fact]
	public void NamesAndSpritesComeFromTheResources()
	{
		Assert.Equal("Rapid Fire", CardsList.GetCardName(0));
		Assert.Equal("Speed x1.5", CardsList.GetCardAdv(1));
		Assert.Equal("Raven, piece 3", CardsList.GetCardName(7, 3));
		Assert.Equal("flying_train_card_08_02", CardsList.GetCardSprite(7, 2).name);
		Assert.Null(CardsList.GetCardName(7, 4));
		Assert.Null(CardsList.GetCardSprite(0, 0));
	}
}
