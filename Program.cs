// The start: the engine's part, a frame a line of input.
using System.Reflection;
using TMPro;
using UnityEngine;

// Builds a small scene and calls Start once. Then each input line is one frame: a 'g' sends the
// first remaining Collider2D to OnTriggerEnter2D, letters become axis values, Update and
// FixedUpdate run, and timer, gems, velocity and outcome are printed.
var game = new GameManagement { gemsRequired = 3, timeAllowed = 10, victoryScreen = new GameObject(), defeatScreen = new GameObject(), timerText = new TextMeshProUGUI(), gemsText = new TextMeshProUGUI() };
new GameObject(game);
var body = new Rigidbody2D();
new GameObject(body, new AudioSource(), new ParticleSystem(), new PlayerMovement { movementSpeed = 5 }, new PlayerCollision());
for (int i = 0; i < 5; i++)
{
    new GameObject(new Collider2D());
}

void Call(string name, params object[] args)
{
    // ToList iterates a copy, so a Destroy that shrinks the scene during a call cannot break the
    // loop.
    foreach (var c in Component.scene.ToList())
    {
        // Only non-public instance methods are found; components without the method are skipped.
        c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
    }
}

Call("Start");
Time.deltaTime = 1;
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.Contains('g') && Component.FindObjectOfType<Collider2D>() is { } gem)
    {
        Call("OnTriggerEnter2D", gem);
    }
    // 'd' beats 'a' and 'w' beats 's' when both appear.
    Input.axes["Horizontal"] = line.Contains('d') ? 1 : line.Contains('a') ? -1 : 0;
    Input.axes["Vertical"] = line.Contains('w') ? 1 : line.Contains('s') ? -1 : 0;
    Call("Update");
    Call("FixedUpdate");
    Console.WriteLine($"time {game.timerText.text}, gems {game.gemsText.text}, velocity {body.velocity}"
        + (game.victoryScreen.activeSelf ? ", Victory" : game.defeatScreen.activeSelf ? ", Defeat" : ""));
}
