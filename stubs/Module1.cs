// Stand-in for Module1, which the program uses to hide its own strings. Nothing is decoded
// here: SERT returns the text as given, so AppSettings' defaults stay as stored.
public static class Module1
{
    public static string SERT(string text, int key) => text;
}
