/*
 * A clickable handle toggles its target angle between 40 and 0 when arbalet.blokArbalet is false,
 * playing tumblerSound; Update turns it 5 degrees per frame about local Y toward that target and
 * shows markaReed at 40 or markaGreen at 0, switching as soon as the target changes.
 */
using UnityEngine;

public class uprPKOCvet : MonoBehaviour {

	public AudioClip tumblerSound;

	private int ugolRuchki = 40;
	private int ugolRuchkiTek = 40;

	public GameObject markaReed;
	public GameObject markaGreen;

	void Start(){}

	void Update()
	{
		if(ugolRuchkiTek < ugolRuchki)
			ugolRuchkiTek += 5;
			
		if(ugolRuchkiTek > ugolRuchki)
			ugolRuchkiTek -= 5;
			
		this.transform.localRotation = Quaternion.Euler(0, this.ugolRuchkiTek, 0);
		
		if(ugolRuchki == 40 && !markaReed.activeSelf)
			markaReed.SetActive(true);
			
		if(ugolRuchki == 0 && markaReed.activeSelf == true)
			markaReed.SetActive(false);
			
		if(ugolRuchki == 0 && !markaGreen.activeSelf)
			markaGreen.SetActive(true);
			
		if(ugolRuchki == 40 && markaGreen.activeSelf == true)
			markaGreen.SetActive(false);
	}

	void OnMouseDown()
	{
		if(arbalet.blokArbalet == false)
		{
			if(ugolRuchki == 0)
			ugolRuchki = 40;
			
			else if(ugolRuchki == 40)
			ugolRuchki = 0;
			
			GetComponent<AudioSource>().PlayOneShot(tumblerSound, 1);
		}
	}
}
