/*
 * Moves a 2D character sideways by setting its position each physics step from the horizontal
 * axis, faces the sprite toward the input, sets the animator's isMoving flag, and jumps with an
 * upward impulse when Space is pressed while grounded.
 */
using UnityEngine;

public class movement : MonoBehaviour
{
    public int speed = 2;
    public int jumpForce = 3;
    private bool onFloor;
    public Transform groundCheck;
    public LayerMask groundLayer;
    Rigidbody2D rb;
    Animator anim;
    SpriteRenderer sprite;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
        sprite = GetComponent<SpriteRenderer>();
        anim = GetComponent<Animator>();
    }

    void Start()
    {
        
    }

    private void Update()
    {
        // Checked in Update because GetKeyDown is true only on the frame of the press, which a
        // FixedUpdate step could miss.
        if (Input.GetKeyDown(KeyCode.Space) && onGround())
        {
            rb.AddForce(transform.up*jumpForce, ForceMode2D.Impulse);
        }
    }

    void FixedUpdate()
    {
        float h = Input.GetAxis("Horizontal");
        flip(h);
        Vector2 pos = transform.position;
        // With speed 2, h of 1 and a 0.02 step, x advances 0.04 units per step.
        pos.x = pos.x + (speed * h * Time.fixedDeltaTime);
        transform.position = pos;
        print(pos);

        if ((h < 0 )||(h > 0))
        {
            anim.SetBool("isMoving", true);
        }
        else
        {
            anim.SetBool("isMoving", false);
        }
    }

    private void flip(float h)
    {
        // An h of exactly zero leaves flipX unchanged, so the sprite keeps its last facing.
        if(h < 0)
        {
            sprite.flipX = true;
        }
        else if(h > 0)
        {
            sprite.flipX = false;
        }
    }

    private bool onGround()
    {
        // Grounded means any groundLayer collider lies within 0.2 world units of groundCheck.
        onFloor = Physics2D.OverlapCircle(groundCheck.position, 0.2f, groundLayer);
        return onFloor;
    }
}
