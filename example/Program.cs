// Does the Unity engine's part for this example: it builds the scenes in code, reads typed input,
// runs frames and sends the trigger messages that the engine would.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// frameTime turns velocity into the distance moved for each input line, so a speed of 10 moves the
// player 1 unit per line; triggerHalfWidth is how far either side of an object's x the player
// counts as inside its trigger.
const float frameTime = 0.1f, triggerHalfWidth = 1.5f;

Console.WriteLine("Title screen: press Enter to start.");
// End of input (null) at the title screen quits before any scene is built.
if (Console.ReadLine() == null) return;
new GameObject("Start").AddComponent<LoadScene>().onClick();
Console.WriteLine(SceneManager.loadedScene);
// The hallway is built only if the start button actually loaded it.
if (SceneManager.loadedScene != "School Hallway") return;

var text = new GameObject("Text").AddComponent<Text>();
var player = new GameObject("Player") { tag = "Player" };
var body = player.AddComponent<Rigidbody2D>();
var collider = player.AddComponent<Collider2D>();
player.AddComponent<PlayerMovement>().vel = 10;
var people = new List<GameObject>();
for (int i = 0; i < 5; i++)
{
    // Names follow the pattern "People", "People (1)" … "People (4)", the same pattern the tests
    // give PeopleText.
    var person = new GameObject(i == 0 ? "People" : $"People ({i})");
    var shuffling = person.AddComponent<PeopleShuffling>();
    // Person i stands at x = 4(i+1) and steps between y = 1 and y = 2; for example, i = 0 gives
    // (4, 1) and (4, 2), and i = 4 gives x = 20.
    shuffling.positionA = person.transform.position = new Vector2(4 * (i + 1), 1);
    shuffling.positionB = new Vector2(4 * (i + 1), 2);
    person.AddComponent<PeopleText>().theText = text;
    people.Add(person);
}
var end = new GameObject("End");
end.AddComponent<EndGame>();
// The end trigger sits at x = 24, 4 units past the last person.
end.transform.position = new Vector2(24, 0);
var triggers = people.Append(end).ToList();
var objects = triggers.Append(player).Append(text.gameObject).ToList();
// Awake goes to every object once, before the first frame.
foreach (var o in objects) o.SendMessage("Awake");

var inside = new HashSet<GameObject>();
string line;
// The loop stops when a trigger loads another scene or input runs out.
while (SceneManager.loadedScene == "School Hallway" && (line = Console.ReadLine()) != null)
{
    // Each axis is -1, 0 or 1; for example, "ad" cancels to 0, and "wd" gives 1 on both axes.
    Input.SetAxis("Horizontal", (line.Contains('d') ? 1 : 0) - (line.Contains('a') ? 1 : 0));
    Input.SetAxis("Vertical", (line.Contains('w') ? 1 : 0) - (line.Contains('s') ? 1 : 0));
    foreach (var o in objects) o.SendMessage("Update");
    // Position moves only after every Update has run, so this frame's velocity already applies.
    player.transform.position += body.velocity * frameTime;
    foreach (var o in triggers)
    {
        // A trigger spans the hallway's height, so a person stepping aside stays inside it.
        bool isInside = Math.Abs(o.transform.position.x - player.transform.position.x) < triggerHalfWidth;
        // Only a change of state sends a message, so each crossing fires one enter and one exit.
        // For example, the first person is at x = 4: a player at x = 3 is inside (1 < 1.5), and at
        // x = 2 is outside (2 is not < 1.5).
        if (isInside == inside.Contains(o)) continue;
        if (isInside) inside.Add(o); else inside.Remove(o);
        // The player's collider goes as the argument, so scripts can check its tag.
        o.SendMessage(isInside ? "OnTriggerEnter2D" : "OnTriggerExit2D", collider);
    }
    Console.WriteLine($"player {player.transform.position} people {string.Join(" ", people.Select(p => p.transform.position))} text \"{text.text}\"");
}
// Prints the scene that ended the loop, if one was loaded.
if (SceneManager.loadedScene != "School Hallway") Console.WriteLine(SceneManager.loadedScene);
