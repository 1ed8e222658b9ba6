// Stands in for the in-app billing manager: answers unpaid.
using UnityEngine;

public class iabManager : MonoBehaviour
{
	public virtual void  purchaseRemoveAds()
	{
		Debug.Log("Not paid");
	}

	public virtual void  restorePurchases()
	{
		Debug.Log("Nothing to restore");
	}
}
