/*
 * Drives a legacy Animation component: one-shot goal, win and lose clips cross-fade over a looping
 * Idle clip. Play stores the clip name and a completion callback, then clears the shared endAnim
 * flag. Update watches for the clip to stop playing, which works because Awake sets the default
 * wrap mode to Once. When it stops, Update fires the callback once, parks and disables every
 * non-Idle state, and blends back to Idle. winIdx, loseIdx and endAnim are static, so every
 * instance shares them.
 */
using DG.Tweening;
using EVROLIN;
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayerAnimationControler : MonoBehaviour
{
    private void Start()
    {
        // Idle loops under the one-shot clips.
        animation.Play("Idle");
        animation["Idle"].wrapMode = WrapMode.Loop;
    }

    /// <summary>
    /// Plays a random goal clip; onCompleted runs when it ends, then the model goes back to Idle.
    /// </summary>
    public void PlayGoal(Action onCompleted = null)
    {
        // Random.Range with int bounds excludes the upper bound, so any of the five goal clips can
        // be picked.
        Play(GoalClips[UnityEngine.Random.Range(0, GoalClips.Length)], GoalAnimationBones, onCompleted);
    }

    /// <summary>
    /// Plays the win clips in turn, one per call.
    /// </summary>
    public void PlayWin(Action onCompleted = null)
    {
        Play(normalWinClips[winIdx], winAnimationBones, onCompleted);
        // The index wraps after the last clip: index 5 becomes (5 + 1) % 6 = 0. Being static, the
        // rotation continues across all instances.
        winIdx = (winIdx + 1) % normalWinClips.Length;
    }

    /// <summary>
    /// Plays the lose clips in turn, one per call.
    /// </summary>
    public void PlayLose(Action onCompleted = null)
    {
        Play(loseClips[loseIdx], loseAnimationBones, onCompleted);
        loseIdx = (loseIdx + 1) % loseClips.Length;
    }

    private void Play(string clip, Transform[] bones, Action onCompleted)
    {
        curAnim = clip;
        // Only the first bone is kept; a null or empty array stores null.
        curBones = bones != null && bones.Length > 0 ? bones[0] : null;
        OnAnimationCompleted = onCompleted;
        // Clearing the flag lets Update watch this new clip to its end.
        PlayerAnimationControler.endAnim = false;
        animation.CrossFade(clip, blendDuration);
    }

    private void Awake()
    {
        // With Once as the default, one-shot clips stop by themselves, so IsPlaying turns false
        // and Update can detect the end. Start later sets Idle alone to Loop.
        animation.wrapMode = WrapMode.Once;
        foreach (AnimationState animationState in animation)
        {
            if (animationState.name != "Idle")
            {
                // Parking each state at its end and disabling it stops leftover clips from adding
                // weight to the Idle pose.
                animationState.normalizedTime = 1f;
                animationState.enabled = false;
            }
        }
    }

    private void ResetPose()
    {
        transform.localScale = Vector3.one;
        // Uses entry 0 of the static positions and rotations arrays, which must already be filled.
        transform.localPosition = PlayerAnimationControler.positions[0];
        transform.localRotation = PlayerAnimationControler.rotations[0];
    }

    private void Update()
    {
        if (!PlayerAnimationControler.endAnim && curAnim != null && !animation.IsPlaying(curAnim))
        {
            // Setting the flag first makes this block run once per Play call.
            PlayerAnimationControler.endAnim = true;
            if (OnAnimationCompleted != null)
            {
                OnAnimationCompleted();
                OnAnimationCompleted = null;
            }

            foreach (AnimationState animationState in animation)
            {
                if (animationState != null && animationState.name != "Idle")
                {
                    animationState.normalizedTime = 1f;
                    animationState.enabled = false;
                }
            }

            // Blend brings Idle back in without stopping the disabled one-shot states.
            animation.Blend("Idle");
        }
    }

    [SerializeField]
    public Animation animation;

    [SerializeField]
    public Transform[] winAnimationBones;

    [SerializeField]
    public Transform[] GoalAnimationBones;

    [SerializeField]
    public Transform[] loseAnimationBones;

    private static readonly string[] GoalClips = new[]
    {
        "BatGoalB3_Both00_L100",
        "BatGoalB1_FRONT00_L100",
        "DS90107_303_00_L100",
        "GDS900101_307_00_L100",
        "DS300107_311_00_L100"
    };

    private static readonly string[] loseClips = new[]
    {
        "EDS90125_317_00_L100",
        "GDS900104_317_00_L100",
        "EDS501142_319_00_L100",
        "EDS3000101_319_00_L100",
        "GDS900102_319_00_L100"
    };

    private static readonly string[] normalWinClips = new[]
    {
        "01",
        "02",
        "03",
        "04",
        "05",
        "06"
    };

    private const float blendDuration = 0.25f;

    private List<Tween> tweens;

    private static int winIdx = 0;

    private static int loseIdx = 0;

    private string curAnim;

    private Transform curBones;

    private static bool usePlayback = false;

    private Action OnAnimationCompleted;

    private Vector3 rotation;

    private static bool endAnim;

    private static Vector3[] positions;

    private static Quaternion[] rotations;
}
