/*
 * Click handler that switches the game to the "School Hallway" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene : MonoBehaviour
{
    public void onClick()
    {
        SceneManager.LoadScene("School Hallway");
    }
}
