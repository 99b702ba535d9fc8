/*
 * Singleton popup that starts hidden and shows a headline and description when opened. It hides
 * itself when closed or when feedback is submitted, and submitting only logs the entered text.
 */
using UnityEngine;
using UnityEngine.UI;

public class FeedBackPopup : MonoBehaviour
{	
	public Text HeadLine;
	public Text Description;

	public Text feedBackText;

	public UnityEngine.UI.Button[] Buttons;

	private static FeedBackPopup _instance;
	
	public static FeedBackPopup Instance
	{
		get
		{
			if( _instance == null )
			{
				// Falls back to a scene search when Awake has not yet set the instance.
				_instance = FindObjectOfType( typeof(FeedBackPopup) ) as FeedBackPopup;
			}
			return _instance;
		}
	}
	
	void Awake()
	{
		_instance = this;
		gameObject.SetActive(false);
	}
	
	public void Open( string headlines, string _description )
	{
		this.HeadLine.text = headlines;
		this.Description.text = _description;
		gameObject.SetActive( true );
	}
	
	public void Close()
	{
		gameObject.SetActive( false );
	}

	public void FeedBackNow()
	{
		Debug.Log ("FeedBack................"+feedBackText.text);
		gameObject.SetActive( false );

	}
}
