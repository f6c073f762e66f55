// Plain stand-in for OcularisSharedTools.Translator, the Ocularis client's UI-text translator (its language files
// come with the Ocularis client, which is not here): a lookup gives back the text itself, the client's default language.
namespace OcularisSharedTools
{
    public static class Translator
    {
        public static string Lookup(string text)
        {
            return text;
        }
    }
}
