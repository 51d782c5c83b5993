/*
 * Rewrites the attached TextMesh every frame with a label and, on the next line, the current
 * credits.
 */
using UnityEngine;

public class magTextSumma : MonoBehaviour
{
	public virtual void Update()
	{
		gameObject.GetComponent<TextMesh>().text = "Your Coins" + "\n" + dataCentr.myCredits.ToString();
	}
}
