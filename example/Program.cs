// Plays the engine's part over the stand-in in stubs/: builds a scene with an object for each
// script, then runs one frame for each line of standard input, with the axes, time and trigger
// contacts that the line names, and prints every live object after each frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Builds an object with a tag, a position and a Collider. The GameObject constructor adds it
	/// to the scene, and the Collider is what a contact in Main hands to OnTriggerEnter.
	/// </summary>
	static GameObject Crear (string nombre, float x, float y, float z, string tag = "Untagged"){
		GameObject g = new GameObject (nombre);
		g.tag = tag;
		g.transform.position = new Vector3 (x, y, z);
		g.AddComponent<Collider> ();
		return g;
	}

	/// <summary>
	/// Names the object after the script type, so a contact word in the input can find it with
	/// GameObject.Find. It returns the script as dynamic so that Main can set its public fields.
	/// </summary>
	static dynamic Script (Type tipo, float x, float y, float z, string tag = "Untagged"){
		return Crear (tipo.Name, x, y, z, tag).AddComponent (tipo);
	}

	public static void  Main (){
		// The players stand 10 apart on x (0, 10, 20, 30, 40), and all are tagged Player.
		Type[] jugadores = { typeof (movimientos), typeof (movimientos1), typeof (LateralRunMover), typeof (SpeedRampingMover), typeof (ForwardSpeedRamp) };
		for (int i = 0; i < jugadores.Length; i++) {
			dynamic jugador = Script (jugadores[i], 10 * i, 0, 0, "Player");
			// Indexes 3 and 4 are SpeedRampingMover and ForwardSpeedRamp.
			if (i >= 3) {
				// As the Inspector would set them, so that both ramps fire.
				jugador.maximolimit = 60f;jugador.tiempolimt = 5f;
				jugador.maximolimit2 = 80f;jugador.tiempolimt2 = 10f;
			}
		}
		Type[] adelante = { typeof (carros), typeof (Destruccion_carros), typeof (carros1), typeof (Destroccion_carros_2), typeof (objet), typeof (objet1), typeof (destruccion), typeof (destruccion1) };
		for (int i = 0; i < adelante.Length; i++)
			Script (adelante[i], 10 * i, 0, 500);

		// The fields are set here, before any Start, because Start is only sent inside the frame
		// loop.
		dynamic obtimisacion = Script (typeof (obtimisacion), 0, 0, 1000);
		obtimisacion.objeto1 = Crear ("pared1", -10, 0, 1000);
		obtimisacion.objeto2 = Crear ("pared2", 10, 0, 1000);
		dynamic cambio = Script (typeof (StageSwitcher), 0, 0, 2000);
		cambio.objeto1 = Crear ("tramo1", 0, 0, 1500);
		cambio.objeto2 = Crear ("tramo2", 0, 0, 2500);
		cambio.segundo = Crear ("segundo", 0, -100, 0);
		cambio.mapa = Crear ("mapa_siguiente", 10, -100, 0);
		cambio.carretera = Crear ("carretera", 20, -100, 0);
		cambio.camiones = Crear ("camiones", 30, -100, 0);
		Transform ladrillo = Crear ("ladrillo", 40, -100, 0).transform;
		Script (typeof (mapa), 0, 0, 300).brick = ladrillo;
		Script (typeof (mapa1), 10, 0, 300).brick = ladrillo;
		// Each tag object is named after its tag, so a contact word such as Enemy>sobrante can
		// find it by name.
		string[] etiquetas = { "mapa2", "destructor", "saliente", "Enemy" };
		for (int i = 0; i < etiquetas.Length; i++)
			Crear (etiquetas[i], 10 * i, 0, -50, etiquetas[i]);
		Type[] otros = { typeof (sobrante), typeof (PlayerLevelLoader), typeof (destrxion), typeof (aleatorio1), typeof (lvl2) };
		for (int i = 0; i < otros.Length; i++)
			Script (otros[i], 10 * i, 0, -100);

		// Holds the objects that have already had Start. A clone made during a frame gets its
		// Start at the top of the next frame, before its first Update.
		HashSet<GameObject> iniciados = new HashSet<GameObject> ();
		string linea;
		// Reading stops at the end of input or once Quit has cleared isPlaying. The check comes
		// before the next read, so the frame that quits still prints.
		for (int frame = 1; Application.isPlaying && (linea = Console.ReadLine ()) != null; frame++) {
			// Axes the line does not name read as 0 through GetAxis, and dt falls back to 1/60 s.
			Input.ejes.Clear ();
			Time.deltaTime = 1f / 60;
			List<string[]> toques = new List<string[]> ();
			// In the line movimientos>sobrante Horizontal=1 dt=0.5, dt sets the time, Horizontal
			// sets an axis, and the first word becomes a contact.
			foreach (string palabra in linea.Split (' ', StringSplitOptions.RemoveEmptyEntries)) {
				string[] partes = palabra.Split ('=');
				if (partes.Length == 2 && partes[0] == "dt")
					Time.deltaTime = float.Parse (partes[1], CultureInfo.InvariantCulture);
				else if (partes.Length == 2)
					Input.ejes[partes[0]] = float.Parse (partes[1], CultureInfo.InvariantCulture);
				else
					toques.Add (palabra.Split ('>'));
			}
			foreach (GameObject g in GameObject.FindObjectsOfType<GameObject> ())
				if (iniciados.Add (g))
					g.SendMessage ("Start");
			foreach (GameObject g in GameObject.FindObjectsOfType<GameObject> ())
				g.SendMessage ("Update");
			// Contacts are sent after every Update. The object named last receives OnTriggerEnter
			// with the Collider of the object named first, and a name that matches nothing drops
			// the contact.
			foreach (string[] toque in toques) {
				GameObject a = GameObject.Find (toque[0]), b = GameObject.Find (toque[toque.Length - 1]);
				if (a != null && b != null)
					b.SendMessage ("OnTriggerEnter", a.GetComponent<Collider> ());
			}

			Console.WriteLine ("frame " + frame);
			foreach (GameObject g in GameObject.FindObjectsOfType<GameObject> ())
				Console.WriteLine (g.name + " " + g.transform.position);
			// The level is printed once and then cleared, so a level line marks only a load made
			// in that frame.
			if (Application.loadedLevelName != null)
				Console.WriteLine ("level " + Application.loadedLevelName);
			Application.loadedLevelName = null;
			if (!Application.isPlaying)
				Console.WriteLine ("quit");
		}
	}
}
