/*
 * Stands in for MonoGame.Extended's BitmapFont: the code only names it as a field and parameter type
 * and calls none of its members.
 */
namespace MonoGame.Extended.BitmapFonts
{
    public class BitmapFont
    {
    }
}
