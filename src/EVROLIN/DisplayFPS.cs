using DG.Tweening;
using Facebook.Unity;
using UnityEngine.UI;
using Srv;
using UnityEngine;

namespace EVROLIN
{
    /// <summary>
    /// On-screen frame-rate readout worked out from frame count and time.
    /// </summary>
    public class DisplayFPS : MonoBehaviour
    {
        void Start()
        {
        }

        void UpdateFPS()
        {
        }

        /// <summary>
        /// Frame count and time at the previous reading; the rate is frames over elapsed time.
        /// </summary>
        int lastFrameCount;
        float lastTime;

        Text _fpsText;

        bool hide;
    }
}
