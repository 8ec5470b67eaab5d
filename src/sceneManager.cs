/// <summary>
/// The level chosen in the menu: an offroad level, a city level or a free mode. The loading
/// screens set it and managelevel and playarealockmanager read it in the scene "playarea".
/// </summary>
public class sceneManager
{
    public static int level;
    public static int clevel;
    public static bool freeoffroad;
    public static bool freecity;
}
