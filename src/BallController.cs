/*
 * Steers a 2D physics body each frame from the raw horizontal and vertical input axes.
 */
using UnityEngine;

public partial class BallController : MonoBehaviour
{
    public float speed = 5f;
    Rigidbody2D RB;

    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        float xAxis = Input.GetAxisRaw("Horizontal");
        float YAxis = Input.GetAxisRaw("Vertical");
        // Normalizing keeps diagonal input as strong as one axis, and adding to velocity makes
        // held input accelerate the body: speed 5 at 60 fps adds about 0.083 per frame.
        RB.velocity += new Vector2(xAxis, YAxis).normalized * speed * Time.deltaTime;
    }

    void GetUp() { }
}
