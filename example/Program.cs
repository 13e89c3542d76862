/*
 * Builds one scene by hand and plays it out: a damager and a wall share the explosion object and
 * hurt clip and get Start once. Each hit then sends a collision followed by an Update, and the
 * final health and score are logged.
 */
using UnityEngine;

// The engine's part for one scene: each hit is a frame, collision then Update.
var boom = new GameObject { name = "explosion" };
var hurt = new AudioClip { name = "hurt" };
Make<AudioSource>("speaker", null);
var damager = Make<DamagerBehaviour>("damager", null);
damager.blasttag = "blast"; damager.expl = boom; damager.hurt = hurt; damager.nothurt = new() { name = "nothurt" };
var wall = Make<WallBehaviour>("wall", null);
wall.blasttag = "blast"; wall.expl = boom; wall.hurt = hurt; wall.addPoint = 5;
var player = Make<PlayerBehaviour>("player");
damager.gameObject.SendMessage("Start");
wall.gameObject.SendMessage("Start");
Hit(damager, Make<MonoBehaviour>("rock"));
Hit(damager, Make<BlastBehaviour>("stray", null));
// Hits 0 to 2 go to the damager and hits 3 and 4 go to the wall, each from a fresh BlastBehaviour
// with the blast tag.
for (int i = 0; i < 5; i++) Hit(i < 3 ? damager : wall, Make<BlastBehaviour>("blast"));
Hit(wall, player);
Debug.Log($"damager health {damager.health}, wall health {wall.health}, score {player.playerDataContainer.score}");

// The tag defaults to "blast", so the null arguments above make untagged objects, while rock and
// player carry the blast tag.
static T Make<T>(string name, string tag = "blast") where T : Component, new() => new GameObject { name = name, tag = tag }.AddComponent<T>();

static void Hit(Component target, Component hitter) {
    target.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = hitter.gameObject });
    target.gameObject.SendMessage("Update");
}
