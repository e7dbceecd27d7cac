// Drives the scripts as the engine does: a GameObject with a Collider and the script, the time and
// the input axes set, then SendMessage("Update") or SendMessage("OnTriggerEnter", a Collider).
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// All tests share the static scene, axes and Application state, which is why the assembly turns
/// off parallel runs.
/// </summary>
public class ScriptTests {
	/// <summary>
	/// xUnit builds a new instance for each test, so this reset runs before every test: the scene
	/// is emptied, the axes are cleared, no level is loaded and the game is playing.
	/// </summary>
	public ScriptTests (){
		foreach (GameObject g in UnityEngine.Object.FindObjectsOfType<GameObject> ())
			UnityEngine.Object.Destroy (g);
		Input.ejes.Clear ();
		Application.loadedLevelName = null;
		Application.isPlaying = true;
	}

	/// <summary>
	/// Gives the object a Collider so that Tocar has one to pass to OnTriggerEnter.
	/// </summary>
	static GameObject Crear (string nombre, string tag = "Untagged"){
		GameObject g = new GameObject (nombre);
		g.tag = tag;
		g.AddComponent<Collider> ();
		return g;
	}

	static dynamic Script (Type tipo, float x = 0, float y = 0, float z = 0){
		GameObject g = Crear (tipo.Name);
		g.transform.position = new Vector3 (x, y, z);
		return g.AddComponent (tipo);
	}

	/// <summary>
	/// All three axes are written on every call, so no value is left over from an earlier frame.
	/// </summary>
	static void Frame (dynamic script, float dt, float horizontal = 0, float vertical = 0, float salto = 0){
		Time.deltaTime = dt;
		Input.ejes["Horizontal"] = horizontal;
		Input.ejes["Vertical"] = vertical;
		Input.ejes["Jump"] = salto;
		script.gameObject.SendMessage ("Update");
	}

	/// <summary>
	/// Each call adds a new object named otro with the given tag to the scene, then sends its
	/// Collider to the script's object.
	/// </summary>
	static void Tocar (dynamic script, string tag){
		script.gameObject.SendMessage ("OnTriggerEnter", Crear ("otro", tag).GetComponent<Collider> ());
	}

	/// <summary>
	/// Destroy takes an object out of the scene list. Comparing by identity keeps another object
	/// with the same name from counting as this one.
	/// </summary>
	static bool Vivo (GameObject g){
		return GameObject.Find (g.name) == g;
	}

	/// <summary>
	/// Captures everything written to Console during the action, including Debug.Log. The finally
	/// block restores the old writer even if the action throws.
	/// </summary>
	static string Log (Action accion){
		TextWriter antes = Console.Out;
		StringWriter salida = new StringWriter ();
		Console.SetOut (salida);
		try { accion (); } finally { Console.SetOut (antes); }
		return salida.ToString ();
	}

	/// <summary>
	/// Each coordinate is compared to 3 decimal places.
	/// </summary>
	static void Posicion (float x, float y, float z, GameObject g){
		Assert.Equal (x, g.transform.position.x, 3);
		Assert.Equal (y, g.transform.position.y, 3);
		Assert.Equal (z, g.transform.position.z, 3);
	}

	[Theory]
	[InlineData (typeof (movimientos))]
	[InlineData (typeof (movimientos1))]
	public void Movimiento_libre_sigue_los_ejes (Type tipo){
		dynamic s = Script (tipo, 1, 2, 3);
		s.playerValx = 10f; s.playerValy = 20f; s.valorSalto = 30f;
		Frame (s, 0.5f, horizontal: -1, vertical: 0.5f, salto: 1);
		// Starting from (1, 2, 3) with dt 0.5, the expected position is (3.5, 17, -7).
		Posicion (1 + 10 * 0.5f * 0.5f, 2 + 30 * 0.5f, 3 - 20 * 0.5f, s.gameObject);
	}

	[Fact]
	public void Corredor_lateral_avanza_y_se_mueve_de_lado (){
		dynamic s = Script (typeof (LateralRunMover));
		Frame (s, 0.5f);
		// With no input, one 0.5 s frame gives z 17.5. The next frame with Horizontal 1 expects z
		// 35 and x 7.5.
		Posicion (0, 0, 35 * 0.5f, s.gameObject);
		Frame (s, 0.5f, horizontal: 1);
		Posicion (15 * 0.5f, 0, 35, s.gameObject);
	}

	[Theory]
	[InlineData (typeof (SpeedRampingMover))]
	[InlineData (typeof (ForwardSpeedRamp))]
	public void Rampas_suben_tras_su_intervalo_bajo_su_tope (Type tipo){
		dynamic s = Script (tipo);
		s.maximolimit = 35f; s.tiempolimt = 1f; s.maximolimit2 = 80f; s.tiempolimt2 = 2f;
		// After 1.5 s the speed is still 35. After 1 s more (tiempo 2.5) it is 40 with tiempo2 at
		// 0, and z = 52.5 + 40 = 92.5, so that frame already moved at 40.
		Frame (s, 1.5f);
		Assert.Equal (35f, (float)s.velosidadBala);
		Frame (s, 1);
		Assert.Equal (40f, (float)s.velosidadBala);
		Assert.Equal (0f, (float)s.tiempo2);
		Assert.Equal (2.5f, (float)s.tiempo);
		Posicion (0, 0, 35 * 1.5f + 40, s.gameObject);
		// Once the first cap is raised to 60, a 3 s frame expects a speed of 50 with both timers
		// back at 0.
		s.maximolimit = 60f;
		Frame (s, 3);
		Assert.Equal (50f, (float)s.velosidadBala);
		Assert.Equal (0f, (float)s.tiempo);
		Assert.Equal (0f, (float)s.tiempo2);
	}

	[Theory]
	[InlineData (typeof (carros), -35)]
	[InlineData (typeof (Destruccion_carros), -45)]
	[InlineData (typeof (carros1), 35)]
	[InlineData (typeof (Destroccion_carros_2), 35)]
	public void Trafico_avanza_y_se_va_al_acabar_su_tiempo (Type tipo, float velocidad){
		dynamic s = Script (tipo);
		Frame (s, 1);
		Posicion (0, 0, velocidad, s.gameObject);
		// The object is still there after 799.5 s in total and gone after 800.5 s.
		Frame (s, 798.5f);
		Assert.True (Vivo (s.gameObject));
		Frame (s, 1);
		Assert.False (Vivo (s.gameObject));
	}

	[Theory]
	[InlineData (typeof (objet))]
	[InlineData (typeof (objet1))]
	public void Obstaculos_avanzan_y_se_quedan (Type tipo){
		dynamic s = Script (tipo);
		// After 1000 s, z is -35000, that is -35 per second, and the object is never removed.
		Frame (s, 1000);
		Posicion (0, 0, -35000, s.gameObject);
		Assert.True (Vivo (s.gameObject));
	}

	[Theory]
	[InlineData (typeof (destruccion))]
	[InlineData (typeof (destruccion1))]
	public void Destruccion_a_los_80_segundos (Type tipo){
		dynamic s = Script (tipo);
		// The object is still there at 79.5 s and gone at 80.5 s.
		Frame (s, 79.5f);
		Assert.True (Vivo (s.gameObject));
		Frame (s, 1);
		Assert.False (Vivo (s.gameObject));
	}

	[Theory]
	[InlineData ("destructor", false)]
	[InlineData ("saliente", false)]
	[InlineData ("Enemy", false)]
	[InlineData ("Player", true)]
	public void Sobrante_se_va_con_sus_etiquetas (string tag, bool queda){
		dynamic s = Script (typeof (sobrante));
		Tocar (s, tag);
		Assert.Equal (queda, Vivo (s.gameObject));
	}

	[Theory]
	[InlineData ("Player", true)]
	[InlineData ("Enemy", false)]
	public void Obtimisacion_quita_sus_objetos_con_el_jugador (string tag, bool entra){
		dynamic s = Script (typeof (obtimisacion));
		s.objeto1 = Crear ("uno");
		s.objeto2 = Crear ("dos");
		// Log captures the output, so se entro can only appear if the Player contact got through.
		string log = Log (() => Tocar (s, tag));
		Assert.Equal (entra, log.Contains ("se entro"));
		Assert.Equal (!entra, Vivo (s.objeto1));
		Assert.Equal (!entra, Vivo (s.objeto2));
	}

	[Theory]
	[InlineData ("Player", true)]
	[InlineData ("Enemy", false)]
	public void StageSwitcher_cambia_de_tramo_con_el_jugador (string tag, bool entra){
		dynamic s = Script (typeof (StageSwitcher));
		s.objeto1 = Crear ("uno");
		s.objeto2 = Crear ("dos");
		s.segundo = Crear ("segundo");
		s.mapa = Crear ("mapa");
		s.carretera = Crear ("carretera");
		s.camiones = Crear ("camiones");
		Tocar (s, tag);
		Assert.Equal (!entra, Vivo (s.objeto1));
		Assert.Equal (!entra, Vivo (s.objeto2));
		string[] nombres = { "segundo", "mapa", "carretera", "camiones" };
		// The expected position for each clone, in the same order as nombres. Instantiate adds
		// (Clone) to the copy's name, which is how Find locates each one.
		float[,] lugares = { { 35.98895f, -41.34809f, 3137 }, { 306, -23, 3122 }, { 284.451f, -22, 3209 }, { 267, 19.73f, 5634 } };
		for (int i = 0; i < 4; i++) {
			GameObject copia = GameObject.Find (nombres[i] + "(Clone)");
			Assert.Equal (entra, copia != null);
			if (entra)
				Posicion (lugares[i, 0], lugares[i, 1], lugares[i, 2], copia);
		}
	}

	[Theory]
	[InlineData (typeof (mapa), "mapa2", true)]
	[InlineData (typeof (mapa1), "mapa2", true)]
	[InlineData (typeof (mapa), "Player", false)]
	public void Mapa_pone_un_ladrillo_con_mapa2 (Type tipo, string tag, bool pone){
		dynamic s = Script (tipo);
		// brick is a Transform, so Instantiate copies its GameObject, and the clone is named
		// ladrillo(Clone).
		s.brick = Crear ("ladrillo").transform;
		Tocar (s, tag);
		GameObject copia = GameObject.Find ("ladrillo(Clone)");
		Assert.Equal (pone, copia != null);
		if (pone)
			Posicion (22, 0.99f, 295, copia);
	}

	[Theory]
	[InlineData ("Player", "lvl4.0")]
	[InlineData ("Enemy", null)]
	public void PlayerLevelLoader_carga_lvl4_con_el_jugador (string tag, string nivel){
		// LoadLevel only records the name, so the test reads back lvl4.0, or null when the tag
		// does not match.
		Tocar (Script (typeof (PlayerLevelLoader)), tag);
		Assert.Equal (nivel, Application.loadedLevelName);
	}

	[Fact]
	public void Destrxion_sale_del_juego_al_tocarla (){
		// The Enemy tag is enough here: after the contact, isPlaying must be false.
		Tocar (Script (typeof (destrxion)), "Enemy");
		Assert.False (Application.isPlaying);
	}
}
