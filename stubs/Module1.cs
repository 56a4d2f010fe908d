// Stand-in for the program's string decoder, which is not rebuilt here.
// SERT hands the text back as it is given and decodes nothing. Only code units that are not valid
// UTF-16 (lone surrogates, which Mono's X11 windows refuse to show) come back as U+FFFD.
using System.Text;

public static class Module1
{
    public static string SERT(string text, int key)
    {
        return Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(text));
    }
}
