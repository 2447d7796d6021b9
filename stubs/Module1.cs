// Stand-in for the program's decoder of its hidden strings, which is not rebuilt:
// it returns the text it is given as it is.
public static class Module1
{
    public static string SERT(string text, int key) => text;
}
