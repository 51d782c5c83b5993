/*
 * A three-position handle at 0, 40 or 80 degrees about local Y steps one position per click while
 * arbalet.blokArbalet is false. Update turns it 5 degrees per frame and keeps exactly one of
 * setkaBlack at 0, setkaReed at 40 and setkaGreen at 80 active. That choice follows the target
 * angle, so the swap happens on the click, before the turn ends.
 */
using UnityEngine;

public class uprPOBCvet : MonoBehaviour {

	public GameObject setkaBlack;
	public GameObject setkaReed;
	public GameObject setkaGreen;

	public AudioClip tumblerSound;

	private int ugolRuchki = 0;
	private int ugolRuchkiTek = 0;

	private int naprPovorotR = 0;

	void Start(){}

	void Update()
	{
		if(ugolRuchkiTek < ugolRuchki)
			ugolRuchkiTek += 5;
			
		if(ugolRuchkiTek > ugolRuchki)
			ugolRuchkiTek -= 5;
			
		this.transform.localRotation = Quaternion.Euler(0, this.ugolRuchkiTek, 0);
		
		if(ugolRuchki == 0 && !setkaBlack.activeSelf)
			setkaBlack.SetActive(true);
			
		if(ugolRuchki == 40 && setkaBlack.activeSelf == true)
			setkaBlack.SetActive(false);
			
		if(ugolRuchki == 80 && setkaBlack.activeSelf == true)
			setkaBlack.SetActive(false);
		
		
		
		if(ugolRuchki == 40 && !setkaReed.activeSelf)
			setkaReed.SetActive(true);
			
		if(ugolRuchki == 0 && setkaReed.activeSelf == true)
			setkaReed.SetActive(false);
			
		if(ugolRuchki == 80 && setkaReed.activeSelf == true)
			setkaReed.SetActive(false);
		
		
		
		if(ugolRuchki == 80 && !setkaGreen.activeSelf)
			setkaGreen.SetActive(true);
			
		if(ugolRuchki == 0 && setkaGreen.activeSelf == true)
			setkaGreen.SetActive(false);
			
		if(ugolRuchki == 40 && setkaGreen.activeSelf == true)
			setkaGreen.SetActive(false);
	}

	void OnMouseDown()
	{
		if(arbalet.blokArbalet == false)
		{
			// Starting at 0, clicks give 0, 40, 80, 40, 0 and so on; naprPovorotR decides which
			// way to leave 40.
			if(ugolRuchki == 0)
			{
			ugolRuchki = 40;
			naprPovorotR = 0;
			}
				
			else if(ugolRuchki == 40 && naprPovorotR == 0)
			ugolRuchki = 80;
			
			else if(ugolRuchki == 40 && naprPovorotR == 1)
			ugolRuchki = 0;
				
			else if(ugolRuchki == 80)
			{
			ugolRuchki = 40;
			naprPovorotR = 1;
			}
			
			GetComponent<AudioSource>().PlayOneShot(tumblerSound, 1);
		}
	}
}
