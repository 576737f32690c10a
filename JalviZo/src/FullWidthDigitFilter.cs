/*
 * Rewrites a full-width digit keypress in a TextBox to its ASCII digit: subtracting 65248 maps '０'
 * (U+FF10) to '0' (U+0030).
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class FullWidthDigitFilter
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void NormalizeDigitKey(object sender, KeyPressEventArgs e)
    {
        TextBox textBox = sender as TextBox;
        if (textBox != null && e.KeyChar >= '０' && e.KeyChar <= '９')
        {
            e.KeyChar = (char)(e.KeyChar - 65248);
        }
    }
}
