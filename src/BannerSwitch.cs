using System.Collections;
using System.Linq;
using UnityEngine;

/// <summary>
/// Keeps one persistent instance that samples frame time while enabled and shows or hides every
/// anchored banner from the averaged result.
/// </summary>
public class BannerSwitch : MonoBehaviour
{
    // 싱글톤
    public static BannerSwitch inst  = null;
    #region 유니티 콜백

    private System.Collections.Generic.Queue<float> recordFpses = new System.Collections.Generic.Queue<float>();
    public int recordNumber = 20;
    private bool working = false;
     
    void Awake()
    {
        // 게임 실행시 이 곳으로 온다.
        // 이미 인스턴스가 있으면 나중에 생성된 자기자신을 파괴.
        // 씬전환이 일어나지 않는다는 것을 가정.
        if (inst)
        {
            // Only this component is destroyed, so a duplicate's GameObject and its other
            // components stay in the scene.
            DestroyImmediate(this);
            return;
        }

        // 1개만 살아남은 이 객체를 static으로 등록해둔다.
        inst = this;

        // 씬전환을 해도 파괴되지 않게 함.
        DontDestroyOnLoad(this.gameObject);
    }


    void Start()
    {
        StartCoroutine(RecordFPS());       
    }

    public void StartWorking()
    {
        working = true;
    }

    public void StopWorking()
    {
        working = false;
    }

    private IEnumerator RecordFPS()
    {
        while (true)
        {
            if (working)
            {
                // Samples only run every 0.5 s, so 20 samples span about 10 s of play, and each is
                // the delta of a single frame, not an average over the wait.
                recordFpses.Enqueue(Time.deltaTime);

                if (recordFpses.Count >= recordNumber)
                {
                    // Example: samples averaging 0.033 s (about 30 fps) pass the 0.03 threshold
                    // and show banners, while 0.016 s (about 60 fps) hides them.
                    float average = recordFpses.Average();

                    Debug.LogFormat("<color=yellow>{0} average</color>", average);

                    // Clearing makes each decision use a fresh, non-overlapping batch, so stopping
                    // and restarting keeps any partial batch.
                    recordFpses.Clear();

                    if (average >= 0.03f)
                    {
                        // 0.03보다 크면 광고가 넘어가는 것. 광고가 노출되도 문제 없다고 판단
                        foreach (var element in AdManager.Instance.bannerAnchored)
                        {
                            element.BannerViewShow();
                        }
                    }
                    else
                    {
                        // 0.03보다 적으면 광고가 넘어가지 않는 다는 것. 광고가 노출될 때 게임이 튈 수 있을 수 있다고 판단
                        foreach (var element in AdManager.Instance.bannerAnchored)
                        {
                            element.BannerViewHide();
                        }
                    }
                    
                }
            }
            
            // 일정 시간 대기 (0.5초)
            yield return new WaitForSeconds(0.5f);
        }
    }    

    #endregion
}
