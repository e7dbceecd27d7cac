/*
 * A component holding only an empty Main method, with no behaviour.
 */
using UnityEngine;
[System.Serializable]
public class lvl2 : MonoBehaviour {
	
	
	public virtual void  Main (){
	}
}
