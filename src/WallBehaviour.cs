/*
 * Destructible wall: each collision with a tagged object plays the hurt sound, spawns the
 * explosion prefab, lowers health by one and destroys the incoming object. Update removes the wall
 * once health reaches zero, and a player touching it at zero health earns points.
 */
using UnityEngine;

public class WallBehaviour : MonoBehaviour {
    public string blasttag;
    public int addHealth;
    public int addPoint;
    public GameObject expl;
    public AudioSource audioSource;

    public AudioClip pickup;
    public AudioClip hurt;

    public int health = 3;

    // Use this for initialization
    void Start () {
        // This replaces any source assigned in the inspector with an AudioSource found in the
        // scene, which may be null; playSound checks for that.
        audioSource = FindObjectOfType<AudioSource>();
    }

    private void playSound(AudioClip clip)
    {
        if (Global.soundsOn && audioSource != null)
        {
            // Assigning the clip and calling Play restarts this source, cutting off whatever it
            // was playing.
            audioSource.clip = clip;
            audioSource.Play();
        }
    }

    // Update is called once per frame
    void Update () {
        if(health <= 0)
        {
            Destroy(gameObject);
        }
    }

    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == blasttag)
        {
            playSound(hurt);
            GameObject boom = Instantiate(expl, transform.position, transform.rotation) as GameObject;
            health--;
            Destroy(col.gameObject);
        }

        // Points are added only when a PlayerBehaviour object collides while health is already at
        // or below zero.
        if((health <= 0) && (col.gameObject.GetComponent<PlayerBehaviour>() != null))
        {
            col.gameObject.GetComponent<PlayerBehaviour>().playerDataContainer.score += addPoint;
        }
    }
}
