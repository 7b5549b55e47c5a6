// Plays Unity's part for one scene: builds the objects, wakes and starts them, then runs one frame
// for each line of standard input and prints what changed.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

GameObject box = new GameObject();
TextMeshProUGUI text = box.AddComponent<TextMeshProUGUI>();
UiController ui = new GameObject().AddComponent<UiController>();
// The text component lives on a separate object, which is handed to UiController through textBox.
// The loop reads that component to see what the dialogue shows.
ui.textBox = box;
GameManager game = new GameObject().AddComponent<GameManager>();
// The door command passes this object as the colliding object, so its tag decides whether the door
// acts.
GameObject player = new GameObject { tag = "Player" };
Rigidbody2D body = player.AddComponent<Rigidbody2D>();
WanController wan = player.AddComponent<WanController>();
SceneLoader door = new GameObject().AddComponent<SceneLoader>();
door.nextSceneIndex = 1;
// Engine.Call runs each phase across the scripts in this order.
MonoBehaviour[] scripts = { ui, game, wan, door };

// Every Awake runs before any Start, as in Unity.
Engine.Call("Awake", scripts);
Engine.Call("Start", scripts);
// Starting from null makes the first pass print the text that Start set.
string shown = null;
Vector2 velocity = body.velocity;
while (true)
{
    if (text.text != shown) Console.WriteLine(shown = text.text);
    if (body.velocity != velocity)
    {
        velocity = body.velocity;
        Console.WriteLine(FormattableString.Invariant($"velocity ({velocity.x}, {velocity.y})"));
    }
    // The loop stops at the first recorded scene load, after printing that frame's changes.
    if (SceneManager.loadedBuildIndex is int scene)
    {
        Console.WriteLine($"scene {scene} loaded");
        break;
    }
    string line = Console.ReadLine();
    if (line == null) break;
    // A button release lasts for one line only. Axes that a line does not name read 0, so an empty
    // line stops the player.
    Input.buttonsReleased.Clear();
    Input.axes.Clear();
    foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
    {
        switch (word)
        {
            case "1": Input.buttonsReleased.Add("One"); break;
            case "2": Input.buttonsReleased.Add("Two"); break;
            case "left": Input.axes["Horizontal"] = -1; break;
            case "right": Input.axes["Horizontal"] = 1; break;
            case "up": Input.axes["Vertical"] = 1; break;
            case "down": Input.axes["Vertical"] = -1; break;
            // The collision happens right away, before this frame's Update.
            case "door": door.OnCollisionEnter2D(new Collision2D { gameObject = player }); break;
        }
    }
    Engine.Call("Update", scripts);
}
