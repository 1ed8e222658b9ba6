/*
 * Tags each direct child, but not deeper descendants, as breakBlock at start.
 */
using System;
using UnityEngine;

[Serializable]
public class tagChilds : MonoBehaviour
{
	public virtual void  Start()
	{
		foreach (Transform child in transform)
		{
			child.tag = "breakBlock";
		}
	}
}
