/*
 * Destroys its object when something tagged destructor, saliente or Enemy enters its trigger
 * contact; since an object carries one tag, at most one check matches.
 */
using UnityEngine;
[System.Serializable]
public class sobrante : MonoBehaviour{
	
	public virtual void OnTriggerEnter (Collider other){

		if (other.GetComponent<Collider> ().gameObject.tag == "destructor") {  
			Destroy(gameObject);
		}

		if (other.GetComponent<Collider> ().gameObject.tag == "saliente") { 
			Destroy(gameObject);
		}

		if (other.GetComponent<Collider> ().gameObject.tag == "Enemy") { 
			Destroy(gameObject);
		}
		
	}
	
	public virtual void  Main (){
	}
}
