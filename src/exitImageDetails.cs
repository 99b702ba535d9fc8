/*
 * Pairs a sprite with a link string, both set at construction.
 */
using UnityEngine;

public class exitImageDetails  {

	public Sprite myImg;
	public string myLink;
	public exitImageDetails(Sprite image,string link)
	{
		myImg = image;
		myLink = link;
	}
}
