/*
 * Hides every active locker whose productId equals the given id; inactive lockers are not returned
 * by the search, and no match leaves all unchanged.
 */
using UnityEngine;

public class InappButtonLocker : MonoBehaviour
{
	public string productId;

	public static void lockMyButton (string productId)
	{
		foreach (InappButtonLocker button in FindObjectsOfType<InappButtonLocker> ()) {
			if (button.productId == productId) {
				button.gameObject.SetActive (false);
			}
		}
	}
}
