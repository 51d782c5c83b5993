using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class magTextSumma : MonoBehaviour
{
	public virtual void Update()
	{
		// Rebuilt every frame, so balance changes show at once without any notification.
		gameObject.GetComponent<TextMesh>().text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("Your Coins", "\n"), dataCentr.myCredits.ToString());
	}

	public virtual void Main()
	{
	}
}
