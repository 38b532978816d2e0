// Does the engine's part: the scene, its frames and messages, from commands on standard input.
using System;
using System.Linq;
using UnityEngine;

// Wires a player and a manager to five shared hidden panels, then replays commands from standard
// input. Each line sets the axes, fires a trigger or calls a manager method, runs its frames, and
// prints position, panels and score.
GameObject player = new();
Rigidbody2D body = player.AddComponent<Rigidbody2D>();
playerMovement movement = player.AddComponent<playerMovement>();
GameObject manager = new();
managerScript script = manager.AddComponent<managerScript>();
GameObject[] panels = new GameObject[5];
for (int i = 0; i < 5; i++)
{
    panels[i] = new();
    panels[i].SetActive(false);
}
// Both scripts get the same panel objects, so one can show a panel that the other hides.
movement.Question1 = script.p1 = panels[0];
movement.Question2 = script.p2 = panels[1];
movement.Question3 = script.p3 = panels[2];
movement.Question4 = script.p4 = panels[3];
script.go = panels[4];

bool quit = false;
Application.quitting += () => quit = true;
player.SendMessage("Awake");
manager.SendMessage("Start");

while (!quit && Console.ReadLine() is string line)
{
    string[] words = line.Split(' ');
    int frames = 1;
    if (words[0] == "move")
    {
        Input.axes["Horizontal"] = float.Parse(words[1]);
        Input.axes["Vertical"] = float.Parse(words[2]);
        // The axes stay set for later lines until the next move.
        frames = int.Parse(words[3]);
    }
    else if (words[0] == "touch")
    {
        // A fresh object carries the given tag on its collider.
        player.SendMessage("OnTriggerEnter2D", new GameObject { tag = words[1] }.AddComponent<Collider2D>());
    }
    else if (words[0] == "click")
    {
        manager.SendMessage(words[1]);
    }
    for (int i = 0; i < frames; i++)
    {
        foreach (string message in new[] { "Update", "FixedUpdate" })
        {
            player.SendMessage(message);
            manager.SendMessage(message);
        }
    }
    // Panels print as one digit each, so 00100 means only the third is showing.
    Console.WriteLine($"player {body.position.x:F2} {body.position.y:F2} panels {string.Concat(panels.Select(panel => panel.activeSelf ? 1 : 0))} score {script.score}");
}
