/*
 * Tests each level01 script under xUnit on a scene Load rebuilds per test, setting Input,
 * positions and contact by hand and calling the script methods directly rather than through Frame.
 */
using UnityEngine;
using Xunit;
using static Level01;

// Each job through the real scripts, on level01 as the start builds it.
public class Jobs {

	public Jobs () { Load(); }

	[Fact]
	public void Roll () {
		Input.horizontal = 1;
		roll.Update();
		// From rest, one unit of input must give -2 about z, compared to 3 decimals.
		Assert.Equal(-2, roll.GetComponent<Rigidbody>().angularVelocity.z, 3);
	}

	[Fact]
	public void JumpOnlyAfterTouchingAPlatform () {
		Rigidbody body = roll.GetComponent<Rigidbody>();
		Input.keyDown = KeyCode.None;
		roll.OnCollisionStay();
		roll.Update(); // A frame with no physics step
		Input.keyDown = KeyCode.W;
		roll.Update();
		Assert.Equal(5, body.velocity.y);
		body.velocity.y = 0;
		roll.FixedUpdate(); // In the air
		roll.Update();
		// W is still down, but with no contact since FixedUpdate no jump is expected.
		Assert.Equal(0, body.velocity.y);
	}

	[Fact]
	public void ResetAtMinusTen () {
		// Load does not clear this static, so it is reset first.
		Application.loadedLevel = null;
		health.transform.position.y = -9.99f;
		health.Update();
		Assert.Null(Application.loadedLevel);
		health.transform.position.y = -10;
		health.Update();
		Assert.Equal("level01", Application.loadedLevel);
	}

	[Fact]
	public void CameraFollows () {
		follow.target.position.x = 2;
		follow.Update();
		Assert.Equal(new Vector3(2, 2, -5), follow.transform.position);
		Assert.Same(follow.target, follow.transform.lookedAt);
	}

	[Fact]
	public void CoinOnlyForTagPlayer () {
		coin.OnTriggerEnter(new GameObject { tag = "player" }.AddComponent<Collider>());
		Assert.False(coin.gameObject.destroyed);
		coin.OnTriggerEnter(roll.GetComponent<Collider>());
		Assert.True(coin.gameObject.destroyed);
	}
}
