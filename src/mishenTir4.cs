using UnityEngine;

/// <summary>
/// Three targets on one hub rotating about Z at 10 degrees per second; a hit changes the mode
/// without changing the rotation.
/// </summary>
public class mishenTir4 : MonoBehaviour {
			public Transform mishen1; // Трансфорн(позиция) столба
			public Transform mishen2; // Трансфорн(позиция) столба
			public Transform mishen3; // Трансфорн(позиция) столба
			static public float mish1_10X; // Позиция мишени по X
			static public float mish1_10Y; // Позиция мишени по Y
			static public float mish1_10Z; // Позиция мишени по Z
			static public float mish2_10X; // Позиция мишени по X
			static public float mish2_10Y; // Позиция мишени по Y
			static public float mish2_10Z; // Позиция мишени по Z
			static public float mish3_10X; // Позиция мишени по X
			static public float mish3_10Y; // Позиция мишени по Y
			static public float mish3_10Z; // Позиция мишени по Z
			public GameObject osMisheni; // Ось на какую будет Цель
			private float ugolMisheni = 90; // текущий угол мишени
			/// <summary>
			/// Values 2 and 3 keep turning the same way as 0 and 1; only mestoStrela 1 picks a new
			/// random direction from them.
			/// </summary>
			private int naprVraMisheni; // Направление мишеней (0 - по часовой со 2-я мишенями; 1 - против часовой; 2 - по часовой без 2-х; 3 - против часовой без 2-х)
			
			// Use this for initialization
			void	Start ()
			{
			}
	
			// Update is called once per frame
			void	Update ()
			{
						float raznica = Mathf.Sqrt (uprTir4.distance_Fire*uprTir4.distance_Fire/2); // если 3м то  = 2,121
						// Same diagonal offset as the second range, but along +X.
						float poloj_Mishen1 = 6.36f + raznica;
						transform.position = new Vector3(poloj_Mishen1,transform.position.y,transform.position.z);

						float poloj_Mishen2 = 6.36f + raznica;
						transform.position = new Vector3(transform.position.x,transform.position.y,poloj_Mishen2);


						if(strela.mestoStrela == 1)
						{
									if((naprVraMisheni == 2)||(naprVraMisheni == 3))
									{
												// Range(0,2) gives 0 or 1 only, so the clamp that
												// follows never changes the value.
												naprVraMisheni = Random.Range(0,2);
												if(naprVraMisheni > 1){naprVraMisheni = 1;}
									}
						}
						// Maps 0 to 2 and 1 to 3; the order matters, since 1 to 3 is checked after
						// 0 to 2, so each value moves only once.
						if(((strela.mestoStrela == 12)||(strela.mestoStrela == 13)||(strela.mestoStrela == 14)||(strela.mestoStrela == 15)))
						{
									if(naprVraMisheni == 0){naprVraMisheni = 2;}
									if(naprVraMisheni == 1){naprVraMisheni = 3;}
						}

						// The angle is not wrapped and keeps growing or shrinking;
						// Quaternion.Euler handles any value.
						if((naprVraMisheni == 0)||(naprVraMisheni == 2)){ugolMisheni = ugolMisheni + 10 * Time.deltaTime;}	else
						if((naprVraMisheni == 1)||(naprVraMisheni == 3)){ugolMisheni = ugolMisheni - 10 * Time.deltaTime;}
						
						osMisheni.transform.localRotation = Quaternion.Euler (0,0,ugolMisheni);
						
						
						mish1_10X = mishen1.transform.position.x; // Позиция мишени по X
						mish1_10Y = mishen1.transform.position.y; // Позиция мишени по Y
						mish1_10Z = mishen1.transform.position.z; // Позиция мишени по Z
						mish2_10X = mishen2.transform.position.x; // Позиция мишени по X
						mish2_10Y = mishen2.transform.position.y; // Позиция мишени по Y
						mish2_10Z = mishen2.transform.position.z; // Позиция мишени по Z
						mish3_10X = mishen3.transform.position.x; // Позиция мишени по X
						mish3_10Y = mishen3.transform.position.y; // Позиция мишени по Y
						mish3_10Z = mishen3.transform.position.z; // Позиция мишени по Z
			}
}
