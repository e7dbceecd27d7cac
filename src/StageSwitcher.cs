/*
 * When an object tagged Player enters this trigger, destroys the two referenced objects and spawns
 * the segundo, mapa, carretera and camiones prefabs at fixed world positions with no rotation.
 */
using UnityEngine;


[System.Serializable]
public class StageSwitcher : MonoBehaviour {
	public GameObject objeto1;
	public GameObject objeto2;
	public GameObject carretera;
	public GameObject camiones;
	public GameObject segundo;
	public GameObject mapa;
	
	
	public virtual void OnTriggerEnter (Collider other){
	
		if (other.GetComponent<Collider>().gameObject.tag == "Player") {
			Destroy(objeto1);
			Destroy(objeto2);
			
			// Every qualifying entry spawns a fresh set of all four.
			Instantiate(segundo, new Vector3 (35.98895f, -41.34809f, 3137), Quaternion.identity);
			Instantiate(mapa, new Vector3 (306, -23, 3122), Quaternion.identity);
			Instantiate(carretera, new Vector3 (284.451f, -22, 3209), Quaternion.identity);
			Instantiate(camiones, new Vector3 (267, 19.73f, 5634), Quaternion.identity);
			
			Debug.Log ("se entro");
		}
	}
	
	public virtual void  Main (){
	}
}
