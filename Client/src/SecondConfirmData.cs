/// <summary>
/// What a second-confirm window shows: title, message and its buttons, each calling back with its arguments.
/// </summary>
public class SecondConfirmData
{
    public delegate void ButtonDele(params object[] objs);

    public class ButtonData
    {
        public string text;
        public ButtonDele callback;
        public object[] args;

        // type and count name a cost shown on the button; the callers here pass none.
        public ButtonData(RESOURCE_TYPE type, string text, int count, ButtonDele callback, params object[] args)
        {
            this.text = text;
            this.callback = callback;
            this.args = args;
        }
    }

    public string title;
    public string message;
    public ButtonData[] buttons;
    // Network prompts and these windows must be answered with a button: no close button.
    public bool isNetPrompt = false;
    public bool mHideCloseButton = false;

    public SecondConfirmData(string title, string message, ButtonData[] buttons)
    {
        this.title = title;
        this.message = message;
        this.buttons = buttons;
    }
}
