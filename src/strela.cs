/*
 * Drives one crossbow bolt through a cycle held in the shared static mestoStrela: loaded on the
 * crossbow, in flight, then stuck in a scene object or lying on the ground. While loaded, Update
 * parents the bolt to the crossbow at an angle set by the fitted limbs level; on release it
 * detaches, records its heading and takes a launch speed from the same level. Each flight frame it
 * slows, drops and drifts with the wind, then raycasts ahead for the objects of the current range.
 * On a hit it sticks there, stores the rest point in the static strCentr fields and plays the
 * impact sound.
 */
using UnityEngine;

public class strela : MonoBehaviour {
	public AudioClip udarSound;
	
	public GameObject arbalet;

	/// <summary>
	/// Launch pitch in degrees about local x. The value 359.12 equals -0.88, a slight nose-up tilt,
	/// and higher limb levels use values nearer 360, so they tilt less.
	/// </summary>
	private float ugolVistrela = 359.12f;
	
	/// <summary>
	/// Scene objects the raycast compares against. Each counts only while the player is at its
	/// range's position, from 3 for tir1 to 7 for tir5.
	/// </summary>
	public GameObject tir1Mishen1;
	public GameObject tir1Stoika1;
	
	public GameObject tir2Mishen1;
	public GameObject tir2Stoika1;
	public GameObject tir2Mishen2;
	public GameObject tir2Stoika2;
	public GameObject tir2Mishen3;
	public GameObject tir2Stoika3;
	
	public GameObject tir3Mishen1;
	public GameObject tir3Stoika1;
	
	public GameObject tir4Mishen1;
	public GameObject tir4Mishen2;
	public GameObject tir4Mishen3;
	public GameObject tir4Osnova;
	public GameObject tir4Stoika;
	
	public GameObject tir5Mishen1;
	public GameObject tir5Podves;
	public GameObject tir5Stoika;

	/// <summary>
	/// Update reads 1 as loaded and 0 as released. It sets 2 and 3 for the range-one target and
	/// stand, 4 to 19 for the objects of ranges two to five, and 20 for a bolt at ground height.
	/// Any other value leaves the bolt untouched.
	/// </summary>
	public static int mestoStrela = 1; //для определения положения I II III

	/// <summary>
	/// World position where the bolt last stopped, written on every stick or ground landing and
	/// shared by all instances.
	/// </summary>
	public static float strCentrX = 0;
	public static float strCentrY = 0;
	public static float strCentrZ = 0;
	
	/// <summary>
	/// Forward speed in units per second along local z. snijSpeed is the downward speed and
	/// snosSpeed the sideways drift along local x; both start at zero on release.
	/// </summary>
	public float strelaSpeed;
	public float snijSpeed;
	public float snosSpeed;
	
	/// <summary>
	/// Extra pitch added to the release angle so the bolt's nose follows its falling path.
	/// </summary>
	public float dobUgolStrela;
	
	/// <summary>
	/// World Euler angles captured at release, the base from which each flight frame's rotation is
	/// built.
	/// </summary>
	public Vector3 ugolStrela;
	
	public void Update () {

		// A Transform never equals the crossbow GameObject, so this runs every frame while loaded and
		// keeps the launch angle in step with the limbs now fitted.
		if (mestoStrela == 1 && this.transform.parent != arbalet){
			// A limbs level outside 1 to 6 leaves the previous angle in place.
			if (dataCentr.stoitPlechi == 1) ugolVistrela = 359.12f;
			if (dataCentr.stoitPlechi == 2) ugolVistrela = 359.3f;
			if (dataCentr.stoitPlechi == 3) ugolVistrela = 359.42f;
			if (dataCentr.stoitPlechi == 4) ugolVistrela = 359.51f;
			if (dataCentr.stoitPlechi == 5) ugolVistrela = 359.57f;
			if (dataCentr.stoitPlechi == 6) ugolVistrela = 359.62f;
	
			// Reparenting and resetting the speeds and scale make the bolt ready again after any
			// earlier shot.
			this.transform.parent = arbalet.transform;
			this.transform.localPosition = new Vector3 (0 ,   0.005f ,   0.67f);
			this.transform.localRotation = Quaternion.Euler(ugolVistrela, 0 , 0);
			strelaSpeed = 0;
			snijSpeed = 0;
			snosSpeed = 0;
			dobUgolStrela = 0;
			this.transform.localScale = new Vector3 (1,1,1);
		}
		// First frame after release. With no parent, eulerAngles are world angles, so ugolStrela
		// keeps the aim in world space.
		if (mestoStrela == 0 && this.transform.parent!=null){
			this.transform.parent = null;
			
			ugolStrela = this.transform.eulerAngles;
	
			snijSpeed = 0;
			snosSpeed = 0;

			// Launch speed grows by 5 per limbs level, from 35 at level 1 to 60 at level 6.
			if (dataCentr.stoitPlechi == 1) strelaSpeed = 35;
			if (dataCentr.stoitPlechi == 2) strelaSpeed = 40;
			if (dataCentr.stoitPlechi == 3) strelaSpeed = 45;
			if (dataCentr.stoitPlechi == 4) strelaSpeed = 50;
			if (dataCentr.stoitPlechi == 5) strelaSpeed = 55;
			if (dataCentr.stoitPlechi == 6) strelaSpeed = 60;
		}
		// This test follows the detach, so flight begins in the same frame as release.
		if (mestoStrela == 0 && this.transform.parent ==null){

			// Speed falls by one twentieth of itself per second, so at 40 it loses about 2 in the
			// first second. The drop speed gains 0.8 per second, and the drift gains a tenth of
			// the wind speed per second.
			strelaSpeed -= (strelaSpeed/20)*Time.deltaTime;
			snijSpeed += 0.8f*Time.deltaTime;
			snosSpeed += (dataCentr.windSpeed/10f)*Time.deltaTime;
			
			// Atan2 returns radians, and the result is multiplied by 60. With snijSpeed 0.8 and
			// strelaSpeed 38 it gives about 0.021 × 60 ≈ 1.26, which is added to the pitch to turn
			// the nose downward.
			dobUgolStrela = Mathf.Atan2(snijSpeed, strelaSpeed)*60;
	
			//условия для стрельбы №1
			RaycastHit hit = new RaycastHit();if (Physics.Raycast(this.transform.position, this.transform.forward, out hit, strelaSpeed*Time.deltaTime)) {
				if(dvijPlayer.playerPosition == 3) {
					if (hit.collider.gameObject == tir1Mishen1){
						// Moving hit.distance along local z puts the tip on the hit point before
						// it is recorded. The bolt is then parented to the struck object, so it
						// moves with that object afterwards.
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 2; 
						this.transform.parent = tir1Mishen1.transform; 
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;							
						// Zeroed speeds and a nonzero mestoStrela end the flight branch from the
						// next frame.
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);						
					} //окончание условия если попали в мишень
					if (hit.collider.gameObject == tir1Stoika1){
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 3;
						this.transform.parent = tir1Stoika1.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
					}
				}//окончание условия если положение 1 стрельбы
				//условия для стрельбы №2
				if(dvijPlayer.playerPosition == 4) {
					// A down target, whose mishenTir2 flag is false, does not hold the bolt. The
					// bolt gets code 20 and is set to ground height at its current x and z without
					// being reparented.
					if (hit.collider.gameObject == tir2Mishen1) {
						if (mishenTir2.sostMishen1 == true) {
							this.transform.Translate(0,0,hit.distance, Space.Self);
							strCentrX = this.transform.position.x;
							strCentrY = this.transform.position.y;
							strCentrZ = this.transform.position.z;
							// On range two, targets 1 to 3 give codes 4 to 6, and their stands
							// give 7 to 9.
							mestoStrela = 4;
							this.transform.parent = tir2Mishen1.transform;
							strelaSpeed = 0;
							snijSpeed = 0;
							snosSpeed = 0;
							this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);					
						} else {
							mestoStrela = 20;
							float st = 0.02f;
							Vector3 t = this.transform.position;
							t.y = st;
							this.transform.position = t;
							strCentrX = this.transform.position.x;
							strCentrY = this.transform.position.y;
							strCentrZ = this.transform.position.z;
							this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);				
						}
					}//окончание условия если попали в мишень
					if (hit.collider.gameObject == tir2Stoika1){
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 7;
						this.transform.parent = tir2Stoika1.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
					}
					if (hit.collider.gameObject == tir2Mishen2) {
						if (mishenTir2.sostMishen2 == true) {
							this.transform.Translate(0,0,hit.distance, Space.Self);
							strCentrX = this.transform.position.x;
							strCentrY = this.transform.position.y;
							strCentrZ = this.transform.position.z;
							mestoStrela = 5;
							this.transform.parent = tir2Mishen2.transform;
							strelaSpeed = 0;
							snijSpeed = 0;
							snosSpeed = 0;							
							this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);						
						} else {
							mestoStrela = 20;
							float st = 0.02f;
							Vector3 t = this.transform.position;
							t.y = st;
							this.transform.position = t;
							strCentrX = this.transform.position.x;
							strCentrY = this.transform.position.y;
							strCentrZ = this.transform.position.z;
							this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);				
						}
					}//окончание условия если попали в мишень
					if (hit.collider.gameObject == tir2Stoika2){
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 8;
						this.transform.parent = tir2Stoika2.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
					}
					if (hit.collider.gameObject == tir2Mishen3) {
						if (mishenTir2.sostMishen3 == true) {
							this.transform.Translate(0,0,hit.distance, Space.Self);
							strCentrX = this.transform.position.x;
							strCentrY = this.transform.position.y;
							strCentrZ = this.transform.position.z;
							mestoStrela = 6;
							this.transform.parent = tir2Mishen3.transform;
							strelaSpeed = 0;
							snijSpeed = 0;
							snosSpeed = 0;						
							this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);						
						} else {
							mestoStrela = 20;
							float st = 0.02f;
							Vector3 t = this.transform.position;
							t.y = st;
							this.transform.position = t;
							strCentrX = this.transform.position.x;
							strCentrY = this.transform.position.y;
							strCentrZ = this.transform.position.z;
							this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);				
						}
					}//окончание условия если попали в мишень
					if (hit.collider.gameObject == tir2Stoika3){
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 9;
						this.transform.parent = tir2Stoika3.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
					}
				}//окончание условия если положение 2 стрельбы
				
				//условия для стрельбы №3
				if(dvijPlayer.playerPosition == 5) {
					// Range three gives code 10 for the target and 11 for the stand.
					if (hit.collider.gameObject == tir3Mishen1) {
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 10;
						this.transform.parent = tir3Mishen1.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);					
					}//окончание условия если попали в мишень
					if (hit.collider.gameObject == tir3Stoika1){
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 11;
						this.transform.parent = tir3Stoika1.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
					}
				}//окончание условия если положение 3 стрельбы
				//условия для стрельбы №4
				if(dvijPlayer.playerPosition == 6) {
					// Range four gives 12 to 14 for its three targets, 15 for tir4Osnova and 16
					// for the stand. Range five gives 17 for the target, 18 for tir5Podves and 19
					// for the stand.
					if (hit.collider.gameObject == tir4Mishen1) {
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 12;
						this.transform.parent = tir4Mishen1.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;							
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
					}//окончание условия если попали в мишень
					if (hit.collider.gameObject == tir4Mishen2) {
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 13;
						this.transform.parent = tir4Mishen2.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);					
					}//окончание условия если попали в мишень
					if (hit.collider.gameObject == tir4Mishen3) {
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 14;
						this.transform.parent = tir4Mishen3.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
					}//окончание условия если попали в мишень
					if (hit.collider.gameObject == tir4Osnova) {
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 15;
						this.transform.parent = tir4Osnova.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
					}
					if (hit.collider.gameObject == tir4Stoika) {
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 16;
						this.transform.parent = tir4Stoika.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
					}
				}//окончание условия если положение 4 стрельбы
				//условия для стрельбы №5		
				if(dvijPlayer.playerPosition == 7) {
					if (hit.collider.gameObject == tir5Mishen1) {
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 17;
						this.transform.parent = tir5Mishen1.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
					}//окончание условия если попали в мишень
					if (hit.collider.gameObject == tir5Podves) {
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 18;
						this.transform.parent = tir5Podves.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);					
					}
					if (hit.collider.gameObject == tir5Stoika) {
						this.transform.Translate(0,0,hit.distance, Space.Self);
						strCentrX = this.transform.position.x;
						strCentrY = this.transform.position.y;
						strCentrZ = this.transform.position.z;
						mestoStrela = 19;
						this.transform.parent = tir5Stoika.transform;
						strelaSpeed = 0;
						snijSpeed = 0;
						snosSpeed = 0;
						this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);					
					}
				}//окончание условия если положение 5 стрельбы
				//окончание условия для стрельбы №5
			}
			
			// Reached only when no listed object was hit this frame.
			if (mestoStrela == 0) {
				//перемещение полета в воздухе
				this.transform.Translate(snosSpeed*Time.deltaTime,0-snijSpeed*Time.deltaTime,strelaSpeed*Time.deltaTime, Space.Self);
				// While the bolt has no parent, localRotation is the world rotation, so the pitch
				// is rebuilt from the release angles each frame rather than accumulated.
				this.transform.localRotation = Quaternion.Euler(ugolStrela.x + dobUgolStrela, ugolStrela.y, ugolStrela.z);
				
				//улеличиваем стрелы для правильного попадания
				if (this.transform.localScale.x < 2) this.transform.localScale = this.transform.localScale + new Vector3(0.1f,0.1f,0.1f);
			}
			
			//условия для упадания у земли
			if (this.transform.position.y <= 0.02f) {
				mestoStrela = 20;
				float st = 0.02f;
				Vector3 t = this.transform.position;
				t.y = st;
				this.transform.position = t;
				strCentrX = this.transform.position.x;
				strCentrY = this.transform.position.y;
				strCentrZ = this.transform.position.z;
				this.GetComponent<AudioSource>().PlayOneShot(udarSound,0.2f);
			}
		}
	}
}
