/*
 * Each frame, holding the up arrow sets Animator bool "W" and enables the ConstantForce.
 */
using UnityEngine;

public partial class Up2 : MonoBehaviour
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
			GetComponent<Animator>().SetBool("W", animation_bool);
			GetComponent<ConstantForce>().enabled = true;
		}
		else
		{
			// Release clears the bool only; once enabled, the force stays on.
			animation_bool = false;
			GetComponent<Animator>().SetBool("W", animation_bool);
		}
	}
}
