/*
 * Removes its object when tiempoDeDestrucxion, reduced by each frame's duration, drops to zero;
 * the default of 80 means roughly 80 seconds.
 */
using UnityEngine;
[System.Serializable]
public class destruccion1 : MonoBehaviour {
	

	public float tiempoDeDestrucxion;
	public destruccion1(){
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
