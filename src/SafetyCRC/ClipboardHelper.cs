/*
 * Puts the given text on the Windows Forms clipboard, replacing its contents.
 */
namespace SafetyCRC
{
    using System.Windows.Forms;

    internal static class ClipboardHelper
    {
        public static void PasteTextToClipboard(string text)
        {
            Clipboard.SetText(text);
        }
    }
}
