using UnityEngine;

public class exitImageDetails  {

	public Sprite myImg;
	public string myLink;
	public exitImageDetails(Sprite mg,string linkk)
	{
		myImg = mg;
		myLink = linkk;
	}
}
