/*
 * Runs a camera that either follows a chosen truck from behind or rests at its starting point.
 * Update looks up the truck by name from the static truck index, and LateUpdate then moves the
 * camera. The static rotate flag, shared by every instance, picks the mode.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class TruckSelectionCamera : MonoBehaviour
{
    public Transform target;

    public float distance = 10f;

    public float height = 5f;

    public float heightDamping = 2f;

    public float rotationDamping = 3f;

    private float velocity;

    [NonSerialized]
    public static bool rotate;

    [NonSerialized]
    public static int truck = 1;

    public float currentRotationAngle;

    public float x;

    public float y;

    public float z;

    public virtual void Start()
    {
        // Saves the start position that LateUpdate restores whenever rotate is false.
        this.x = this.transform.position.x;
        this.y = this.transform.position.y;
        this.z = this.transform.position.z;
    }

    public virtual void Update()
    {
        if (rotate)
        {
            this.transform.Rotate(Camera.main.transform.eulerAngles.x, 0.1f, Camera.main.transform.eulerAngles.z);
        }
        // With truck at 1 the name is "Monster1(Clone)". The search runs every frame, and if
        // nothing matches, target keeps its last value.
        if (GameObject.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Monster", TruckSelectionCamera.truck), "(Clone)")))
        {
            this.target = GameObject.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Monster", TruckSelectionCamera.truck), "(Clone)")).transform;
        }
    }

    public virtual void LateUpdate()
    {
        if (!this.target)
        {
            return;
        }
        if (rotate)
        {
            float wantedRotationAngle = this.target.eulerAngles.y;
            float wantedHeight = this.target.position.y + this.height;
            // Writing the wanted height into y means that when rotate turns off, the camera goes
            // back to this height instead of its starting height.
            this.y = wantedHeight;
            this.currentRotationAngle = this.transform.eulerAngles.y;
            float currentHeight = this.transform.position.y;
            // Each frame closes a fraction rotationDamping times deltaTime of the gap. For
            // example, 3 times 0.02 gives 0.06, or six percent per frame.
            this.currentRotationAngle = Mathf.LerpAngle(this.currentRotationAngle, wantedRotationAngle, this.rotationDamping * Time.deltaTime);
            currentHeight = Mathf.Lerp(currentHeight, wantedHeight, this.heightDamping * Time.deltaTime);
            Quaternion currentRotation = Quaternion.Euler(0f, this.currentRotationAngle, 0f);
            this.transform.position = this.target.position;
            // Sets the camera distance units behind the target along the smoothed yaw. The height
            // is then replaced on the next lines.
            this.transform.position -= currentRotation * Vector3.forward * this.distance;
            Vector3 position = this.transform.position;
            position.y = currentHeight;
            this.transform.position = position;
            this.transform.LookAt(this.target);
            return;
        }
        this.transform.position = new Vector3(this.x, this.y, this.z);
        Vector3 eulerAngles = this.transform.eulerAngles;
        eulerAngles.x = 20f;
        this.transform.eulerAngles = eulerAngles;
        Vector3 facingAngles = this.transform.eulerAngles;
        facingAngles.y = 0f;
        this.transform.eulerAngles = facingAngles;
    }
}
