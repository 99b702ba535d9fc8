/*
 * Double-up pop-up that starts hidden: Awake and CloseMe both deactivate it.
 */
using UnityEngine;

public class WatchVideoPop : MonoBehaviour
{
	public static WatchVideoPop Instance;

	void Awake ()
	{
		Instance = this;
		gameObject.SetActive (false);
	}

	public void CloseMe ()
	{
		gameObject.SetActive (false);
	}
}
