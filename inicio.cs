// The start: plays Unity's part. It builds the scene that the scripts look up and runs their
// frames in Unity's order, one line of standard input a frame (see README).
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class inicio {
	public static void Main() {
		GameObject.scene.Clear();
		Input.acceleration=new Vector3(0,0,0);
		GameObject mc=new GameObject("MainCam");
		mc.AddComponent<Camera>();
		mc.AddComponent<AudioSource>().clip=new AudioClip{name="error"};
		mc.AddComponent<interactive_camara>();
		new GameObject("ad").AddComponent<AudioSource>().clip=new AudioClip{name="acierto"};
		string[] nombres={"guante","guante 2","zapatos","zapatos 2","Mascarilla","cubrebocas","gorro"};
		for(int i=0;i<nombres.Length;i++){
			GameObject o=new GameObject(nombres[i]);
			o.AddComponent<Collider>().rect=new Rect(80+i*90,100,80,80);
			o.AddComponent<objetos>();
		}
		Llamar("Start");
		string linea;
		while((linea=Console.ReadLine())!=null){
			string[] p=linea.Split(' ');
			Input.mouseButton=p[0]=="click";
			Input.key=p[0]=="key"?Enum.Parse<KeyCode>(p[1]):KeyCode.None;
			if(p[0]=="click")
				Input.mousePosition=new Vector3(float.Parse(p[1]),float.Parse(p[2]),0);
			if(p[0]=="tilt")
				Input.acceleration=new Vector3(float.Parse(p[1]),float.Parse(p[2]),float.Parse(p[3]));
			Llamar("Update");
			Llamar("OnGUI");
			Vector3 e=mc.transform.eulerAngles;
			Console.WriteLine("camara ("+e.x+", "+e.y+", "+e.z+") objetos: "+string.Join(", ",GameObject.scene.Select(g=>g.name)));
		}
	}
	// Unity calls the scripts' private methods by name.
	static void Llamar(string metodo){
		foreach(GameObject g in GameObject.scene.ToArray())
			foreach(MonoBehaviour m in g.components.OfType<MonoBehaviour>())
				m.GetType().GetMethod(metodo,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)?.Invoke(m,null);
	}
}
