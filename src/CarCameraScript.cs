/*
 * Chase camera: FixedUpdate records the car's yaw and widens the field of view with speed, while
 * LateUpdate eases yaw and height toward the car, places the camera behind it and aims at it.
 */
using System;
using UnityEngine;

[Serializable]
public partial class CarCameraScript : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform car;
    public float distance, height, rotationDamping, heightDamping, zoomRacio, DefaultFOV;
    public bool rotate;
    private UnityEngine.Vector3 rotationVector;

    public CarCameraScript()
    {
        distance = 6.4f;
        height = 1.4f;
        rotationDamping = 3;
        heightDamping = 2;
        zoomRacio = 0.5f;
        DefaultFOV = 60;
        rotate = true;
    }

    public virtual void LateUpdate()
    {
        var wantedAngle = rotationVector.y;
        var wantedHeight = car.position.y + height;
        var currentAngle = this.transform.eulerAngles.y;
        var currentHeight = this.transform.position.y;
        // Moves this fraction of the remaining gap each frame: damping 3 at a 0.02 s frame gives 6
        // percent, and the fraction is clamped to 1.
        currentAngle = UnityEngine.Mathf.LerpAngle(currentAngle, wantedAngle, rotationDamping * UnityEngine.Time.deltaTime);
        currentHeight = UnityEngine.Mathf.Lerp(currentHeight, wantedHeight, heightDamping * UnityEngine.Time.deltaTime);
        var quaternion = UnityEngine.Quaternion.Euler(0, currentAngle, 0);
        this.transform.position = car.position;
        // Subtracting the yaw-rotated forward vector puts the camera distance units behind the
        // car.
        this.transform.position = this.transform.position - quaternion * UnityEngine.Vector3.forward * distance;
        var position = this.transform.position;
        position.y = currentHeight;
        this.transform.position = position;
        this.transform.LookAt(car);
    }

    public virtual void FixedUpdate()
    {
        rotationVector.y = car.eulerAngles.y;
        var speed = car.GetComponent<UnityEngine.Rigidbody>().velocity.magnitude;
        // A speed of 20 at ratio 0.5 gives 60 + 10 = 70 degrees.
        this.GetComponent<UnityEngine.Camera>().fieldOfView = DefaultFOV + speed * zoomRacio;
    }
}
