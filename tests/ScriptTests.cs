/*
 * Tests run the src scripts through the stub scene. Each test gets a fresh scene from the
 * constructor and builds the GameObjects it needs. It then runs frames of 1/60 s with chosen arrow
 * keys held, and checks positions, Animator flags and whether the ConstantForce is enabled.
 */
using UnityEngine;
using Xunit;

// The scene is one for the process: one class, so the tests run one at a time.
public class ScriptTests
{
	const float Frame = 1 / 60f;

	public ScriptTests()
	{
		// Scene.objects is static, so without this the objects of earlier tests would stay in the
		// scene and have their scripts run again.
		Scene.Clear();
	}

	[Fact]
	public void MoveTheBoyStepsPerKeyAndOppositeKeysCancel()
	{
		MoveTheBoy boy = new GameObject("The Boy").AddComponent<MoveTheBoy>();
		Scene.RunFrame(Frame, KeyCode.LeftArrow, KeyCode.UpArrow);
		// Left and Up together move speed/60 on both axes, so a diagonal step is not scaled down.
		Assert.Equal(-boy.speed * Frame, boy.transform.position.x, 5);
		Assert.Equal(boy.speed * Frame, boy.transform.position.y, 5);

		Vector3 before = boy.transform.position;
		Scene.RunFrame(Frame, KeyCode.LeftArrow, KeyCode.RightArrow);
		Assert.Equal(before, boy.transform.position);
	}

	[Theory]
	[InlineData(typeof(Up), KeyCode.UpArrow, "U")]
	[InlineData(typeof(Down), KeyCode.DownArrow, "D")]
	[InlineData(typeof(Left), KeyCode.LeftArrow, "L")]
	[InlineData(typeof(Right), KeyCode.RightArrow, "R")]
	[InlineData(typeof(Up2), KeyCode.UpArrow, "W")]
	[InlineData(typeof(Down2), KeyCode.DownArrow, "S")]
	[InlineData(typeof(Left2), KeyCode.LeftArrow, "A")]
	[InlineData(typeof(Right2), KeyCode.RightArrow, "D")]
	public void FlagFollowsItsKeyAndTheForceStaysOnOnceHeld(System.Type script, KeyCode key, string flag)
	{
		GameObject o = new GameObject("The Boy");
		Animator animator = o.AddComponent<Animator>();
		ConstantForce force = o.AddComponent<ConstantForce>();
		o.AddComponent(script);
		// The force starts enabled, so this keyless first frame is what must switch it off and
		// leave the flag false.
		Scene.RunFrame(Frame);
		Assert.False(animator.GetBool(flag));
		Assert.False(force.enabled);

		Scene.RunFrame(Frame, key);
		Assert.True(animator.GetBool(flag));
		Assert.True(force.enabled);

		Scene.RunFrame(Frame);
		Assert.False(animator.GetBool(flag));
		Assert.True(force.enabled);
	}

	[Fact]
	public void FollowTheBoyStepsTowardBelowLeftOfTheBoyAndStopsOnIt()
	{
		new GameObject("The Boy").transform.position = new Vector3(1, 1, 0);
		FollowTheBoy follower = new GameObject("Follower").AddComponent<FollowTheBoy>();
		follower.transform.position = new Vector3(3, 0, 0);
		Scene.RunFrame(Frame);
		// With the boy at (1,1) the target is (0,0), one unit below and left. From (3,0) one frame
		// moves speed/60 straight along x, and y stays 0.
		Assert.Equal(3 - follower.speed * Frame, follower.transform.position.x, 5);
		Assert.Equal(0, follower.transform.position.y, 5);

		// The follower now starts closer to the target than one frame's step, so it must land
		// exactly on (0,0), which the exact asserts check.
		follower.transform.position = new Vector3(0.01f, 0, 0);
		Scene.RunFrame(Frame);
		Assert.Equal(0, follower.transform.position.x);
		Assert.Equal(0, follower.transform.position.y);
	}

	[Fact]
	public void MoveTheFriendLerpsTowardTheBoyWithTheOffset()
	{
		new GameObject("The Boy").transform.position = new Vector3(2, 0, 0);
		MoveTheFriend friend = new GameObject("The Friend").AddComponent<MoveTheFriend>();
		Scene.RunFrame(Frame);
		// 10 units per second at 2 units away: targetPos is 1/6 right.
		Assert.Equal((1 / 6f + 5) * 0.1f, friend.transform.position.x, 5);
		Assert.Equal(0, friend.transform.position.y);
	}

	[Fact]
	public void MoveTheFriendStaysWithoutTheBoy()
	{
		MoveTheFriend friend = new GameObject("The Friend").AddComponent<MoveTheFriend>();
		friend.transform.position = new Vector3(1, 2, 0);
		Scene.RunFrame(Frame);
		// The cleared scene holds no object named The Boy, so the friend must keep its position
		// unchanged.
		Assert.Equal(new Vector3(1, 2, 0), friend.transform.position);
	}
}
