/*
 * Marks the loaded level as beaten in PlayerPrefs under its name, then loads nextLevel after a
 * five-second wait.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class beatLevel : MonoBehaviour
{
	public string nextLevel;

	public virtual void  beatLevelScoreKeeper()
	{
		PlayerPrefs.SetInt(Application.loadedLevelName, 1);
	}

	public virtual IEnumerator  endLevel()
	{
		yield return new WaitForSeconds(5);
		Application.LoadLevel(nextLevel);
	}
}
