/*
 * Runs a level-end sequence when the player enters this trigger. It notifies the player, starts
 * the end coroutine on another script, then shows the first confetti group, the second group three
 * seconds later and the light show one second after that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TriggerBasic : MonoBehaviour
{
	public GameObject[] lightShow;
	public GameObject[] confetti1;
	public GameObject[] confetti2;
	public beatLevel otherEndScript;
	public GameObject cam;
	public int zoomOutInt = 50;

	public virtual void  Start()
	{
	}

	public virtual IEnumerator  OnTriggerEnter( Collider other  )
	{
		if (other.gameObject.CompareTag("Player"))
		{
			other.gameObject.SendMessage("beatLevelScoreKeeper");
			StartCoroutine(otherEndScript.endLevel());
			// Turning the collider off stops a repeat entry from restarting this sequence.
			GetComponent<Collider>().enabled = false;
			foreach (GameObject CF in confetti1)
			{
				CF.SetActive(true);
			}
			yield return new WaitForSeconds(3);
			foreach (GameObject CF2 in confetti2)
			{
				CF2.SetActive(true);
			}
			yield return new WaitForSeconds(1);
			foreach (GameObject Ls in lightShow)
			{
				Ls.SetActive(true);
			}
		}
	}
}
