/*
 * Level-fail page: publishes its instance and shows the stored coin total.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelFail : MonoBehaviour
{
	public static LevelFail Instance;
	public Text coinsText;

	void Awake ()
	{
		Instance = this;
	}

	public void updateCoins ()
	{
		coinsText.text = StoreManager.GetCoins ().ToString ();
	}
}
