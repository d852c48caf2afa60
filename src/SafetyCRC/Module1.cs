namespace SafetyCRC
{
    using System.Windows.Forms;

    internal static class Module1
    {
        public static void PasteTextToClipboard(string text)
        {
            Clipboard.SetText(text);
        }
    }
}
