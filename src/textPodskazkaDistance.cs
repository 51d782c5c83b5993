/*
 * Shows a hint GUITexture while the static sost_Text_New is true. While it is shown, its texture
 * is chosen each frame from dvijPlayer.playerPosition.
 */
using UnityEngine;
public class textPodskazkaDistance : MonoBehaviour
{
	public Texture2D podskazka70;
	public Texture2D podskazka80;
	public Texture2D podskazka90;
	public static bool sost_Text_New;
	private bool sost_Text_Tek;
	private float screenW;
	private float screenH;
	private float koefW;
	private float koefH;
	public virtual void Start()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		koefW = screenW / 800;
		// Width and height scale separately: at 1600×960 both factors are 2 and the inset is
		// (-658, -52, 1316, 104).
		koefH = screenH / 480;
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-329 * koefW, -26 * koefH, 658 * koefW, 52 * koefH);
	}
	public virtual void Update()
	{
		if (sost_Text_New != sost_Text_Tek)
		{
			gameObject.GetComponent<GUITexture>().enabled = sost_Text_New;
			sost_Text_Tek = sost_Text_New;
		}
		if (sost_Text_Tek == true)
		{
			// Position 3 uses podskazka90, positions 4 and 5 use podskazka80, and 6 and 7 use
			// podskazka70. Any other position leaves the previous texture in place.
			if (dvijPlayer.playerPosition == 3)
			{
				gameObject.GetComponent<GUITexture>().texture = podskazka90;
			}
			if (dvijPlayer.playerPosition == 4)
			{
				gameObject.GetComponent<GUITexture>().texture = podskazka80;
			}
			if (dvijPlayer.playerPosition == 5)
			{
				gameObject.GetComponent<GUITexture>().texture = podskazka80;
			}
			if (dvijPlayer.playerPosition == 6)
			{
				gameObject.GetComponent<GUITexture>().texture = podskazka70;
			}
			if (dvijPlayer.playerPosition == 7)
			{
				gameObject.GetComponent<GUITexture>().texture = podskazka70;
			}
		}
	}
}
