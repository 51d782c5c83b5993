using UnityEngine;

/// <summary>
/// Spyglass that zooms toward the arrow, and when raised and in focus, adds the shot to the score.
/// </summary>
public class monokol : MonoBehaviour {
			public Transform monoklCel; // Камера, на которую будет восстанавливаться позиция монокля
			public GameObject monoklCamera; // Компонента камеры, для зума
			private float xRast;
			private float yRast;
			private float zRast;
			private float allRast;
			private float vievCamera;
			/// <summary>
			/// 1 raises and zooms, 2 lowers, 0 idles; it goes back to 0 once the target position is
			/// reached.
			/// </summary>
			static public int komandaPodnimi; // Команда подъема монокля
			private Vector3 pozMon; // Текущая позиция монокля
			private Vector3 pozMonPod = new Vector3(0,0,0.05f); // Вариант позиции монокля Подвешенное состояние
			private Vector3 pozMonOp = new Vector3(-0.1f,-0.1f,0.05f); // Вариант позиции монокля Опущенное состояние
			
			
			
			// Use this for initialization
			void	Start ()
			{
			}
	
			// Update is called once per frame
			void	Update ()
			{
						Polojenie();
			}
			
			public void	Polojenie()
			{
						if(komandaPodnimi == 1)
						{
									transform.LookAt(monoklCel);
									
									// Зум при приближении стрелы
									xRast = Mathf.Pow(transform.position.x - strela.strCentrX ,2); // Расстояние по Х от монокля до центра стрелы
									yRast = Mathf.Pow(transform.position.y - strela.strCentrY ,2); // Расстояние по Y от монокля до центра стрелы
									zRast = Mathf.Pow(transform.position.z - strela.strCentrZ ,2); // Расстояние по Z от монокля до центра стрелы
									allRast = Mathf.Sqrt(xRast+yRast+zRast); // Выводим абсолютное значение
									// The field of view shrinks as the arrow gets closer: 50 at 2
									// units, 10 at 10 units, and at least 1 past 100 units; a zero
									// distance gives infinity.
									vievCamera = 100 / allRast; // Вычисляем угол обзора
									if(vievCamera < 1){vievCamera = 1;} // Ограничение увеличения 1 кратное (макс увеличение 100-кратное)
									monoklCamera.GetComponent<Camera>().fieldOfView = vievCamera; //Камера приближается если стрела ближе к середине
									
									// Плавное приближение к центру
									pozMon = transform.localPosition;
									// MoveTowards at 0.2 units/s lands exactly on the target, so
									// the equality check below eventually holds.
									if(pozMon != pozMonPod) // Приближение в фокус
									{
												transform.localPosition = Vector3.MoveTowards(pozMon, pozMonPod, 0.2f * Time.deltaTime);
					}
									// Scoring runs once per raise, because the command is cleared
									// in the same step.
									if(pozMon == pozMonPod) // В фокусе
									{
												transform.localPosition = pozMonPod;
												komandaPodnimi = 0;
												cifraRezultat.sost_Object_New = true; // Результат выстрела перебивает старый и перепечатывается
												dataCentr.tekScore += dataCentr.rezVistrel; // Губернатор сообщает счет стрелка и считает его статистику
									}
						}
						// pozMon keeps its last value when no command is active, so the spyglass
						// stays aimed while it rests in the raised position.
						if(pozMon == pozMonPod)
						{
									transform.LookAt(monoklCel);
						}
						
						if(komandaPodnimi == 2)
						{
									pozMon = transform.localPosition;
									if(pozMon != pozMonOp)
									{
												transform.localPosition = Vector3.MoveTowards(pozMon, pozMonOp, 0.2f * Time.deltaTime);
					}
									if(pozMon == pozMonOp)
									{
												transform.localPosition = pozMonOp;
												komandaPodnimi = 0;
									}
						}
			}

}
