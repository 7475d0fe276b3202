/*
 * Each frame, moves the object in the ground plane from the input axes and turns it to face the
 * direction of travel.
 */
using System;
using UnityEngine;

[Serializable]
public partial class PlayerMove : MonoBehaviour
{
    public float speed;

    public PlayerMove()
    {
    }

    public virtual void Update()
    {
        var movement = new Vector3(
            Input.GetAxis("Horizontal"),
            0,
            Input.GetAxis("Vertical")
        );

        // Scaling by deltaTime makes speed a distance per second.
        this.transform.localPosition = this.transform.localPosition + movement * this.speed * Time.deltaTime;
        // Input below 0.1 magnitude keeps the current facing.
        if (movement.magnitude >= 0.1f)
            this.transform.LookAt(this.transform.position + movement);
    }

    public virtual void Main()
    {
    }
}
