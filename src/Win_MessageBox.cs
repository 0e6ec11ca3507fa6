using System;
using UnityEngine;
using UnityEngine.UI;
using Common;

public class Win_MessageBox : WindowBase
{
    public override void OnOpen(object parameter)
    {
    }

    public void OnCancel()
    {
    }

    /// <summary>
    /// Private, unlike OnCancel, so confirmation cannot be triggered from outside this class.
    /// </summary>
    private void OnConfirm()
    {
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

    /// <summary>
    /// A public delegate field, not an event, so any holder can overwrite or null it and drop
    /// listeners already attached.
    /// </summary>
    public Action<bool> OnCloseEvent;
}
