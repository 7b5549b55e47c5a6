using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The stand-in's Input and SceneManager are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so this clears whatever an earlier test left in
    /// the static Input and SceneManager. Because parallel runs are turned off, no other test
    /// changes them while this one runs.
    /// </summary>
    public JobTests()
    {
        Input.buttonsReleased.Clear();
        Input.axes.Clear();
        SceneManager.loadedBuildIndex = null;
    }

    TextMeshProUGUI text;
    GameManager game;

    /// <summary>
    /// Sets up the same way as the example program: the text box goes to UiController, and every
    /// Awake runs before any Start. The dialogue's first line is already showing once this returns.
    /// </summary>
    void StartDialogue()
    {
        GameObject box = new GameObject();
        text = box.AddComponent<TextMeshProUGUI>();
        UiController ui = new GameObject().AddComponent<UiController>();
        ui.textBox = box;
        game = new GameObject().AddComponent<GameManager>();
        Engine.Call("Awake", ui, game);
        Engine.Call("Start", ui, game);
    }

    /// <summary>
    /// Runs one frame in which the button counts as released, then clears it so the next frame does
    /// not see it again. Only GameManager gets the Update.
    /// </summary>
    void Release(string button)
    {
        Input.buttonsReleased.Add(button);
        Engine.Call("Update", game);
        Input.buttonsReleased.Clear();
    }

    /// <summary>
    /// Four presses of Two step through four more lines without loading a scene. The fifth press
    /// loads scene 8.
    /// </summary>
    [Fact]
    public void TwoWalksTheDialogueToScene8()
    {
        StartDialogue();
        Assert.StartsWith("Ahh that's better.", text.text);
        foreach (string line in new[] { "I... I don't know.", "Do you think I care", "Why not?", "You.. You know" })
        {
            Release("Two");
            Assert.StartsWith(line, text.text);
        }
        Assert.Null(SceneManager.loadedBuildIndex);
        Release("Two");
        Assert.Equal(8, SceneManager.loadedBuildIndex);
    }

    [Theory]
    [InlineData(0, "I can barely")]
    [InlineData(1, "Yeah who needs")]
    [InlineData(2, "It is!")]
    [InlineData(3, "Good. You made me angry")]
    public void OneAnswersThatStepThenLoadsScene0(int twos, string answer)
    {
        StartDialogue();
        for (int i = 0; i < twos; i++) Release("Two");
        Release("One");
        Assert.StartsWith(answer, text.text);
        Assert.Null(SceneManager.loadedBuildIndex);
        Release("One");
        Assert.Equal(0, SceneManager.loadedBuildIndex);
    }

    /// <summary>
    /// Velocity is each axis times 5, so (1, -0.5) gives (5, -2.5). An axis that is not set reads
    /// 0, so clearing the axes stops the player.
    /// </summary>
    [Fact]
    public void AxesSetVelocityAndNoInputStops()
    {
        GameObject player = new GameObject();
        Rigidbody2D body = player.AddComponent<Rigidbody2D>();
        WanController wan = player.AddComponent<WanController>();
        Engine.Call("Start", wan);

        Input.axes["Horizontal"] = 1;
        Input.axes["Vertical"] = -0.5f;
        Engine.Call("Update", wan);
        Assert.Equal(new Vector2(5, -2.5f), body.velocity);

        Input.axes["Horizontal"] = -0.5f;
        Input.axes["Vertical"] = 1;
        Engine.Call("Update", wan);
        Assert.Equal(new Vector2(-2.5f, 5), body.velocity);

        Input.axes.Clear();
        Engine.Call("Update", wan);
        Assert.Equal(new Vector2(0, 0), body.velocity);
    }

    /// <summary>
    /// A collider tagged Enemy changes nothing. Only one tagged Player records the door's index.
    /// </summary>
    [Fact]
    public void DoorLoadsItsSceneForThePlayerOnly()
    {
        SceneLoader door = new GameObject().AddComponent<SceneLoader>();
        door.nextSceneIndex = 3;
        door.OnCollisionEnter2D(new Collision2D { gameObject = new GameObject { tag = "Enemy" } });
        Assert.Null(SceneManager.loadedBuildIndex);
        door.OnCollisionEnter2D(new Collision2D { gameObject = new GameObject { tag = "Player" } });
        Assert.Equal(3, SceneManager.loadedBuildIndex);
    }
}
