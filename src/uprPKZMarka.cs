/*
 * A three-position handle at 0, 40 or 80 degrees about local X steps one position per click while
 * arbalet.blokArbalet is false, sweeping back and forth, and Update turns it 5 degrees per frame
 * toward the target. For each target it shows one of three marker pairs, O at 0, K at 40 and T at
 * 80, and hides both objects of the other two pairs. Within the shown pair, the static markaColor
 * picks markaReed or markaGreen.
 */
using UnityEngine;

public class uprPKZMarka : MonoBehaviour {

	public AudioClip tumblerSound;

	private int ugolRuchki = 80;
	private int ugolRuchkiTek = 80;

	/// <summary>
	/// 1 sends the next click from 40 to 0, 0 sends it to 80; it is set on leaving either end.
	/// </summary>
	private int naprPovorotR = 1;

	public GameObject markaReedT;
	public GameObject markaReedK;
	public GameObject markaReedO;

	public GameObject markaGreenT;
	public GameObject markaGreenK;
	public GameObject markaGreenO;

	/// <summary>
	/// Static so uprPKZCvet can set it: 0 selects the markaReed object of the current pair, 1 the
	/// markaGreen one; any other value leaves that pair as it is.
	/// </summary>
	public static int markaColor = 0;

	void Start(){}

	void Update()
	{
		if(ugolRuchkiTek < ugolRuchki)
			ugolRuchkiTek += 5;
			
		if(ugolRuchkiTek > ugolRuchki)
			ugolRuchkiTek -= 5;
			
		this.transform.localRotation = Quaternion.Euler(this.ugolRuchkiTek, 0, 0);
		
		if(ugolRuchki == 0)
		{
			if(markaReedK.activeSelf == true)
				markaReedK.SetActive(false);
				
			if(markaGreenK.activeSelf == true)
				markaGreenK.SetActive(false);
			
			if(markaReedT.activeSelf == true)
				markaReedT.SetActive(false);
				
			if(markaGreenT.activeSelf == true)
				markaGreenT.SetActive(false);
				
			if(markaColor == 0 && !markaReedO.activeSelf)
				markaReedO.SetActive(true);
				
			if(markaColor == 0 && markaGreenO.activeSelf == true)
				markaGreenO.SetActive(false);
			
			if(markaColor == 1 && !markaGreenO.activeSelf)
				markaGreenO.SetActive(true);
				
			if(markaColor == 1 && markaReedO.activeSelf == true)
				markaReedO.SetActive(false);
		}
		
		if(ugolRuchki == 40)
		{
			if(markaReedT.activeSelf == true)
				markaReedT.SetActive(false);
				
			if(markaGreenT.activeSelf == true)
				markaGreenT.SetActive(false);
			
			if(markaReedO.activeSelf == true)
				markaReedO.SetActive(false);
				
			if(markaGreenO.activeSelf == true)
				markaGreenO.SetActive(false);
				
			if(markaColor == 0 && !markaReedK.activeSelf)
				markaReedK.SetActive(true);
				
			if(markaColor == 0 && markaGreenK.activeSelf == true)
				markaGreenK.SetActive(false);
			
			if(markaColor == 1 && !markaGreenK.activeSelf)
				markaGreenK.SetActive(true);
				
			if(markaColor == 1 && markaReedK.activeSelf == true)
				markaReedK.SetActive(false);
		}
		
		if(ugolRuchki == 80)
		{
			if(markaReedK.activeSelf == true)
				markaReedK.SetActive(false);
				
			if(markaGreenK.activeSelf == true)
				markaGreenK.SetActive(false);
			
			if(markaReedO.activeSelf == true)
				markaReedO.SetActive(false);
				
			if(markaGreenO.activeSelf == true)
				markaGreenO.SetActive(false);
				
			if(markaColor == 0 && !markaReedT.activeSelf)
				markaReedT.SetActive(true);
				
			if(markaColor == 0 && markaGreenT.activeSelf == true)
				markaGreenT.SetActive(false);
			
			if(markaColor == 1 && !markaGreenT.activeSelf)
				markaGreenT.SetActive(true);
				
			if(markaColor == 1 && markaReedT.activeSelf == true)
				markaReedT.SetActive(false);
		}
	}

	void OnMouseDown ()
	{
		if(arbalet.blokArbalet == false)
		{
			// From the start at 80 the clicks trace 80, 40, 0, 40, 80 and repeat; the else-if
			// chain makes each click take exactly one step.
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
