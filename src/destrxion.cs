/*
 * Quits the application when any collider enters this trigger, whatever its tag.
 */
using UnityEngine;
[System.Serializable]
public class destrxion : MonoBehaviour {
	public virtual void OnTriggerEnter (Collider other){
		Application.Quit ();
	}
	
	
	
	public virtual void  Main (){
	}
}
