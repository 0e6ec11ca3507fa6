/*
 * Shows the frame rate in a child UI Text. Start records a first sample, then UpdateFPS runs every
 * second, one second after Start.
 */
using DG.Tweening;
using Facebook.Unity;
using UnityEngine.UI;
using Srv;
using UnityEngine;

namespace EVROLIN
{
    public class DisplayFPS : MonoBehaviour
    {
        void Start()
        {
            _fpsText = GetComponentInChildren<Text>();
            lastFrameCount = Time.frameCount;
            lastTime = Time.time;
            InvokeRepeating("UpdateFPS", 1f, 1f);
        }

        void UpdateFPS()
        {
            // For example, 60 frames over 1.0 s shows "FPS: 60"; F0 rounds 59.6 up to 60.
            float fps = (Time.frameCount - lastFrameCount) / (Time.time - lastTime);
            lastFrameCount = Time.frameCount;
            lastTime = Time.time;
            _fpsText.text = "FPS: " + fps.ToString("F0");
        }

        int lastFrameCount;
        float lastTime;

        Text _fpsText;

        bool hide;
    }
}
