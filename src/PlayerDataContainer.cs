/// <summary>
/// Plain holder for a player's score, which starts at zero.
/// </summary>
public class PlayerDataContainer {
    public int score;
}
