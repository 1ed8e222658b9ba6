/*
 * Forwards purchase and restore requests as messages to the object named iabManager, which is
 * looked up once in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class iapMessenger : MonoBehaviour
{
	private GameObject iabManager;

	public virtual void  Start()
	{
		iabManager = GameObject.Find("iabManager");
	}

	public virtual void  doPurchase()
	{
		iabManager.SendMessage("purchaseRemoveAds");
	}

	public virtual void  doRestore()
	{
		iabManager.SendMessage("restorePurchases");
	}
}
