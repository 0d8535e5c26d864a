/*
 * Runs a camera-held search game. Each frame, Update casts a ray from the mouse position. A left
 * click on an object whose name equals peticion[aviso] plays the "ad" object's audio and advances
 * aviso; a click on anything else sets error and plays this object's own clip. OnGUI shows
 * accelerometer readings and the current prompt, and draws four repeat buttons that turn the
 * camera like the arrow keys. Tilt measured against a baseline taken in Start also turns the
 * camera.
 */
using UnityEngine;


public class interactive_camara : MonoBehaviour {
	public int aviso;
	public bool error;
	/// <summary>
	/// The order of this array is the search order, and aviso indexes it. OnGUI and Update rewrite
	/// all five entries every frame, so changes made in the inspector do not last.
	/// </summary>
	public string[]peticion={"guante","zapatos","Mascarilla","cubrebocas","gorro"};
	public float position_z;
	float ux=0;
	float uz=0;
	int iguales;
	void Start(){
	
		uz=Input.acceleration.z;
		ux=Input.acceleration.x;
		iguales=0;
	}
	void OnGUI(){
		peticion[0]="guante";
		peticion[1]="zapatos";
		peticion[2]="Mascarilla";
		peticion[3]="cubrebocas";
		peticion[4]="gorro";
		GUI.Box(new Rect(10,10,200,100),"X: " + Input.acceleration.x + "\n" +
						"Y: " + Input.acceleration.y + "\n" +
						"Z: " + Input.acceleration.z );

		// Shows the difference from the baseline, which is the same value Update compares against
		// ±0.09.
		GUI.Box(new Rect(10,200,200,100),"uz: " + (uz -Input.acceleration.z) + "\n" +"ux: " + (ux -Input.acceleration.x) );
	
		GUI.Box(new Rect(10,300,200,100),"" + audio.clip.name);
		if(aviso==0&&!error){
			GUI.Box(new Rect(100,100,400,50),"Bien para comenzar porque no encuentas los Guantes");
			
		}
		if(aviso==1&&!error){
			GUI.Box(new Rect(100,100,400,50),"¡MUY BIEN! Ahora encuentra los Zapatos");			
		}
		if(aviso==2&&!error){
			GUI.Box(new Rect(100,100,400,50),"¡MUY BIEN! Ahora encuentra la Mascarilla");			
		}
		if(aviso==3&&!error){
			GUI.Box(new Rect(100,100,400,50),"¡MUY BIEN! Ahora encuentra el Cubrebocas");			
		}
		if(aviso==4&&!error){
			GUI.Box(new Rect(100,100,400,50),"¡MUY BIEN! Ahora encuentra el Gorro");			
		}
		// A miss can only register while aviso < peticion.Length, and every hit clears error, so
		// aviso is a valid index here.
		if(error){
			GUI.Box(new Rect(100,100,400,50),"Incorecto busca "+peticion[aviso]);
		}
		GUI.backgroundColor=Color.yellow;
		if (GUI.RepeatButton(new Rect(Screen.width/2,10,40,40),"")) {
						// The range is checked before rotating, so one step can pass the limit. At
						// 350 a -2 step gives 348, and after that the button is blocked.
						if ((transform.eulerAngles.x >= 0 && transform.eulerAngles.x <= 60) || (transform.eulerAngles.x >= 350 && transform.eulerAngles.x <= 360))
								transform.Rotate (-2, 0, 0);
				}
		if (GUI.RepeatButton(new Rect(10,Screen.height/2,40,40),"")) {
					transform.Rotate (0,-2 , 0);
				}
		if (GUI.RepeatButton(new Rect(Screen.width-50,Screen.height/2,40,40),"")) {
					transform.Rotate (0, 2 , 0);
				}
		if (GUI.RepeatButton(new Rect(Screen.width/2,Screen.height-50,40,40),"")) {
					// Same check for downward pitch: at 50 a step gives 52, and then it stops.
					if ((transform.eulerAngles.x >= 0 && transform.eulerAngles.x <= 50) ||(transform.eulerAngles.x >= 340 && transform.eulerAngles.x <= 360))
						transform.Rotate (2, 0, 0);
				}

	}
	void Update () {
		
		GameObject ad = GameObject.Find ("ad");
		peticion[0]="guante";
		peticion[1]="zapatos";
		peticion[2]="Mascarilla";
		peticion[3]="cubrebocas";
		peticion[4]="gorro";
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		
		
		 if (Physics.Raycast(ray, out hit,10000)) {
			// GetMouseButtonDown is true for only one frame per press. The aviso bound stops
			// scoring once all five items are found.
			if(Input.GetMouseButtonDown(0) && aviso<peticion.Length)
			{
				if(hit.collider.gameObject.name==peticion[aviso])
				{
					ad.audio.Play();
					aviso++;
					error=false;
				}else{
					error=true;
					 audio.Play();
				}
				
			}
		}
		if (Input.GetKey (KeyCode.LeftArrow))
			transform.Rotate (0,-2 , 0);

		if (Input.GetKey (KeyCode.RightArrow))
			transform.Rotate (0, 2 , 0);

		if (Input.GetKey (KeyCode.UpArrow))
						if ((transform.eulerAngles.x >= 0 && transform.eulerAngles.x <= 60) || (transform.eulerAngles.x >= 350 && transform.eulerAngles.x <= 360))
								transform.Rotate (-2, 0, 0);
		if (Input.GetKey (KeyCode.DownArrow))
						if ((transform.eulerAngles.x >= 0 && transform.eulerAngles.x <= 50) || (transform.eulerAngles.x >= 340 && transform.eulerAngles.x <= 360))
								transform.Rotate (2, 0, 0);

		// A dead band of 0.09 filters out jitter. For example, with a baseline z of -0.5, a
		// reading of -0.4 gives -0.1, which pitches the camera by -1.
		if (uz - Input.acceleration.z < -0.09){

						if ((transform.eulerAngles.x >= 0 && transform.eulerAngles.x <= 60) || (transform.eulerAngles.x >= 350 && transform.eulerAngles.x <= 360))
			transform.Rotate(-1,0,0);
				}
		if (uz - Input.acceleration.z > 0.09){
			
			if ((transform.eulerAngles.x >= 0 && transform.eulerAngles.x <= 50) || (transform.eulerAngles.x >= 340 && transform.eulerAngles.x <= 360))
				transform.Rotate(1,0,0);
		}
		if(ux-Input.acceleration.x<-0.09 )
			transform.Rotate(0,1,0);
		if(ux-Input.acceleration.x>0.09)
			transform.Rotate(0,-1,0);

		// iguales grows on frames where a reading equals the baseline. After 30 such counts the
		// baseline resets to the current tilt.
		if(uz==Input.acceleration.z)
				iguales++;
		if(ux==Input.acceleration.x)
				iguales++;
			if(iguales>=30){
				uz=Input.acceleration.z;
				ux=Input.acceleration.x;
				iguales=0;
			}

		// Rotating back by the current z angle removes the roll that combined pitch and yaw steps
		// build up.
		transform.Rotate (0, 0, -transform.eulerAngles.z);
		position_z=Input.acceleration.z;
	
	}
}
