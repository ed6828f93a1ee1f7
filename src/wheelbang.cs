/*
 * Moves a wheel model each frame to match a WheelCollider, placing it with a downward raycast and
 * turning it with the collider's steering and spin.
 */
using UnityEngine;

public class wheelbang : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		Vector3 position = this.CorrespondingCollider.transform.TransformPoint(this.CorrespondingCollider.center);
		RaycastHit raycastHit;
		// The ray spans suspension travel plus radius; on a hit the wheel centre sits one radius
		// above the ground, otherwise it hangs at full extension.
		if (Physics.Raycast(position, -this.CorrespondingCollider.transform.up, out raycastHit, this.CorrespondingCollider.suspensionDistance + this.CorrespondingCollider.radius))
		{
			base.transform.position = raycastHit.point + this.CorrespondingCollider.transform.up * this.CorrespondingCollider.radius;
		}
		else
		{
			base.transform.position = position - this.CorrespondingCollider.transform.up * this.CorrespondingCollider.suspensionDistance;
		}
		base.transform.rotation = this.CorrespondingCollider.transform.rotation * Quaternion.Euler(this.rotationValue, this.CorrespondingCollider.steerAngle, 90f);
		// The factor 6 turns rpm into degrees per second (360/60), so 100 rpm adds 600 degrees
		// each second.
		this.rotationValue += this.CorrespondingCollider.rpm * 6f * Time.deltaTime;
	}

	private float rotationValue;

	public WheelCollider CorrespondingCollider;
}
