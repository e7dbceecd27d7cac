/*
 * Moves its object toward positive z at velosidadBala units per second, then destroys it when
 * tiempoDeDestrucxion runs out.
 */
using UnityEngine;
[System.Serializable]
public class Destroccion_carros_2 : MonoBehaviour {
	public float velosidadBala;
	public float tiempoDeDestrucxion;
	public Destroccion_carros_2(){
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
		vector.z = num2 = num;
		Vector3 vector2;
		transform.position = vector2 = vector;	
		// Counts down in seconds of frame time; at the defaults of 35 and 800, the object covers
		// about 28000 units before removal.
		tiempoDeDestrucxion -= Time.deltaTime;
		if (tiempoDeDestrucxion <= 0)
			Destroy (gameObject);
	}
	
	public virtual void  Main (){
	}
}
