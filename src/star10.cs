/*
 * Shows a star rating as a screen GUI texture. The image is picked from the stored record of the
 * shooting range that matches the player's current position. Start scales the texture's rectangle
 * once to the screen size. Each frame, Update first copies the static show/hide flag onto the
 * component. While it is shown, Update then picks one of six star textures from that range's
 * record.
 */
using UnityEngine;

public class star10 : MonoBehaviour {
			public Texture2D star0;
			public Texture2D star1;
			public Texture2D star2;
			public Texture2D star3;
			public Texture2D star4;
			public Texture2D star5;
			
			/// <summary>
			/// Static, so other scripts can show or hide the stars by setting it; Update applies it
			/// on the next frame.
			/// </summary>
			static public bool sost_Star_New; // Новое состояние звезд нове
			/// <summary>
			/// Last visibility value applied to the component, so the component is only written
			/// when the requested state changes.
			/// </summary>
			private bool sost_Star_Tek; // Текущее состояние звезд
			private int kol_Star; // Колличество звезд
			
			/// <summary>
			/// Screen size is read only once, in Start, so the layout does not follow a later
			/// resolution change.
			/// </summary>
			private float screenW; // Текущая ширина экрана
			private float screenH; // Текущая высота экрана
			
			private float koefW; // Коэффициент
			private float koefH; // Коэффициент
			
			// Use this for initialization
			void	Start ()
			{
						screenW = Screen.width;
						screenH = Screen.height;
						
						// Scale factors against an 800 by 480 reference layout, e.g. a 1600 by 960
						// screen gives 2 and 2.
						koefW = screenW/800;
						koefH = screenH/480;
						
						// Rectangle centred on the object's anchor, e.g. on that 1600 by 960
						// screen it is (-126, -136) with size 252 by 52.
						gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-63*koefW,-68*koefH,126*koefW,26*koefH);
			}
	
			// Update is called once per frame
			void	Update ()
			{
						// Until the flag first changes, the component keeps whatever enabled state
						// it started with in the scene.
						if(sost_Star_New != sost_Star_Tek)
						{
									gameObject.GetComponent<GUITexture>().enabled = sost_Star_New;
									sost_Star_Tek = sost_Star_New;
						}
						
						if(sost_Star_Tek == true)
						{
									// Player positions 3 to 7 map to the records of ranges 1 to 5;
									// any other position leaves the current texture unchanged.
									if(dvijPlayer.playerPosition == 3)
									{
												// Bands: under 10 gives 0 stars, 10 to 39 gives 1,
												// 40 to 69 gives 2, 70 to 89 gives 3, 90 to 99 gives
												// 4. For example, a record of 75 selects star3.
												if((dataCentr.tir1_Record10 < 10)){gameObject.GetComponent<GUITexture>().texture = star0;}
												if((dataCentr.tir1_Record10 > 9)&&(dataCentr.tir1_Record10 < 40)){gameObject.GetComponent<GUITexture>().texture = star1;}
												if((dataCentr.tir1_Record10 > 39)&&(dataCentr.tir1_Record10 < 70)){gameObject.GetComponent<GUITexture>().texture = star2;}
												if((dataCentr.tir1_Record10 > 69)&&(dataCentr.tir1_Record10 < 90)){gameObject.GetComponent<GUITexture>().texture = star3;}
												if((dataCentr.tir1_Record10 > 89)&&(dataCentr.tir1_Record10 < 100)){gameObject.GetComponent<GUITexture>().texture = star4;}
												// Five stars need exactly 100; a record above 100
												// matches no branch and keeps the previous texture.
												if(dataCentr.tir1_Record10     == 100){gameObject.GetComponent<GUITexture>().texture = star5;}
					}
					if(dvijPlayer.playerPosition == 4)
					{
												if((dataCentr.tir2_Record10 < 10)){gameObject.GetComponent<GUITexture>().texture = star0;}
												if((dataCentr.tir2_Record10 > 9)&&(dataCentr.tir2_Record10 < 40)){gameObject.GetComponent<GUITexture>().texture = star1;}
												if((dataCentr.tir2_Record10 > 39)&&(dataCentr.tir2_Record10 < 70)){gameObject.GetComponent<GUITexture>().texture = star2;}
												if((dataCentr.tir2_Record10 > 69)&&(dataCentr.tir2_Record10 < 90)){gameObject.GetComponent<GUITexture>().texture = star3;}
												if((dataCentr.tir2_Record10 > 89)&&(dataCentr.tir2_Record10 < 100)){gameObject.GetComponent<GUITexture>().texture = star4;}
												if(dataCentr.tir2_Record10     == 100){gameObject.GetComponent<GUITexture>().texture = star5;}
					}
					if(dvijPlayer.playerPosition == 5)
					{
												if((dataCentr.tir3_Record10 < 10)){gameObject.GetComponent<GUITexture>().texture = star0;}
												if((dataCentr.tir3_Record10 > 9)&&(dataCentr.tir3_Record10 < 40)){gameObject.GetComponent<GUITexture>().texture = star1;}
												if((dataCentr.tir3_Record10 > 39)&&(dataCentr.tir3_Record10 < 70)){gameObject.GetComponent<GUITexture>().texture = star2;}
												if((dataCentr.tir3_Record10 > 69)&&(dataCentr.tir3_Record10 < 90)){gameObject.GetComponent<GUITexture>().texture = star3;}
												if((dataCentr.tir3_Record10 > 89)&&(dataCentr.tir3_Record10 < 100)){gameObject.GetComponent<GUITexture>().texture = star4;}
												if(dataCentr.tir3_Record10     == 100){gameObject.GetComponent<GUITexture>().texture = star5;}
					}
					if(dvijPlayer.playerPosition == 6)
					{
												if((dataCentr.tir4_Record10 < 10)){gameObject.GetComponent<GUITexture>().texture = star0;}
												if((dataCentr.tir4_Record10 > 9)&&(dataCentr.tir4_Record10 < 40)){gameObject.GetComponent<GUITexture>().texture = star1;}
												if((dataCentr.tir4_Record10 > 39)&&(dataCentr.tir4_Record10 < 70)){gameObject.GetComponent<GUITexture>().texture = star2;}
												if((dataCentr.tir4_Record10 > 69)&&(dataCentr.tir4_Record10 < 90)){gameObject.GetComponent<GUITexture>().texture = star3;}
												if((dataCentr.tir4_Record10 > 89)&&(dataCentr.tir4_Record10 < 100)){gameObject.GetComponent<GUITexture>().texture = star4;}
												if(dataCentr.tir4_Record10     == 100){gameObject.GetComponent<GUITexture>().texture = star5;}
					}
					if(dvijPlayer.playerPosition == 7)
					{
												if((dataCentr.tir5_Record10 < 10)){gameObject.GetComponent<GUITexture>().texture = star0;}
												if((dataCentr.tir5_Record10 > 9)&&(dataCentr.tir5_Record10 < 40)){gameObject.GetComponent<GUITexture>().texture = star1;}
												if((dataCentr.tir5_Record10 > 39)&&(dataCentr.tir5_Record10 < 70)){gameObject.GetComponent<GUITexture>().texture = star2;}
												if((dataCentr.tir5_Record10 > 69)&&(dataCentr.tir5_Record10 < 90)){gameObject.GetComponent<GUITexture>().texture = star3;}
												if((dataCentr.tir5_Record10 > 89)&&(dataCentr.tir5_Record10 < 100)){gameObject.GetComponent<GUITexture>().texture = star4;}
												if(dataCentr.tir5_Record10     == 100){gameObject.GetComponent<GUITexture>().texture = star5;}
					}
						}
			}
}
