using UnityEngine;

public class playerMovement : MonoBehaviour
{
    /* Variables */
    public float playerSpeed = 5f;
    public Rigidbody2D playerRb;
    private Vector2 movement;

    // Public variables 
    public GameObject Question1;
    public GameObject Question2;
    public GameObject Question3;
    public GameObject Question4;

    /* Methods */
    private void Awake()
    {
        // Replaces any Rigidbody2D assigned in the Inspector; the object must carry one.
        playerRb = GetComponent<Rigidbody2D>();   // Get a reference to the RigidBody
    }
    private void Update()
    {
        // Input is read each frame and applied in FixedUpdate; diagonals aren't normalized, so
        // they move about 1.41 times faster.
        movement.x = Input.GetAxis("Horizontal");   // Assign the horizondal axis to the x axis in movement 
        movement.y = Input.GetAxis("Vertical");     // Assign the vertical axis to the y axis in movement
    }
    private void FixedUpdate()
    {     
        // For example, speed 5 at a 0.02 s fixed step moves 0.1 units per step.
        playerRb.MovePosition(playerRb.position + movement * playerSpeed * Time.fixedDeltaTime);  // Move the player to the position 
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Trigger1")        // If the player touches Trigger1, show the 1st canvas
        {
            Question1.SetActive(true);
        }
        if (other.tag == "Trigger2")        // If the player touches Trigger2, show the 2nd canvas
        {
            Question2.SetActive(true);
        }
        if (other.tag == "Trigger3")        // If the player touches Trigger3, show the 3rd canvas
        {
            Question3.SetActive(true);
        }
        if (other.tag == "Trigger4")        // If the player touches Trigger4, show the 4th canvas
        {
            Question4.SetActive(true);
        }
    }
}
