/*
 * Each frame, moves this object with the arrow keys at speed units per second.
 */
using UnityEngine;

public partial class MoveTheBoy : MonoBehaviour 
{
	public float speed;
	public MoveTheBoy()
	{
		speed = 1.5f;
	}

	void Update () 
	{
		// The four checks are independent, so opposite keys cancel and Left plus Up moves about
		// 2.12 units per second at speed 1.5.
		if (Input.GetKey (KeyCode.LeftArrow)) 
		{
			transform.position += Vector3.left * speed * Time.deltaTime;
		}

		if (Input.GetKey (KeyCode.RightArrow))
		{
			transform.position += Vector3.right * speed * Time.deltaTime;
		}

		if (Input.GetKey (KeyCode.UpArrow))
		{
			transform.position += Vector3.up * speed * Time.deltaTime;
		}

		if (Input.GetKey (KeyCode.DownArrow))
		{
			transform.position += Vector3.down * speed * Time.deltaTime;
		}
	}
}
