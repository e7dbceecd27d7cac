/*
 * When an object tagged Player enters this trigger, destroys the two referenced objects and logs a
 * message.
 */
using UnityEngine;
[System.Serializable]
public class obtimisacion : MonoBehaviour {
	
	public GameObject objeto1;
	public GameObject objeto2;
	
	
	public virtual void OnTriggerEnter (Collider other){
	
		if (other.GetComponent<Collider>().gameObject.tag == "Player") {
			Destroy(objeto1);
			Destroy(objeto2);
			Debug.Log ("se entro");
		}
	}
	
	public virtual void  Main (){
	}
}
