/*
 * Loads the "End" scene when a collider tagged Player enters this object's trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndGame : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D other) {
       if(other.tag == "Player"){
           SceneManager.LoadScene("End");
       }
    }
}
