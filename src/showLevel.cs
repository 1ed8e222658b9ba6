/*
 * Survives scene changes and logs the name of each scene loaded afterwards.
 */
using System;
using UnityEngine;

[Serializable]
public class showLevel : MonoBehaviour
{
	public bool deletePrefs = false;

	public virtual void  Start()
	{
		DontDestroyOnLoad(gameObject);
	}

	public virtual void  Update()
	{
	}

	public virtual void  OnLevelWasLoaded( int level  )
	{
		Debug.Log("Level Loaded: " + Application.loadedLevelName);
	}
}
