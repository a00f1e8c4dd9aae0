using UnityEngine;

// The camera follow between the jeep's two seats: the co-driver's on the right, the passenger's on the left.
public class DinosaurSmoothFollow : MonoBehaviour {
	public Transform LeftSeat;
	public Transform RightSeat;
	public Transform target;
	public float damping = 3.0f;

	public virtual void FollowLeft () {
		target = LeftSeat;
	}

	public virtual void FollowRight () {
		target = RightSeat;
	}

	public virtual void Update () {
		if (target == null) return;
		// Each frame closes damping × deltaTime of the gap, e.g. 3 × 0.02 s = 6%; Lerp clamps this
		// at 1.
		transform.position = Vector3.Lerp(transform.position, target.position, damping * Time.deltaTime);
		transform.rotation = Quaternion.Slerp(transform.rotation, target.rotation, damping * Time.deltaTime);
	}
}
