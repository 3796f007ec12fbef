/*
 * Each frame, holding the left arrow sets Animator bool "L" and enables the ConstantForce.
 */
using UnityEngine;

public partial class Left : MonoBehaviour
{
	public bool animation_bool;
	void Start ()
	{
		GetComponent<ConstantForce>().enabled = false;
	}
	
	void Update ()
	{
		if(Input.GetKey(KeyCode.LeftArrow))
		{
			animation_bool = true;
			GetComponent<Animator> ().SetBool("L", animation_bool);
			GetComponent<ConstantForce>().enabled = true;
		}
		else
		{
			// Release clears the bool only; the force stays on.
			animation_bool = false;
			GetComponent<Animator> ().SetBool("L", animation_bool);
		}
	}
}
