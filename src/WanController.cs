/*
 * Top-down movement: each frame reads the Horizontal and Vertical axes and sets the Rigidbody2D
 * velocity on each axis to the axis value times speed, or to zero when the axis reads 0. For
 * example, Horizontal 0.5 with speed 5 gives 2.5 units per second on x.
 */
using UnityEngine;

public class WanController : MonoBehaviour
{

    float movementLR;
    float movementUD;
    Rigidbody2D rigidBody;
    public float speed = 5f;
    public LayerMask wallLayer;
    bool isTouchingDoor;
    // Start is called before the first frame update
    void Start()
    {
        // Needs a Rigidbody2D on the same GameObject; Update uses it every frame.
        rigidBody = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {   
    movementLR = Input.GetAxis("Horizontal");
    movementUD = Input.GetAxis("Vertical");

    if(movementLR > 0){ 
        rigidBody.velocity = new Vector2(movementLR * speed, rigidBody.velocity.y);
        
    }else if(movementLR < 0){
        rigidBody.velocity = new Vector2(movementLR * speed, rigidBody.velocity.y);
        
    }else{ 
        rigidBody.velocity = new Vector2(0, rigidBody.velocity.y);
    }if(movementUD > 0){ 
        // Reads the velocity.x just set above, so the horizontal and vertical results combine into
        // one velocity.
        rigidBody.velocity = new Vector2(rigidBody.velocity.x, movementUD * speed);
        
    }else if(movementUD < 0){
        rigidBody.velocity = new Vector2(rigidBody.velocity.x, movementUD * speed);
        
    }else{ 
        rigidBody.velocity = new Vector2(rigidBody.velocity.x, 0);

    }
    }
    
}
