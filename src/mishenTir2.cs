using UnityEngine;

/// <summary>
/// Drives three pop-up targets on one lane: one random target rises, stays up for a countdown, then
/// lowers; arrow hits (mestoStrela 4, 5, 6) knock the matching target down.
/// </summary>
public class mishenTir2 : MonoBehaviour {
			/// <summary>
			/// Angle 90 means lowered, 0 means raised; every branch clamps the angle back into this
			/// range.
			/// </summary>
			private float ugolMishen1 = 90; // текущий угол мишени
			private float ugolMishen2 = 90; // текущий угол мишени
			private float ugolMishen3 = 90; // текущий угол мишени
			private float timerZad; //таймер задержки

			public Transform mishen1; // Трансфорн(позиция) столба
			public Transform mishen2; // Трансфорн(позиция) столба
			public Transform mishen3; // Трансфорн(позиция) столба
			private int nomMish; // Номер мишени
			private int nomMishOld;
			public GameObject osMishen1; // Ось на какую будет Цель
			public GameObject osMishen2; // Ось на какую будет Цель
			public GameObject osMishen3; // Ось на какую будет Цель
			private int rejimRab; // Режим работы 0 - выжидание; 1 - поднятие при невзрыве; 2 - опускание при взрыве
			/// <summary>
			/// Static so other scripts can read the countdown; it is set to 20 seconds when a
			/// target rises and to 0 when the game phase is 4.
			/// </summary>
			static public float mishenTimer; //  Время нахождения мишени снизу
			private bool stopTimer; // Остановка таймера если попало в надувной кегли

			/// <summary>
			/// True while the target is raised or rising; the next random target is only picked
			/// when all three are false.
			/// </summary>
			static public bool sostMishen1; // Состояние мишеней
			static public bool sostMishen2; // Состояние мишеней
			static public bool sostMishen3; // Состояние мишеней
			
			static public float mish1_10X; // Позиция мишени по X
			static public float mish1_10Y; // Позиция мишени по Y
			static public float mish1_10Z; // Позиция мишени по Z
			static public float mish2_10X; // Позиция мишени по X
			static public float mish2_10Y; // Позиция мишени по Y
			static public float mish2_10Z; // Позиция мишени по Z
			static public float mish3_10X; // Позиция мишени по X
			static public float mish3_10Y; // Позиция мишени по Y
			static public float mish3_10Z; // Позиция мишени по Z
			
			

			// Use this for initialization
			void	Start ()
			{
			}
	
			// Update is called once per frame
			void	Update ()
			{
						// Moves the lane diagonally so the straight-line distance grows by
						// distance_Fire; for example, 3 gives sqrt(9/2) = 2.121 on each of X and
						// Z.
						float raznica = Mathf.Sqrt (uprTir2.distance_Fire*uprTir2.distance_Fire/2);
						float poloj_Mishen1 = -6.36f - raznica;
						transform.position = new Vector3(poloj_Mishen1,transform.position.y,transform.position.z);

						float poloj_Mishen2 = 6.36f + raznica;
						transform.position = new Vector3(transform.position.x,transform.position.y,poloj_Mishen2);

						// When mestoStrela is 1, the mode goes back to cycling through random
						// targets and the hit delay is cleared.
						if(strela.mestoStrela == 1)
						{
									rejimRab = 0;
									stopTimer = false;
									timerZad = 0;

						}
						if(strela.mestoStrela == 0){stopTimer = true;}
						// A hit only switches to the knock-down mode after more than 0.1 s of
						// continuous hit state, and never while the lowering mode (2) is active.
						if(strela.mestoStrela == 4 || strela.mestoStrela == 5 || strela.mestoStrela == 6)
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
						// Phase 4 forces mode 2 every frame, overriding the hit switch above, and
						// zeroes the countdown.
						if(uprTir2.faza_Game == 4)
						{
									rejimRab = 2;
									mishenTimer = 0;
						}

						
						if(rejimRab == 0) // вариант игры на все выбитые фигуры
						{
									if((sostMishen1 == false)&&(sostMishen2 == false)&&(sostMishen3 == false))
									{
												// Random.Range with ints excludes the upper bound,
												// so this gives 1 to 3; the step below avoids the
												// same target twice in a row, wrapping 3 to 1.
												nomMish = Random.Range(1,4);

												if(nomMish == nomMishOld)
												{
															nomMish ++;
															if(nomMish > 3){nomMish = 1;}
												}


										nomMishOld = nomMish;
												if(nomMish == 1)
												{
															sostMishen1 = true;
															// All angles are reset to lowered so that only the
															// chosen target rises from 90 toward 0.
															mishenTimer = 20.0f;
															ugolMishen1 = 90;
															ugolMishen2 = 90;
															ugolMishen3 = 90;
												}
												if(nomMish == 2)
												{
															sostMishen2 = true;
															mishenTimer = 20.0f;
															ugolMishen1 = 90;
															ugolMishen2 = 90;
															ugolMishen3 = 90;
												}
										if(nomMish == 3 || nomMish == 4)
												{
															sostMishen3 = true;
															mishenTimer = 20.0f;
															ugolMishen1 = 90;
															ugolMishen2 = 90;
															ugolMishen3 = 90;
												}
										
									}
									else
									{
												if(mishenTimer > 0)
												{
															// The countdown pauses while stopTimer is set
															// (mestoStrela 0), so a target stays up until the
															// arrow resolves.
															if(stopTimer == false){mishenTimer -= Time.deltaTime;}
															if	((sostMishen1 == true)&&(ugolMishen1 != 0))
															{
																		// Rises at 120 degrees per second, so a full rise
																		// from 90 to 0 takes 0.75 s.
																		ugolMishen1 = ugolMishen1 - 120.0f * Time.deltaTime;
																		if(ugolMishen1 <= 0){ugolMishen1 = 0;}
															}
															if((sostMishen2 == true)&&(ugolMishen2 != 0))
															{
																		ugolMishen2 = ugolMishen2 - 120.0f * Time.deltaTime;
																		if(ugolMishen2 <= 0){ugolMishen2 = 0;}
															}
															if((sostMishen3 == true)&&(ugolMishen3 != 0))
															{
																		ugolMishen3 = ugolMishen3 - 120.0f * Time.deltaTime;
																		if(ugolMishen3 <= 0){ugolMishen3 = 0;}
															}
													}
												else
												{
															// The countdown has run out: the raised target
															// lowers, and its state only becomes false once it
															// reaches 90, which allows the next pick.
															if(mishenTimer <= 0)
															{
																		mishenTimer = 0;
																		if((sostMishen1 == true)&&(ugolMishen1 != 90))
											{
													ugolMishen1 = ugolMishen1 + 120.0f * Time.deltaTime;
													if(ugolMishen1 >= 90)
													{
																ugolMishen1 = 90;
																sostMishen1 = false;
													}
											}
										if((sostMishen2 == true)&&(ugolMishen2 != 90))
											{
													ugolMishen2 = ugolMishen2 + 120.0f * Time.deltaTime;
													if(ugolMishen2 >= 90)
													{
																ugolMishen2 = 90;
																sostMishen2 = false;
													}
											}
										if((sostMishen3 == true)&&(ugolMishen3 != 90))
											{
													ugolMishen3 = ugolMishen3 + 120.0f * Time.deltaTime;
													if(ugolMishen3 >= 90)
													{
																ugolMishen3 = 90;
																sostMishen3 = false;
													}
											}
															}
													}
									}
						}
						else

						// вариант игры на целенаправленный выбой фигур
						if(rejimRab == 1)
						{
								   if((strela.mestoStrela == 4)&&(sostMishen1 == true)&&(ugolMishen1 != 90))
									{
												// Knock-down falls at 180 degrees per second, faster
												// than the timed lowering; only the target that was
												// hit and is up moves.
												ugolMishen1 = ugolMishen1 + 180.0f * Time.deltaTime;
												if(ugolMishen1 >= 90)
												{
															ugolMishen1 = 90;
															sostMishen1 = false;
												}
									}

							if((strela.mestoStrela == 5)&&(sostMishen2 == true)&&(ugolMishen2 != 90))
									{
												ugolMishen2 = ugolMishen2 + 180.0f * Time.deltaTime;
												if(ugolMishen2 >= 90)
												{
															ugolMishen2 = 90;
															sostMishen2 = false;
												}
									}

							if((strela.mestoStrela == 6)&&(sostMishen3 == true)&&(ugolMishen3 != 90))
									{
												ugolMishen3 = ugolMishen3 + 180.0f * Time.deltaTime;
												if(ugolMishen3 >= 90)
												{
															ugolMishen3 = 90;
															sostMishen3 = false;
												}
									}

						}
						else
						if(rejimRab == 2)// опускание мишеней
						{
							// Only a target that is down and matches the current hit is brought
							// back to upright; reaching 0 marks it raised again and resets the
							// countdown.
							if((strela.mestoStrela == 4)&&(sostMishen1 == false)&&(ugolMishen1 != 0))
							{
								ugolMishen1 = ugolMishen1 - 120.0f * Time.deltaTime;
								if(ugolMishen1 <= 0)
								{
									ugolMishen1 = 0;
									sostMishen1 = true;
									mishenTimer = 0;
									stopTimer = false;
								}
							}
							
							if((strela.mestoStrela == 5)&&(sostMishen2 == false)&&(ugolMishen2 != 0))
							{
								ugolMishen2 = ugolMishen2 - 120.0f * Time.deltaTime;
								if(ugolMishen2 <= 0)
								{
									ugolMishen2 = 0;
									sostMishen2 = true;
									mishenTimer = 0;
									stopTimer = false;
								}
							}
							
							if((strela.mestoStrela == 6)&&(sostMishen3 == false)&&(ugolMishen3 != 0))
							{
								ugolMishen3 = ugolMishen3 - 120.0f * Time.deltaTime;
								if(ugolMishen3 <= 0)
								{
									ugolMishen3 = 0;
									sostMishen3 = true;
									mishenTimer = 0;
									stopTimer = false;
								}
							}
						}

						osMishen1.transform.localRotation = Quaternion.Euler (ugolMishen1,0,0);
						osMishen2.transform.localRotation = Quaternion.Euler (ugolMishen2,0,0);
						osMishen3.transform.localRotation = Quaternion.Euler (ugolMishen3,0,0);

						// Target world positions are published in statics every frame for other
						// scripts to read.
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
