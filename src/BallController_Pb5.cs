/*
 * Drives a 2D body with the keyboard every frame and, after a left click, also slides its
 * transform straight toward the clicked world point. The click target and the Move flag persist
 * between frames until Update finds the position equal to the target.
 */
using UnityEngine;

public partial class BallController_Pb5 : MonoBehaviour
{
    public float speed = 5f, MoveMouseSpeed = 5f;
    Rigidbody2D RB;
    Vector2 mousePosition;
    bool Move;

    // Start is called before the first frame update
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        KeyboardMove();

        if (Input.GetMouseButtonDown(0))
        {
            // ScreenToWorldPoint returns a Vector3, so storing it in a Vector2 drops the z value.
            mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            Move = true;
        }

        // The else branch also runs when no click is pending, which keeps Move false.
        if (Move && (Vector2)transform.position != mousePosition)
        {
            // With MoveMouseSpeed 5 at 60 fps, each frame moves about 0.083 units, and MoveTowards
            // stops exactly on the target instead of overshooting.
            float step = MoveMouseSpeed * Time.deltaTime;
            transform.position = Vector2.MoveTowards(transform.position, mousePosition, step);
        }
        else
        {
            Move = false;
        }
    }

    void KeyboardMove()
    {
        float xAxis = Input.GetAxisRaw("Horizontal");
        float YAxis = Input.GetAxisRaw("Vertical");
        RB.velocity += new Vector2(xAxis, YAxis).normalized * speed * Time.deltaTime;
    }
}
