/// <summary>
/// The game's state, shared by the menu's scripts.
/// </summary>
public static class Variables
{
    public static string playerName = string.Empty;
    public static int Index;
    public static int level;
    public static bool PlayOk;
    public static float Vie;

    public static int Point;
    public static int Point1;
    public static int Point2;
    public static int Point3;
    public static int Point4;
}
