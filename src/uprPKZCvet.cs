/*
 * Handle toggling between 40 and 0 on click while arbalet.blokArbalet is false, turning 5 degrees
 * per frame about local X; moving to 40 sets uprPKZMarka.markaColor to 0, moving to 0 sets it to
 * 1.
 */
using UnityEngine;

public class uprPKZCvet : MonoBehaviour {

	public AudioClip tumblerSound;

	private int ugolRuchki = 40;
	private int ugolRuchkiTek = 40;

	void Start(){}

	void Update()
	{
		if(ugolRuchkiTek < ugolRuchki)
			ugolRuchkiTek += 5;
			
		if(ugolRuchkiTek > ugolRuchki)
			ugolRuchkiTek -= 5;
			
		this.transform.localRotation = Quaternion.Euler(this.ugolRuchkiTek, 0, 0);
	}

	void OnMouseDown()
	{
		if(arbalet.blokArbalet == false)
		{
			if(ugolRuchki == 0)
			{
			ugolRuchki = 40;
			uprPKZMarka.markaColor = 0;
			}
			
			else if(ugolRuchki == 40)
			{
			ugolRuchki = 0;
			uprPKZMarka.markaColor = 1;
			}
			
			GetComponent<AudioSource>().PlayOneShot(tumblerSound, 1);
		}
	}
}
