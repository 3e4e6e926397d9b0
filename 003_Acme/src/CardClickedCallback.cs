/// <summary>
/// Called with the card a player tapped; set through NormalCard.SetClickedCallBack.
/// </summary>
delegate void CardClickedCallback(NormalCard card);
