/*
 * An empty MonoBehaviour type, attached in the example to hitting objects.
 */
using UnityEngine;

public class BlastBehaviour : MonoBehaviour {
}
