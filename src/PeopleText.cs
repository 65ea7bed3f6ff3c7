/*
 * Shows a line of crowd dialogue in a UI Text while the player is inside this object's trigger and
 * clears it on exit. The line is chosen by this GameObject's own name, so each person in the scene
 * carries its own copy of the component.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PeopleText : MonoBehaviour
{
    public GameObject textBox;
    public Text theText;
    public GameObject[] people;
    
    /// <summary>
    /// The name checks are separate ifs, and at most one can match. A name not listed here leaves
    /// theText as it was.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other) {
        if(other.tag == "Player" && this.gameObject.name == "People"){
            // Only the exact name "People" matches here, so numbered copies such as "People (1)"
            // fall through to their own checks.
            theText.text = "I heard this is his first day...";
        }
        
        if(other.tag == "Player" && this.gameObject.name == "People (1)"){
            theText.text = "Yeah, oh shit here he is.";
        }

        if(other.tag == "Player" && this.gameObject.name == "People (2)"){
            theText.text = "I can't believe they let a person like HIM in here.";
        }

        if(other.tag == "Player" && this.gameObject.name == "People (4)"){
            theText.text = "*One of the students spits on you*";
        }

        if(other.tag == "Player" && this.gameObject.name == "People (14)"){
            theText.text = "Did you see all the protests outside?";
        }

        if(other.tag == "Player" && this.gameObject.name == "People (12)"){
            theText.text = "We should never have allowed mixed race schools.";
        }

        if(other.tag == "Player" && this.gameObject.name == "People (16)"){
            theText.text = "Look who it is.";
        }

        if(other.tag == "Player" && this.gameObject.name == "People (18)"){
            theText.text = "*The students look away*";
        }

        if(other.tag == "Player" && this.gameObject.name == "People (20)"){
            theText.text = "The first black kid to ever enter Little Rock";
        }

        if(other.tag == "Player" && this.gameObject.name == "People (21)"){
            theText.text = "Hard to believe isn't it";
        }

        if(other.tag == "Player" && this.gameObject.name == "People (10)"){
            theText.text = "*People are whispering to eachother*";
        }
    }

    /// <summary>
    /// Exit clears the text no matter which person set it, so leaving one of two overlapping
    /// triggers blanks the line shown for the other.
    /// </summary>
    private void OnTriggerExit2D(Collider2D other) {
       if(other.tag == "Player"){
            theText.text = string.Empty;
        }
    }
}
