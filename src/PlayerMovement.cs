/*
 * Each frame sets the Rigidbody2D velocity from the Horizontal and Vertical input axes, scaled by
 * vel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerMovement : MonoBehaviour
{
    public float vel;
    private float posX, posY;
    public PeopleShuffling peopleShuffling;

    // Update is called once per frame
    void Update()
    {
        
        movement();
    }

    void movement(){
       float movHori = Input.GetAxis("Horizontal");
       float movVert = Input.GetAxis("Vertical");

       Vector2 mov = new Vector2(movHori, movVert);
       
       // Diagonal input of (1,1) gives a speed of about 1.41 × vel.
       GetComponent<Rigidbody2D>().velocity = mov * vel;
    }


}
