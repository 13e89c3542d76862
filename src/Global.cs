/// <summary>
/// One process-wide sound flag; it starts on and tests toggle it.
/// </summary>
public static class Global {
    public static bool soundsOn = true;
}
