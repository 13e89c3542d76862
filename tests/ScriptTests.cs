/*
 * Runs the example program through its assembly entry point and checks its whole console log, then
 * checks that a lone wall stays silent when sound is off. The constructor redirects console output
 * into a per-instance StringWriter, so each test reads only text written after it began.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, since Global.soundsOn and the scene are static.
public class ScriptTests {
    readonly StringWriter log = new();

    public ScriptTests() { Console.SetOut(log); }

    [Fact]
    public void ExampleRunsBothJobs() {
        typeof(Global).Assembly.EntryPoint.Invoke(null, new[] { new string[0] });
        var blast = "Collision\nSpawned explosion\nPlayed hurt\nDestroyed blast\n";
        // This ends before the name because the wall's hits destroy either a blast or the player.
        var wallHit = "Played hurt\nSpawned explosion\nDestroyed ";
        Assert.Equal("Collision\nSpawned explosion\nPlayed nothurt\nDestroyed rock\nCollision\n" + blast + blast + blast
            + "Destroyed damager\n" + wallHit + "blast\n" + wallHit + "blast\n" + wallHit + "player\nDestroyed wall\n"
            + "damager health 0, wall health 0, score 5\n", $"{log}");
    }

    [Fact]
    public void WallIsSilentWithSoundsOffAndScoresNoBlast() {
        var wall = new GameObject().AddComponent<WallBehaviour>();
        wall.gameObject.AddComponent<AudioSource>();
        wall.blasttag = "blast"; wall.expl = wall.gameObject; wall.health = 1;
        wall.gameObject.SendMessage("Start");
        Global.soundsOn = false;
        wall.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject { tag = "blast" } });
        Global.soundsOn = true;
        Assert.DoesNotContain("Played", $"{log}");
    }
}
