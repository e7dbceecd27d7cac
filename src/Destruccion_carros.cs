/*
 * Moves its object down the z axis at velosidadBala units per second and destroys it once
 * tiempoDeDestrucxion seconds run out.
 */
using UnityEngine;
[System.Serializable]
public class Destruccion_carros : MonoBehaviour {
	public float velosidadBala;
	public float tiempoDeDestrucxion;
	public Destruccion_carros(){
		velosidadBala = 45;
		tiempoDeDestrucxion = 800;
	}

	public virtual void  Start (){
	
	}
	
	public virtual void  Update (){
		// At 45 units per second and 60 frames per second, each frame moves 0.75 units.
		float num = transform.position.z - velosidadBala * Time.deltaTime;
		Vector3 vector = transform.position;
		float num2;
		vector.z = num2 = num;
		Vector3 vector2;
		transform.position = vector2 = vector;
		tiempoDeDestrucxion -= Time.deltaTime;
		if (tiempoDeDestrucxion <= 0)Destroy (gameObject);
	}
	public virtual void  Main (){
	}
}
