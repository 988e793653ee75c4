/*
 * A single shared yes/no prompt. Ask sets the question, stores both callbacks and shows the panel,
 * and Confirm or Negate hides the panel and runs the matching callback. Each Ask replaces the
 * callbacks of any earlier unanswered question.
 */
using UnityEngine;
using TMPro;

public class GenericConfirmation : MonoBehaviour
{
    public static GenericConfirmation instance;
    [SerializeField]
    GameObject confirmation;
    [SerializeField]
    TextMeshProUGUI questionLabel;

    System.Action ConfirmCall;
    System.Action NegateCall;


    private void Awake()
    {
        // The last instance to run Awake becomes the shared one.
        instance = this;            
    }
    public void Ask(string question, System.Action confirmCallback, System.Action negateCallback)
    {
        questionLabel.text = question;
        ConfirmCall = confirmCallback;
        NegateCall = negateCallback;
        confirmation.SetActive(true);
    }

    public void Confirm()
    {
        confirmation.SetActive(false);
        // With a null callback, answering just closes the panel.
        if (ConfirmCall!=null)
        ConfirmCall();

    }
    public void Negate()
    {
        // As in Confirm, the panel is hidden first, so the callback can open a new prompt.
        confirmation.SetActive(false);
        if (NegateCall!=null)
            NegateCall();
    }

}
