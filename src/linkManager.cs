/*
 * Opens the configured link through the platform's URL handler when goToLink is called.
 */
using System;
using UnityEngine;

[Serializable]
public class linkManager : MonoBehaviour
{
	public string link = "http://unity3d.com/";

	public virtual void  goToLink()
	{
		Application.OpenURL(link);
	}
}
