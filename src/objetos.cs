using UnityEngine;

/// <summary>
/// Removes this object when it is clicked while it is the item interactive_camara currently
/// requests.
/// </summary>
public class objetos : MonoBehaviour {
	public string seleccion;
	public int aviso;
	public int status;
	void OnGUI() {
		GameObject mc = GameObject.Find ("MainCam");
		string name=gameObject.name;
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;

		
			
			if(Physics.Raycast(ray, out hit,10000))
			{
				

				if(hit.collider.gameObject.name==name)
				{
				// interactive_camara's Update runs before OnGUI and has already advanced aviso
				// past the item just found, so that item is peticion[aviso-1].
				if(Input.GetMouseButton(0)){
					seleccion=name;
					aviso=mc.GetComponent<interactive_camara>().aviso;

					if(aviso>0 && mc.GetComponent<interactive_camara>().peticion[aviso-1]==name)
					{

						Destroy(gameObject);
						// Gloves and shoes have a second paired object that must vanish too.
						if(name=="guante"){
								Destroy(GameObject.Find("guante 2"));
						}
						if(name=="zapatos"){
								Destroy(GameObject.Find("zapatos 2"));
						}

					}



				}
			}
		}


	}
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
