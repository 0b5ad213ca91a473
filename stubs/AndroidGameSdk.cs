// Stand-in for the Android game SDK: exitSdk is recorded, not carried out.
public static class AndroidGameSdk
{
    public static bool exited;

    public static void exitSdk()
    {
        exited = true;
    }
}
