/*
 * Gives each player object its own score holder, created with the component.
 */
using UnityEngine;

public class PlayerBehaviour : MonoBehaviour {
    public PlayerDataContainer playerDataContainer = new PlayerDataContainer();
}
