/*
 * Combines Horizontal-axis steering on x with forward z motion whose speed ramps up: two timers
 * each add 5 to velosidadBala after their period passes, as long as the speed is below that
 * timer's cap.
 */
using UnityEngine;
[System.Serializable]
public class SpeedRampingMover : MonoBehaviour {
	public float playerValx;
	public float velosidadBala;
	public float tiempo;
	public float tiempo2;
	public float maximolimit; 
	public float maximolimit2; 
	public float tiempolimt;
	public float tiempolimt2;
	public SpeedRampingMover(){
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
		
		tiempo += Time.deltaTime;
		tiempo2 += Time.deltaTime;
		// For example, with tiempolimt 2 and maximolimit 50, the speed goes 35, 40, 45, 50 at
		// roughly 2-second steps, then holds.
		if (!(velosidadBala >= maximolimit) && !(tiempo <= tiempolimt))
		{
			velosidadBala+=5;
			tiempo = 0;
		}
		if (!(velosidadBala >= maximolimit2) && !(tiempo2 <= tiempolimt2))
		{
			velosidadBala+=5;
			tiempo2 = 0;
		}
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
