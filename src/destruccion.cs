/*
 * Destroys its object once tiempoDeDestrucxion, counted down by frame time, reaches zero, which by
 * default takes about 80 seconds.
 */
using UnityEngine;
[System.Serializable]
public class destruccion : MonoBehaviour {
	

	public float tiempoDeDestrucxion;
	public destruccion(){
		tiempoDeDestrucxion = 80;
	}


	public virtual void  Start (){
	
	}
	
	
	
	
	public virtual void  Update (){
		tiempoDeDestrucxion -= Time.deltaTime;
		if (tiempoDeDestrucxion <= 0)
			Destroy (gameObject);
	}
	
	public virtual void  Main (){
	}
}
