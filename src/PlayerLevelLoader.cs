/*
 * Loads the scene named lvl4.0 when an object tagged Player enters this trigger.
 */
using UnityEngine;
[System.Serializable]
public class PlayerLevelLoader : MonoBehaviour {
	public virtual void OnTriggerEnter (Collider other){
	
		if (other.GetComponent<Collider>().gameObject.tag == "Player") {
			Application.LoadLevel ("lvl4.0");
		}
	}
	
	
	public virtual void  Main (){
	}
}
