/*
 * Reads the same stored purchase flag. A value of 1 swaps in the texture on txtrObj and moves the
 * retry and exit items to fixed heights; any other value hides this whole object.
 */
using System;
using UnityEngine;

[Serializable]
public class menuDeathManager : MonoBehaviour
{
	public Texture txtr;
	public GameObject txtrObj;
	public Transform retryPos;
	public Transform exitPos;

	public virtual void  Start()
	{
		int purchased = PlayerPrefs.GetInt("rMvDsWnD");
		if (purchased == 1)
		{
			receivePurchaseStatus(true);
		}
		else
		{
			receivePurchaseStatus(false);
		}
	}

	public virtual void  receivePurchaseStatus( bool state  )
	{
		if (state)
		{
			txtrObj.GetComponent<Renderer>().material.mainTexture = txtr;
			Vector3 pos = retryPos.transform.localPosition;
			// Only the y coordinate changes, so x and z keep their scene values.
			pos.y = 0.09f;
			retryPos.transform.localPosition = pos;
			Vector3 posExit = exitPos.transform.localPosition;
			posExit.y = -0.46f;
			exitPos.transform.localPosition = posExit;
		}
		else
		{
			gameObject.SetActive(false);
		}
	}
}
