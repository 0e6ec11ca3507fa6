/*
 * Lets the player rate the current stage with like or dislike buttons and leave a text comment,
 * storing both in PlayerPrefs keyed by the stage number. Start reads the stage from GameManager
 * before wiring the listeners, because the key built from it decides whether the buttons appear. A
 * stored like or dislike hides all three buttons. The comment input stays hidden until the comment
 * button swaps with it, and finishing the edit swaps them back.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelReview : MonoBehaviour
{
    /// <summary>
    /// Reviews the level being played. A level already reviewed shows no buttons.
    /// </summary>
    private void Start()
    {
        // The stage must be read first, since LikeKey is built from it; stage 3 gives
        // "LevelReview_Like_3".
        _levelid = GameManager.Instance.m_UserInfo.stage;
        _like.onClick.AddListener(() => OnLike(true));
        _diss.onClick.AddListener(() => OnLike(false));
        _commentBtn.onClick.AddListener(ShowCommentInput);
        _comment.onEndEdit.AddListener(OnComment);
        _comment.gameObject.SetActive(false);
        if (PlayerPrefs.HasKey(LikeKey))
            HideButtons();
        else
            ShowButtons();
    }

    private string LikeKey
    {
        get { return "LevelReview_Like_" + _levelid; }
    }

    public Button _like;

    public Button _diss;

    public Button _commentBtn;

    public InputField _comment;

    /// <summary>
    /// The review is kept in PlayerPrefs under the level's id (1 like, -1 dislike) and logged.
    /// </summary>
    public void OnLike(bool like)
    {
        PlayerPrefs.SetInt(LikeKey, like ? 1 : -1);
        Debug.LogFormat("Level {0} review: {1}", _levelid, like ? "like" : "dislike");
        HideButtons();
    }

    public void ShowCommentInput()
    {
        _comment.gameObject.SetActive(true);
        _commentBtn.gameObject.SetActive(false);
    }

    private void OnComment(string comment)
    {
        _comment.gameObject.SetActive(false);
        _commentBtn.gameObject.SetActive(true);
        // An empty or null edit only closes the input and stores nothing, so any earlier comment
        // for this stage is kept.
        if (string.IsNullOrEmpty(comment))
            return;
        PlayerPrefs.SetString("LevelReview_Comment_" + _levelid, comment);
        Debug.LogFormat("Level {0} comment: {1}", _levelid, comment);
    }

    private void ShowButtons()
    {
        _like.gameObject.SetActive(true);
        _diss.gameObject.SetActive(true);
        _commentBtn.gameObject.SetActive(true);
    }

    private void HideButtons()
    {
        _like.gameObject.SetActive(false);
        _diss.gameObject.SetActive(false);
        _commentBtn.gameObject.SetActive(false);
    }

    private int _levelid;
}
