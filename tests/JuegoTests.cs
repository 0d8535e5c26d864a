/*
 * Runs the whole program through inicio.Main on scripted standard input and checks what it prints,
 * frame by frame. Jugar swaps Console's input and output, runs Main until input ends, then cuts
 * the output at each status line. The tests send clicks, arrow keys and tilts, and look for
 * prompts, sound lines and camera angles in given pieces.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// The scripts share static state, so every test runs in this one class.
public class JuegoTests {
	// Runs the start with these input lines. Item i is the output of frame i+1, after the line
	// of the frame before it: so it starts with the camera and objects after frame i.
	static string[] Jugar(string entrada){
		StringWriter salida=new StringWriter();
		Console.SetOut(salida);
		Console.SetIn(new StringReader(entrada));
		inicio.Main();
		// Piece 0 is what frame 1 printed before its status line. For example, piece 2 holds frame
		// 2's status and frame 3's prints.
		return salida.ToString().Split("camara ");
	}
	static string Repetir(string linea,int veces){
		return string.Concat(Enumerable.Repeat(linea+"\n",veces));
	}

	[Fact]
	public void EncontrarLosObjetosEnOrden(){
		// Colliders span x 80+i*90 to +80 and y 100 to 180, so x 120 hits guante, 300 zapatos, 480
		// Mascarilla, 570 cubrebocas, 660 gorro and 210 guante 2.
		string[] f=Jugar("\nclick 120 140\nclick 300 140\nclick 480 140\nclick 570 140\nclick 660 140\nclick 210 140\n");
		string[] avisos={"Bien para comenzar porque no encuentas los Guantes","¡MUY BIEN! Ahora encuentra los Zapatos",
			"¡MUY BIEN! Ahora encuentra la Mascarilla","¡MUY BIEN! Ahora encuentra el Cubrebocas","¡MUY BIEN! Ahora encuentra el Gorro"};
		for(int i=0;i<5;i++){
			Assert.Contains(avisos[i],f[i]);
			Assert.Contains("♪ acierto",f[i+1]);
		}
		Assert.DoesNotContain("BIEN",f[5]+f[6]);
		Assert.DoesNotContain("♪",f[6]);
		Assert.DoesNotContain("Incorecto",f[6]);
		Assert.StartsWith("(0, 0, 0) objetos: MainCam, ad\n",f[7]);
	}

	[Fact]
	public void UnObjetoEncontradoDesaparece(){
		string[] f=Jugar("click 300 140\nclick 120 140\n");
		Assert.StartsWith("(0, 0, 0) objetos: MainCam, ad, guante, guante 2, zapatos, zapatos 2, Mascarilla, cubrebocas, gorro\n",f[1]);
		Assert.StartsWith("(0, 0, 0) objetos: MainCam, ad, zapatos, zapatos 2, Mascarilla, cubrebocas, gorro\n",f[2]);
	}

	[Fact]
	public void UnObjetoEquivocadoMuestraElError(){
		string[] f=Jugar("click 300 140\nclick 120 140\n");
		Assert.Contains("Incorecto busca guante",f[0]);
		Assert.Contains("♪ error",f[0]);
		Assert.DoesNotContain("Bien para comenzar",f[0]);
		Assert.DoesNotContain("Incorecto",f[1]);
		Assert.Contains("♪ acierto",f[1]);
	}

	[Fact]
	public void MirarConFlechasYBotones(){
		string[] f=Jugar("key LeftArrow\nkey RightArrow\nclick 30 280\nclick 770 280\nclick 420 570\n"
			+Repetir("key UpArrow",6)+Repetir("click 420 30",33)+"key DownArrow\n");
		// Leftward steps wrap below zero, so 0 minus 2 becomes (-2 % 360 + 360) % 360 = 358.
		Assert.StartsWith("(0, 358, 0)",f[1]);
		Assert.StartsWith("(0, 0, 0)",f[2]);
		Assert.StartsWith("(0, 358, 0)",f[3]);
		Assert.StartsWith("(0, 0, 0)",f[4]);
		Assert.StartsWith("(358, 0, 0)",f[5]);
		Assert.StartsWith("(348, 0, 0)",f[10]);
		Assert.StartsWith("(348, 0, 0)",f[11]);
		Assert.StartsWith("(350, 0, 0)",f[12]);
		Assert.StartsWith("(52, 0, 0)",f[43]);
		Assert.StartsWith("(52, 0, 0)",f[45]);
	}

	[Fact]
	public void MirarInclinando(){
		// Empty lines still run a frame, and Input.acceleration keeps the last tilt until another
		// tilt line comes.
		string[] f=Jugar("tilt 0.05 0 0\ntilt 0.2 0 0\n"+Repetir("",29));
		Assert.StartsWith("(0, 0, 0)",f[1]);
		Assert.StartsWith("(0, 1, 0)",f[2]);
		Assert.StartsWith("(0, 29, 0)",f[30]);
		Assert.StartsWith("(0, 29, 0)",f[31]);
		Assert.StartsWith("(1, 0, 0)",Jugar("tilt 0 0 -0.2\n")[1]);
	}

	[Fact]
	public void LaLectura(){
		string f=Jugar("tilt 0.5 0.25 -1\n")[0];
		Assert.Contains("X: 0.5\nY: 0.25\nZ: -1\n",f);
		Assert.Contains("uz: 1\nux: -0.5\n",f);
		Assert.Contains("\nerror\n",f);
	}
}
