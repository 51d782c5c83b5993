using UnityEngine;

/// <summary>
/// A hanging target that swings like a pendulum between about -30 and +30 degrees.
/// </summary>
public class mishenTir5 : MonoBehaviour {
			public Transform mishen; // Трансфорн(позиция) столба
			public float skorost; // Скорость движения
			static public float mish10X; // Позиция мишени по X
			static public float mish10Y; // Позиция мишени по Y
			static public float mish10Z; // Позиция мишени по Z
			public GameObject podvesMisheni; // Подвес мишени
			private float ugolMisheni; // текущий угол мишени
			private int naprVraMisheni = 1; // Направление мишени
			private bool flagStop; // Остановка.
			
			// Use this for initialization
			void	Start ()
			{
			}
	
			// Update is called once per frame
			void	Update ()
			{
						// Integer sum; the lane's X moves with the shooting distance.
						int poloj_Mishen1 = 9 + uprTir5.distance_Fire;
						transform.position = new Vector3(poloj_Mishen1,transform.position.y,transform.position.z);
						
						if(strela.mestoStrela == 1)
						{
									// flagStop is never set in this file, so this resume block
									// only runs if something else sets it.
									if((flagStop == true))
									{
												flagStop = false;
												if((naprVraMisheni == 1)&&(ugolMisheni > 0)){naprVraMisheni = 2;}
												if((naprVraMisheni == 2)&&(ugolMisheni < 0)){naprVraMisheni = 1;}
									}
						}

						if(flagStop == false)
						{
									if(naprVraMisheni == 1)
									{
												// Faster near the centre and slower near the ends:
												// 15 deg/s at 0, 1.5 deg/s at 30; the floor of 0.01
												// per frame stops it stalling past about 31.6
												// degrees.
												skorost = (15 - Mathf.Abs((ugolMisheni*ugolMisheni*0.015f)))*Time.deltaTime;
												if(skorost < 0.01f){skorost = 0.01f;}
												ugolMisheni = ugolMisheni + skorost;
												if(ugolMisheni > 30){naprVraMisheni = 2;}
									}
									else
									if(naprVraMisheni == 2)
									{
												skorost = (15 - Mathf.Abs((ugolMisheni*ugolMisheni*0.015f)))*Time.deltaTime;
												if(skorost < 0.01f){skorost = 0.01f;}
												ugolMisheni = ugolMisheni - skorost;
												if(ugolMisheni < -30){naprVraMisheni = 1;}
									}
						}

						
						podvesMisheni.transform.localRotation = Quaternion.Euler (0,0,ugolMisheni);
						
						mish10X = mishen.transform.position.x; // Позиция мишени по X
						mish10Y = mishen.transform.position.y; // Позиция мишени по Y
						mish10Z = mishen.transform.position.z; // Позиция мишени по Z
						
			}
}
