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
		float newYCoord = 0.09f;
		if (state)
		{
			txtrObj.GetComponent<Renderer>().material.mainTexture = txtr;
			Vector3 pos = retryPos.transform.localPosition;
			pos.y = newYCoord;
			retryPos.transform.localPosition = pos;
			newYCoord = -0.46f;
			Vector3 posExit = exitPos.transform.localPosition;
			posExit.y = newYCoord;
			exitPos.transform.localPosition = posExit;
		}
		else
		{
			gameObject.SetActive(false);
		}
	}
}
