/*
 * Two values, 0 and 1, held by MessageBox's drawMassageOn field.
 */
namespace OneTouchDraw
{
    public enum massageState
    {
        mainPage = 0,
        otherPage = 1,
    }
}
