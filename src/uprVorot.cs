/*
 * Swings two gate leaves in opposite directions about local Z at 90 degrees per second: writing 1
 * opens them and 2 closes them, with 3 or 4 meaning moving and 0 meaning done.
 */
using UnityEngine;

public class uprVorot : MonoBehaviour {

	public static int UprVorot;
	private float ugolStvorVorot;	
	private float shag;
	public GameObject StvorL;
	public GameObject StvorP;


	public void Start () {
	
	}
	
	public void Update () {	
	

		if (UprVorot == 1){shag = 0; UprVorot = 3;};
		if (UprVorot == 3){

			shag = Time.deltaTime*90;
			StvorL.transform.Rotate(new Vector3(0,0,shag), Space.Self);
			StvorP.transform.Rotate(new Vector3(0,0,0-shag), Space.Self);

			ugolStvorVorot = ugolStvorVorot + shag;
			// Stops on the first frame at or past 120 degrees, which takes about 1.3 s.
			if (ugolStvorVorot >= 120){UprVorot = 0;};
		}
	
		if (UprVorot == 2){shag = 0; UprVorot = 4;};
		if (UprVorot == 4){

			shag = Time.deltaTime*90;
			StvorL.transform.Rotate(new Vector3(0,0,0-shag), Space.Self);
			StvorP.transform.Rotate(new Vector3(0,0,shag), Space.Self);
			
			ugolStvorVorot = ugolStvorVorot - shag;
			if (ugolStvorVorot <= 0){UprVorot = 0;};
		}



	}
}
