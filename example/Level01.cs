// Does the Unity engine's part for level01: builds the scene and plays a frame a line of standard input.
using System;
using UnityEngine;

public class Level01 {

	public static BallController roll;
	public static BallHealth health;
	public static CameraController follow;
	public static CoinPickup coin;

	public static void Load () { // Builds level01 as the scene would
		GameObject ball = new GameObject { tag = "Player" };
		ball.transform.position = new Vector3(0, 0.5f, 0);
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<Collider>();
		roll = ball.AddComponent<BallController>();
		roll.jumpHeight = 5;
		health = ball.AddComponent<BallHealth>();
		coin = new GameObject().AddComponent<CoinPickup>();
		coin.transform.position = new Vector3(3, 0.5f, 0);
		follow = new GameObject().AddComponent<CameraController>();
		follow.target = ball.transform;
	}

	public static void Frame (string line) { // The scripts' Update, then the least physics
		Input.horizontal = line.Contains("d") ? 1 : line.Contains("a") ? -1 : 0;
		Input.keyDown = line.Contains("w") ? KeyCode.W : KeyCode.None;
		roll.Update();
		health.Update();
		follow.Update();
		roll.FixedUpdate();
		Rigidbody body = roll.GetComponent<Rigidbody>();
		Transform at = roll.transform;
		float before = at.position.y;
		body.velocity.x = -body.angularVelocity.z * 0.5f; // Rolling without slipping, radius 0.5
		body.velocity.y -= 9.81f * Time.deltaTime;
		at.position = at.position + body.velocity * Time.deltaTime;
		if (before >= 0.5f && at.position.y <= 0.5f && Math.Abs(at.position.x) <= 5) { // The platform holds the ball
			at.position.y = 0.5f;
			body.velocity.y = 0;
			roll.OnCollisionStay();
		}
		Vector3 b = at.position, c = follow.transform.position;
		if (!coin.gameObject.destroyed && (b.x - 3) * (b.x - 3) + (b.y - 0.5f) * (b.y - 0.5f) <= 1) coin.OnTriggerEnter(roll.GetComponent<Collider>());
		Console.WriteLine("ball {0:F2} {1:F2}  camera {2:F2} {3:F2} {4:F2}  coin {5}", b.x, b.y, c.x, c.y, c.z, coin.gameObject.destroyed ? "taken" : "there");
		if (Application.loadedLevel != null) { // Level01 anew
			Application.loadedLevel = null;
			Load();
		}
	}

	public static void Main () {
		Load();
		string line;
		while ((line = Console.ReadLine()) != null) Frame(line);
	}
}
