/*
 * Each frame, holding the up arrow sets Animator bool "U" and enables the ConstantForce.
 */
using UnityEngine;

public partial class Up : MonoBehaviour
{
	public bool animation_bool;
	void Start ()
	{
		GetComponent<ConstantForce>().enabled = false;
	}
	void Update ()
	{
		if(Input.GetKey(KeyCode.UpArrow))
		{
			animation_bool = true;
			GetComponent<Animator> ().SetBool("U", animation_bool);
			GetComponent<ConstantForce>().enabled = true;
		}
		else
		{
			// Release clears the bool only; the force stays on.
			animation_bool = false;
			GetComponent<Animator> ().SetBool("U", animation_bool);
		}
	}
}
