using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Public button and input fields are serialized by Unity, so they can be wired up in the
/// Inspector.
/// </summary>
public class LevelReview : MonoBehaviour
{
    private void Start()
    {
    }

    public Button _like;

    public Button _diss;

    public Button _commentBtn;

    public InputField _comment;

    public void OnLike(bool like)
    {
    }

    public void ShowCommentInput()
    {
    }

    private void ShowButtons()
    {
    }

    private void HideButtons()
    {
    }

    private int _levelid;
}
