/*
 * Each time a collider tagged mapa2 enters this trigger, instantiates brick at the fixed point
 * (22, 0.99, 295).
 */
using UnityEngine;
[System.Serializable]
public class mapa1 : MonoBehaviour {
	
	public Transform brick;
	
	
	public virtual void  Start (){
	
	}
	public virtual void OnTriggerEnter (Collider other){
	
		if (other.GetComponent<Collider>().gameObject.tag == "mapa2") {
			Instantiate(brick, new Vector3(22,0.99f,295), Quaternion.identity);
			
		}
	}
	
	
	
	
	public virtual void  Update (){
	
	}
	
	public virtual void  Main (){
	}
}
