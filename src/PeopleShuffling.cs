/*
 * Slides this object toward positionB while a Player-tagged collider is inside its trigger, and
 * toward positionA otherwise; the trigger callbacks set the flag that each frame reads.
 */
using UnityEngine;

public class PeopleShuffling : MonoBehaviour
{
    public Vector2 newPosition;
    public Vector2 positionA;
    public Vector2 positionB;
    bool playerNear;
    void Awake()
    {
        newPosition = transform.position;

    }

    // Update is called once per frame
    void Update()
    {

        ChangePosition();
    }

    void ChangePosition(){
        float dist = Vector2.Distance(positionB, positionA);
        if (playerNear == false){
            newPosition = positionA;
        }

        if (playerNear == true){
            newPosition = positionB;
        }

        // The distance between the two points is the Lerp factor, which Lerp clamps to 0..1, so
        // points one or more units apart make the object jump straight to its target.
        transform.position = Vector2.Lerp(transform.position, newPosition, dist );

    }


    private void OnTriggerEnter2D(Collider2D other) {
        if(other.tag == "Player"){
            playerNear = true;
        }
    }

    private void OnTriggerExit2D(Collider2D other) {
        if(other.tag == "Player"){
            playerNear = false;
        }
    }
}
