namespace TestUtility
{
    /// <summary>
    /// Keypad codes that getKeyLcm answers.
    /// </summary>
    public enum eButtons
    {
        Up = ApiClass.UP,
        Down = ApiClass.DOWN,
        Right = ApiClass.RIGHT,
        Left = ApiClass.LEFT
    }

    /// <summary>
    /// Cursor moves that cursorActionLcm takes.
    /// </summary>
    public enum CursorAction
    {
        HomePosition = ApiClass.HOME,
        right = ApiClass.MOVERIGHT,
        left = ApiClass.MOVELEFT,
        backspace = ApiClass.MOVEBACK
    }
}
