/*
 * Survives scene changes and shows any text passed to updateText in its GUIText component.
 */
using System;
using UnityEngine;

[Serializable]
public class testDebugLog : MonoBehaviour
{
	public virtual void  Start()
	{
		DontDestroyOnLoad(gameObject);
	}

	public virtual void  Update()
	{
	}

	public virtual void  updateText( string txt  )
	{
		GetComponent<GUIText>().text = txt;
	}
}
