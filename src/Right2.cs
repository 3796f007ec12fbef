/*
 * Each frame, holding the right arrow sets Animator bool "D" and enables the ConstantForce.
 */
using UnityEngine;

public partial class Right2 : MonoBehaviour
{
	public bool animation_bool;

	void Start () 
	{
		GetComponent<ConstantForce>().enabled = false;
	}

	void Update ()
	{		
		if(Input.GetKey(KeyCode.RightArrow))
		{
			animation_bool = true;
			GetComponent<Animator>().SetBool("D", animation_bool);
			GetComponent<ConstantForce>().enabled = true;
		}
		else
		{
			// Release clears the bool only; once enabled, the force stays on.
			animation_bool = false;
			GetComponent<Animator>().SetBool("D", animation_bool);
		}
	}
}
