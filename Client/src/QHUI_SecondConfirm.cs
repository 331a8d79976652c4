/*
 * Builds a dialog from SecondConfirmData, showing one button per data entry and binding each
 * button to its own index. A click destroys the dialog and then runs that entry's callback with
 * its args.
 */
using UnityEngine;

/// <summary>
/// The second-confirm window: a button closes the window and then runs its callback.
/// </summary>
public class QHUI_SecondConfirm : MonoBehaviour
{
    public UILabel title;
    public UILabel message;
    public UIButton closeButton;
    public UIButton[] buttons;
    public UILabel[] buttonLabels;
    protected SecondConfirmData mData;

    public void SetData(SecondConfirmData data)
    {
        mData = data;
        title.text = data.title;
        message.text = data.message;
        // Hidden when the data asks for it or when the dialog is a network prompt.
        closeButton.gameObject.SetActive(!data.mHideCloseButton && !data.isNetPrompt);
        closeButton.onClick.Add(new EventDelegate(this, "OnClickClose"));
        for (int i = 0; i < buttons.Length; i++)
        {
            // Buttons beyond the data's count are hidden; for example, with 3 buttons and 2
            // entries, the third button is hidden.
            buttons[i].gameObject.SetActive(i < data.buttons.Length);
            if (i < data.buttons.Length)
            {
                buttonLabels[i].text = data.buttons[i].text;
                EventDelegate click = new EventDelegate(this, "OnClickButton");
                // Binds the index so that OnClickButton knows which entry was clicked.
                click.parameters[0] = new EventDelegate.Parameter(i);
                buttons[i].onClick.Add(click);
            }
        }
    }

    void OnClickButton(int index)
    {
        // Unity defers Destroy to the end of the frame, so the callback below still runs and mData
        // can still be read.
        Destroy(gameObject);
        SecondConfirmData.ButtonData button = mData.buttons[index];
        if (button.callback != null)
        {
            button.callback(button.args);
        }
    }

    void OnClickClose()
    {
        Destroy(gameObject);
    }
}
