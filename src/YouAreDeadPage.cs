/*
 * Death page with two video outcomes: GiveFullHealth sets playerHealth to maxHealth and hides the
 * page, while ContinueMission_afterAd hides it and loads the mission scene by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class YouAreDeadPage : MonoBehaviour
{
	public static YouAreDeadPage Instance;
	public int maxHealth = 100;
	public int playerHealth;
	public string missionScene = "Mission";

	void Awake ()
	{
		Instance = this;
	}

	public void GiveFullHealth ()
	{
		playerHealth = maxHealth;
		gameObject.SetActive (false);
	}

	public void ContinueMission_afterAd ()
	{
		gameObject.SetActive (false);
		SceneManager.LoadScene (missionScene);
	}
}
