/*
 * Tests each game script alone by sending it the messages the engine would, then checking the
 * scene name, velocity, position or text it leaves behind. Make puts a new object with one
 * component in place, and Player gives a collider tagged "Player", the tag the scripts react to.
 * Scene and axis values are static in the stub, so each test sets the ones it reads before acting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// One class, so the stand-in's static scene and input state is not shared by parallel tests.
public class JobTests
{
    static T Make<T>(string name, string tag = null) where T : Component, new() =>
        new GameObject(name) { tag = tag }.AddComponent<T>();

    static Collider2D Player() => Make<Collider2D>("Player", "Player");

    [Fact]
    public void StartButtonLoadsTheHallway()
    {
        Make<LoadScene>("Start").gameObject.SendMessage("onClick");
        Assert.Equal("School Hallway", SceneManager.loadedScene);
    }

    [Fact]
    public void EndTriggerLoadsEndForThePlayerOnly()
    {
        var end = Make<EndGame>("End").gameObject;
        // Setting the scene first gives the test a known start, whatever scene an earlier test
        // left loaded.
        SceneManager.LoadScene("School Hallway");
        // An untagged collider must leave the scene unchanged.
        end.SendMessage("OnTriggerEnter2D", Make<Collider2D>("Wall"));
        Assert.Equal("School Hallway", SceneManager.loadedScene);
        end.SendMessage("OnTriggerEnter2D", Player());
        Assert.Equal("End", SceneManager.loadedScene);
    }

    [Fact]
    public void MovementSetsVelocityFromTheAxes()
    {
        var movement = Make<PlayerMovement>("Player");
        movement.vel = 2;
        var body = movement.gameObject.AddComponent<Rigidbody2D>();
        Input.SetAxis("Horizontal", 1);
        Input.SetAxis("Vertical", -0.5f);
        movement.gameObject.SendMessage("Update");
        // 1 × 2 = 2 and -0.5 × 2 = -1.
        Assert.Equal(new Vector2(2, -1), body.velocity);
    }

    [Fact]
    public void PersonStepsAsideWhileThePlayerIsNear()
    {
        var shuffling = Make<PeopleShuffling>("People");
        shuffling.positionB = new Vector2(0, 0.5f);
        var person = shuffling.gameObject;
        person.SendMessage("Awake");
        person.SendMessage("OnTriggerEnter2D", Player());
        person.SendMessage("Update");
        // Expected values mean each Update covers half the remaining distance: 0 to 0.25 toward
        // positionB (0, 0.5).
        Assert.Equal(new Vector2(0, 0.25f), person.transform.position);
        person.SendMessage("OnTriggerExit2D", Player());
        person.SendMessage("Update");
        // Once the player has left, the next Update goes halfway back toward the origin: 0.25 to
        // 0.125.
        Assert.Equal(new Vector2(0, 0.125f), person.transform.position);
    }

    [Fact]
    public void PersonSaysTheLineOfTheirName()
    {
        var text = Make<Text>("Text");
        text.text = "before";
        GameObject Person(string name)
        {
            var people = Make<PeopleText>(name);
            people.theText = text;
            return people.gameObject;
        }
        var speaker = Person("People (1)");
        speaker.SendMessage("OnTriggerEnter2D", Make<Collider2D>("Wall"));
        Assert.Equal("before", text.text);
        speaker.SendMessage("OnTriggerEnter2D", Player());
        Assert.Equal("Yeah, oh shit here he is.", text.text);
        // Another person's trigger is expected to leave the speaker's line in place.
        Person("People (3)").SendMessage("OnTriggerEnter2D", Player());
        Assert.Equal("Yeah, oh shit here he is.", text.text);
        speaker.SendMessage("OnTriggerExit2D", Player());
        // Leaving the speaker is expected to clear the text to empty, not to restore "before".
        Assert.Empty(text.text);
    }
}
