/*
 * A zoom handle: a click on the right half of the screen raises the target one 15-degree step up
 * to 90, a left-half click lowers it down to 0, and each step sets vievCamera from 8 at 0 down to
 * 2.6 at 90. Update turns the handle 3 degrees per frame about local Z and writes vievCamera to
 * cameraOpticB's Camera fieldOfView every frame.
 */
using UnityEngine;

public class uprPOBKrat : MonoBehaviour {

	public GameObject cameraOpticB;

	public AudioClip tumblerSound;

	private int ugolRuchki = 0;
	private int ugolRuchkiTek = 0;

	private float vievCamera = 8f;

	void Start(){}

	void Update()
	{
		if(ugolRuchkiTek < ugolRuchki)
			ugolRuchkiTek += 3;
			
		if(ugolRuchkiTek > ugolRuchki)
			ugolRuchkiTek -= 3;
			
		this.transform.localRotation = Quaternion.Euler(0, 0, this.ugolRuchkiTek);
		
		cameraOpticB.GetComponent<Camera>().fieldOfView = vievCamera;
	}

	void OnMouseDown()
	{
		if(arbalet.blokArbalet == false)
		{
			// Screen.width / 2 is integer division, so for a width of 1920 the split is at 960,
			// and a click at exactly that x matches neither test. The sound plays only when a step
			// is possible.
			if(Input.mousePosition.x > Screen.width / 2)
			{
				if(ugolRuchki < 90)
				GetComponent<AudioSource>().PlayOneShot(tumblerSound, 1);
				
				if(ugolRuchki == 0)
				{
				ugolRuchki = 15;
				vievCamera = 6f;
				}
				
				else if(ugolRuchki == 15)
				{
				ugolRuchki = 30;
				vievCamera = 4.8f;
				}
				
				else if(ugolRuchki == 30)
				{
				ugolRuchki = 45;
				vievCamera = 4f;
				}
				
				else if(ugolRuchki == 45)
				{
				ugolRuchki = 60;
				vievCamera = 3.4f;
				}
				
				else if(ugolRuchki == 60)
				{
				ugolRuchki = 75;
				vievCamera = 3f;
				}
				
				else if(ugolRuchki == 75)
				{
				ugolRuchki = 90;
				vievCamera = 2.6f;
				}
			}
			
			if(Input.mousePosition.x < Screen.width / 2)
			{
				if(ugolRuchki > 0)
				GetComponent<AudioSource>().PlayOneShot(tumblerSound, 1);
				
				if(ugolRuchki == 90)
				{
				ugolRuchki = 75;
				vievCamera = 3f;
				}
				
				else if(ugolRuchki == 75)
				{
				ugolRuchki = 60;
				vievCamera = 3.4f;
				}
				
				else if(ugolRuchki == 60)
				{
				ugolRuchki = 45;
				vievCamera = 4f;
				}
				
				else if(ugolRuchki == 45)
				{
				ugolRuchki = 30;
				vievCamera = 4.8f;
				}
				
				else if(ugolRuchki == 30)
				{
				ugolRuchki = 15;
				vievCamera = 6f;
				}
				
				else if(ugolRuchki == 15)
				{
				ugolRuchki = 0;
				vievCamera = 8f;
				}
			}
		}
	}
}
