/*
 * Stand-in for the program's own string hiding, which is not part of this code base.
 * It decodes nothing: SERT hands back its first argument as it is.
 */
internal static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
