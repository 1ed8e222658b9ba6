/*
 * Reads a stored purchase flag at start. When the flag isn't 1, each listed button moves to its
 * stored local position and the background texture is swapped; when it is 1, this component only
 * disables itself.
 */
using System;
using UnityEngine;

[Serializable]
public class buttonUpdates
{
	public GameObject obj;
	public Vector3 pos;
}

[Serializable]
public class buttonPosManager : MonoBehaviour
{
	public buttonUpdates[] buttons;
	public Texture newBg;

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
		if (!state)
		{
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].obj.transform.localPosition = buttons[i].pos;
			}
			GetComponent<Renderer>().material.mainTexture = newBg;
		}
		else
		{
			enabled = false;
		}
	}
}
