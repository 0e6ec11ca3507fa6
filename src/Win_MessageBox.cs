/*
 * Message window whose title and content IDs and optional button labels come from the Parameter
 * passed to OnOpen. Either button closes the window and then reports the choice through
 * OnCloseEvent: true for confirm, false for cancel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Common;

public class Win_MessageBox : WindowBase
{
    public override void OnOpen(object parameter)
    {
        Parameter p = (Parameter)parameter;
        titleText.ID = p.Title;
        contentText.ID = p.Content;
        // A null label leaves the button's existing text.
        if (p.ConfirmText != null)
            confirmBtn.GetComponentInChildren<Text>().text = p.ConfirmText;
        if (p.CancelText != null)
            cancelBtn.GetComponentInChildren<Text>().text = p.CancelText;
        confirmBtn.onClick.AddListener(OnConfirm);
        cancelBtn.onClick.AddListener(OnCancel);
    }

    public void OnCancel()
    {
        Close();
        // The callback runs after Close, and only when one is set.
        if (OnCloseEvent != null)
            OnCloseEvent(false);
    }

    private void OnConfirm()
    {
        Close();
        if (OnCloseEvent != null)
            OnCloseEvent(true);
    }

    public override void OnCurrentWindowUpdate(float deltaTime)
    {
    }

    public class Parameter
    {
        public string Title;

        public string Content;

        public string ConfirmText;

        public string CancelText;
    }

    [SerializeField]
    private StringID titleText;

    [SerializeField]
    private StringID contentText;

    [SerializeField]
    private Button confirmBtn;

    [SerializeField]
    private Button cancelBtn;

    public Action<bool> OnCloseEvent;
}
