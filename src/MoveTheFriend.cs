/*
 * Each physics step, eases this object toward "The Boy" plus a 5-unit x offset, moving faster the
 * farther away it is.
 */
using UnityEngine;

public partial class MoveTheFriend : MonoBehaviour 
{	
	public float cameraLerpTime, followStrength, interpVelocity;
	public GameObject wayPoint;
	public Vector3 offset, targetPos;
	public MoveTheFriend()
	{
		cameraLerpTime = 0.1f;
		followStrength = 5.0f;
	}

	void Start () 
	{
		wayPoint = GameObject.Find("The Boy");
		offset = new Vector3(5.0f, 0, 0);
	}	

	void FixedUpdate () 
	{
		if(wayPoint)
		{
		//Calculate how we will follow the boy
		Vector3 curPos = transform.position;
		Vector3 difference = wayPoint.transform.position - curPos;
		interpVelocity = difference.magnitude * followStrength;
		// Equals curPos plus difference times followStrength times the step; at 10 units and a
		// 0.02 s step, targetPos lies 1 unit closer.
		targetPos = transform.position + (difference.normalized*interpVelocity*Time.deltaTime);
		
		//then follow him
		transform.position = Vector3.Lerp(transform.position, targetPos+offset, cameraLerpTime);
		}
	}
}
