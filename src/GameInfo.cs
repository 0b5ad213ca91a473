/// <summary>
/// How the running game is set up. UseSdkExitUI is true where the SDK shows its own exit dialog.
/// </summary>
public class GameInfo
{
    public static readonly GameInfo instance = new GameInfo();

    public bool UseSdkExitUI;
}
