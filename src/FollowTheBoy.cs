/*
 * Each frame, chases the object named "The Boy", aiming one unit left of and below it.
 */
using UnityEngine;

public partial class FollowTheBoy : MonoBehaviour
{
	public float speed;
	public GameObject wayPoint;
	public Vector3 target;
	public FollowTheBoy()
	{
		speed = 1.5f;
	}

	void Start () 
	{
		wayPoint = GameObject.Find("The Boy");
	}

	void Update () 
	{
		target = wayPoint.transform.position;

		// The Vector2 result resets z to 0.
		transform.position = Vector2.MoveTowards(transform.position, (new Vector2(target.x - 1.0f, target.y - 1.0f)), speed * Time.deltaTime);
	}
}
