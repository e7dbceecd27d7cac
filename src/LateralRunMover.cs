/*
 * Moves its object sideways on x from the Horizontal input axis at playerValx units per second
 * while it keeps advancing along z at velosidadBala.
 */
using UnityEngine;
[System.Serializable]
public class LateralRunMover : MonoBehaviour {
	
	
	public GameObject cubo;
	
	public float playerValx;
	
	public float velosidadBala;
	
	public LateralRunMover(){
		playerValx = 15;velosidadBala = 35;
	}
	public virtual void  Start (){
	
	}
	
	public virtual void  Update (){
		float num = transform.position.x + Input.GetAxis ("Horizontal") * playerValx * Time.deltaTime;
		Vector3 vector = transform.position;
		float num2;
		Vector3 vector2;
		float num3;
		vector.x = num3 = num;
		Vector3 vector3;
		transform.position = vector3 = vector;
		
		
		// Reads transform.position again so the z step keeps the x change just written.
		float num4 = transform.position.z + velosidadBala * Time.deltaTime;
		Vector3 vector4 = transform.position;
		float num5;
		vector4.z = num5 = num4;
		Vector3 vector5;
		transform.position = vector5 = vector4;		
	}
	public virtual void  Main (){
	}
}
