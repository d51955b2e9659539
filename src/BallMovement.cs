/*
 * Serves a 2D ball: at start it centres and stops the body, then two seconds later launches it
 * diagonally in one of four random directions.
 */
using UnityEngine;

public partial class BallMovement : MonoBehaviour
{
    public float speed = 5f;
    Rigidbody2D RB;

    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        RestartGame();
    }

    void RandomBall()
    {
        float xAxis = Random.Range(0, 2) == 0 ? -1f : 1f;
        float YAxis = Random.Range(0, 2) == 0 ? -1f : 1f;
        // Each axis gets the full speed, so the launch magnitude is speed times √2, about 7.07 for
        // speed 5.
        RB.velocity = new Vector2(speed * xAxis, speed * YAxis);
    }

    void ResetBall()
    {
        transform.position = Vector2.zero;
        RB.velocity = Vector2.zero;
    }

    void RestartGame()
    {
        ResetBall();
        // Invoke finds the method by its string name, so renaming RandomBall would silently stop
        // the launch.
        Invoke("RandomBall", 2f);
    }

}
