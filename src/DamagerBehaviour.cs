/*
 * Unity component that reacts to collisions with objects carrying the configured tag by spawning
 * the explosion prefab, playing a sound and destroying the incoming object. Only incoming objects
 * that carry a BlastBehaviour lower health; others just play the not-hurt sound.
 */
using UnityEngine;

public class DamagerBehaviour : MonoBehaviour {
    public string blasttag;
    public GameObject expl;
    public AudioSource audioSource;

    public AudioClip pickup;
    public AudioClip hurt;
    public AudioClip nothurt;

    public int health = 3;

    // Use this for initialization
    void Start () {

	}

    private void playSound(AudioClip clip)
    {
        // Sounds are skipped while Global.soundsOn is false, and PlayClipAtPoint plays at this
        // object's position rather than through the audioSource field.
        if (Global.soundsOn) AudioSource.PlayClipAtPoint(clip, transform.position);
    }

    // Update is called once per frame
    void Update () {
	
	}

    private void OnCollisionEnter(Collision col)
    {
        Debug.Log("Collision");

        if (col.gameObject.tag == blasttag)
        {
            GameObject boom = Instantiate(expl, transform.position, transform.rotation) as GameObject;

            //check for blastbehaviour script
            if (col.gameObject.GetComponent<BlastBehaviour>() != null)
            {
                playSound(hurt);
                health--;
            }
            else
            {
                playSound(nothurt);
            }

            

            
            Destroy(col.gameObject);
        }

        // Unity defers Destroy to the end of the frame, so the incoming object's components can
        // still be read here. With health 3, the third BlastBehaviour hit removes this object.
        if ((health <= 0) && (col.gameObject.GetComponent<BlastBehaviour>() != null))
        {
            Destroy(gameObject);
        }
    }
}
