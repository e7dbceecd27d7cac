/*
 * Moves its object forward along z at velosidadBala, which two independent timers each raise by 5
 * when their period passes while the speed is still under their cap.
 */
using UnityEngine;
[System.Serializable]
public class ForwardSpeedRamp : MonoBehaviour {
	public float velosidadBala;
	public float tiempo;
	public float maximolimit;
	public float tiempolimt;
	public float tiempo2;
	public float maximolimit2; 
	public float tiempolimt2;
	public ForwardSpeedRamp(){
		velosidadBala = 35;
	}
	
	// Use this for initialization
	public virtual void  Start (){
	
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		tiempo += Time.deltaTime;
		tiempo2 += Time.deltaTime;
		// The caps default to zero, which 35 already meets, so no ramp occurs until the caps are
		// set; both checks can fire in one frame.
		if (!(velosidadBala >= maximolimit2) && !(tiempo2 <= tiempolimt2))
		{
			tiempo2 = 0;
			velosidadBala+=5;
		}
		if (!(velosidadBala >= maximolimit)  && !(tiempo <= tiempolimt))
		{
			velosidadBala+=5;
			tiempo = 0;
		}
		float num = transform.position.z + velosidadBala * Time.deltaTime;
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
