using System;
using UnityEngine;

[Serializable]
public class iapMessenger : MonoBehaviour
{
	private GameObject getWindow;

	public virtual void  Start()
	{
		getWindow = GameObject.Find("iabManager");
	}

	public virtual void  doPurchase()
	{
		getWindow.SendMessage("purchaseRemoveAds");
	}

	public virtual void  doRestore()
	{
		getWindow.SendMessage("restorePurchases");
	}
}
