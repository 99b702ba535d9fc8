/*
 * Toast helper that only logs the message and ignores both flags.
 */
using UnityEngine;

public class Zenritro_Utils2018
{
	public static void jarToast (string message, bool isLong, bool isCentered)
	{
		Debug.Log (message);
	}
}
