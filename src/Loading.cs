/*
 * A component with one empty method, Main, so attaching it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class Loading : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
