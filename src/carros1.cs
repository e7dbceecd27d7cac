/*
 * Moves its object toward positive z at velosidadBala units per second and destroys it once
 * tiempoDeDestrucxion runs out.
 */
using UnityEngine;
[System.Serializable]
public class carros1 : MonoBehaviour {
	public float velosidadBala;
	public float tiempoDeDestrucxion;
	public carros1(){
		velosidadBala = 35;
		tiempoDeDestrucxion = 800;
	}

	public virtual void  Start (){
	
	}
	
	
	
	// Update is called once per frame
	public virtual void  Update (){
		float num = transform.position.z + velosidadBala * Time.deltaTime;
		Vector3 vector = transform.position;
		float num2;
		Vector3 vector2;
		vector.z = num2 = num;
		Vector3 vector3;
		transform.position = vector3 = vector;	
		// Each frame subtracts its own duration, so the default of 800 lasts about 800 seconds of
		// play.
		tiempoDeDestrucxion -= Time.deltaTime;
		if (tiempoDeDestrucxion <= 0)
			Destroy (gameObject);
	}
	
	public virtual void  Main (){
	}
}
