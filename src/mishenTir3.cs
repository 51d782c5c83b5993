using UnityEngine;

/// <summary>
/// A single target that slides back and forth along X between -8.5 and 8.5 and tips over when hit
/// (mestoStrela 10).
/// </summary>
public class mishenTir3 : MonoBehaviour {
			public Transform mishen1; // Трансфорн(позиция) столба
			static public float mish10X; // Позиция мишени по X
			static public float mish10Y; // Позиция мишени по Y
			static public float mish10Z; // Позиция мишени по Z
			public GameObject osMishen1; // Ось на какую будет Цель
			private float ugolMishen1; // текущий угол мишени
			private int naprMishen1 = 1; // Направление мишени
			private float ugolYMishen1; // текущий угол мишени
			private int rejimRab; // Режим работы 0 - выжидание; 1 - поднятие при невзрыве; 2 - опускание при взрыве
			private float timerZad; //таймер задержки
			
			// Use this for initialization
			void	Start ()
			{
			}
	
			// Update is called once per frame
			void	Update ()
			{
						// Integer sum; the lane's Z moves with the shooting distance.
						int poloj_Mishen1 = 9 + uprTir3.distance_Fire;
						transform.position = new Vector3(transform.position.x,transform.position.y,poloj_Mishen1);

						if(strela.mestoStrela == 1)
						{
									rejimRab = 0;
									timerZad = 0;
						}
						if(strela.mestoStrela == 10)
						{
									if(rejimRab != 2)
									{
												timerZad += Time.deltaTime;
												if(timerZad > 0.1f)
												{
															rejimRab = 1;
															timerZad = 0;
												}
									}
						}
						// Lowering mode only starts when phase 4 and the hit state occur together.
						if((uprTir3.faza_Game == 4)&&(strela.mestoStrela == 10)){rejimRab = 2;}

						if(rejimRab == 0) // вариант игры на все выбитые фигуры
						{
								   
									// Forces the direction to 0 or 1; any other value becomes 1
									// (moving right).
									if(naprMishen1 > 1){naprMishen1 = 1;}
									if(naprMishen1 < 0){naprMishen1 = 1;}
									if(naprMishen1 == 0)
									{
												// Facing is turned 180 degrees on Y while moving
												// left, so the tip-over direction below depends on
												// the side it was moving toward.
												ugolYMishen1 = 180.0f;
												osMishen1.transform.position = new Vector3(osMishen1.transform.position.x - 0.5f * Time.deltaTime,osMishen1.transform.position.y,osMishen1.transform.position.z);
											if(osMishen1.transform.position.x <= -8.5f){naprMishen1 = 1;}
									}

									if(naprMishen1 == 1)
									{
												ugolYMishen1 = 0;
												osMishen1.transform.position = new Vector3(osMishen1.transform.position.x + 0.5f * Time.deltaTime,osMishen1.transform.position.y,osMishen1.transform.position.z);
												if(osMishen1.transform.position.x >= 8.5f){naprMishen1 = 0;}
									}
						}
						else

						if(rejimRab == 1)
						{
									// Falls toward +90 or -90 depending on direction, at 180
									// degrees per second; the slide is paused while not in mode 0.
									if((naprMishen1 == 1)&&(ugolMishen1 != 90))
									{
												ugolMishen1 = ugolMishen1 + 180.0f * Time.deltaTime;
												if(ugolMishen1 >= 90){ugolMishen1 = 90;}
									}

									if((naprMishen1 == 0)&&(ugolMishen1 != -90))
									{
												ugolMishen1 = ugolMishen1 - 180.0f * Time.deltaTime;
												if(ugolMishen1 <= -90){ugolMishen1 = -90;}
									}

						}	  
						else
						if(rejimRab == 2)// опускание мишеней
						{
									if((naprMishen1 == 1)&&(ugolMishen1 != 0))
									{
												ugolMishen1 = ugolMishen1 - 120.0f * Time.deltaTime;
												if(ugolMishen1 <= 0){ugolMishen1 = 0;}
									}
									
									// Both branches return the angle to 0 from either side, at 120
									// degrees per second.
									if((naprMishen1 == 0)&&(ugolMishen1 != 0))
									{
												ugolMishen1 = ugolMishen1 + 120.0f * Time.deltaTime;
												if(ugolMishen1 >= 0){ugolMishen1 = 0;}
									}
						}

						osMishen1.transform.localRotation = Quaternion.Euler (ugolMishen1,ugolYMishen1,0);
						
						mish10X = mishen1.transform.position.x; // Позиция мишени по X
						mish10Y = mishen1.transform.position.y; // Позиция мишени по Y
						mish10Z = mishen1.transform.position.z; // Позиция мишени по Z
						
			}
}
