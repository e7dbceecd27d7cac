/*
 * Drives its object from three input axes each frame: Vertical moves it along x, Horizontal along
 * z, and Jump along y, each at its own speed times frame time.
 */
using UnityEngine;
[System.Serializable]
public class movimientos1 : MonoBehaviour {
	
	public GameObject cubo;
	
	public float playerValx;public float playerValy;
	
	public float valorSalto;
	
	public movimientos1(){
		playerValx = 15;playerValy = 15;valorSalto = 15;
	}
	public virtual void  Start (){
	
	}
	
	
	
	public virtual void  Update (){
		float num = transform.position.x + Input.GetAxis ("Vertical") * playerValx * Time.deltaTime;
		Vector3 vector = transform.position;
		float num2;
		Vector3 vector2;
		Vector3 vector3;
		float num3;
		Vector3 vector4;
		float num4;
		Vector3 vector5;
		vector.x = num4 = num;
		Vector3 vector6;
		transform.position = vector6 = vector;
		// Reading the position again keeps the x change written just above.
		float num5 = transform.position.z + Input.GetAxis ("Horizontal") * playerValy * Time.deltaTime;
		Vector3 vector7 = transform.position;
		float num6;
		Vector3 vector8;
		vector7.z = num6 = num5;
		Vector3 vector9;
		transform.position = vector9 = vector7;
		
		// With Jump fully held, y climbs 15 units per second, and nothing in this component lowers
		// it again.
		float num7 = transform.position.y + Input.GetAxis ("Jump") * valorSalto * Time.deltaTime;
		Vector3 vector10 = transform.position;
		float num8;
		Vector3 vector11;
		vector10.y = num8 = num7;
		Vector3 vector12;
		transform.position = vector12 = vector10;
	}
	public virtual void  Main (){
	}
}
