/*
 * Moves its object toward negative z at velosidadBala units per second and destroys it when
 * tiempoDeDestrucxion runs out.
 */
using UnityEngine;
[System.Serializable]
public class carros : MonoBehaviour {
	public float velosidadBala;
	public float tiempoDeDestrucxion;
	public carros(){
		velosidadBala = 35;
		tiempoDeDestrucxion = 800;
	}

	// Use this for initialization
	public virtual void  Start (){
	
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		float num = transform.position.z - velosidadBala * Time.deltaTime;
		Vector3 vector = transform.position;
		float num2;
		vector.z = num2 = num;
		Vector3 vector2;
		transform.position = vector2 = vector;	
		// Counted in seconds of frame time; at the defaults of 35 and 800, the object travels
		// about 28000 units first.
		tiempoDeDestrucxion -= Time.deltaTime;
		if (tiempoDeDestrucxion <= 0)
			Destroy (gameObject);
	}
	
	public virtual void  Main (){
	}
}
