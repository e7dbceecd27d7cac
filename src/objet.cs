/*
 * Moves its object toward negative z at velosidadBala, by default 35 units per second, with no
 * lifetime limit of its own.
 */
using UnityEngine;
[System.Serializable]
public class objet : MonoBehaviour {
	public float velosidadBala;
	public objet(){
		velosidadBala = 35;
	}

	public virtual void  Start (){
	
	}
	
	
	
	
	public virtual void  Update (){
		float num = transform.position.z - velosidadBala * Time.deltaTime;
		Vector3 vector = transform.position;
		float num2;
		Vector3 vector2;
		vector.z = num2 = num;
		Vector3 vector3;
		transform.position = vector3 = vector;
	}
	public virtual void  Main (){
	}
}
