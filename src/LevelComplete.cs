/*
 * Level-complete page: Awake publishes the instance, and updateCoins copies the stored coin total
 * into its text.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelComplete : MonoBehaviour
{
	public static LevelComplete Instance;
	public static int coins2x;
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
