/*
 * Manages the trail and particle effects under a ball object. Init must run first: it gathers
 * every child TrailRenderer and ParticleSystem, saves their colours, stores an extra trail object
 * and ends with both trail objects hidden. Later callers show or hide the two trail objects
 * through UpdateTrail, recolour the first two trails, and use ResetTrail to bring back the colours
 * saved in Init.
 */
using System;
using Common;
using UnityEngine;
using Object = UnityEngine.Object;

public class Ball : MonoBehaviour
{
    [SerializeField] private GameObject originTrail;
    private GameObject extraTrail;
    private TrailRenderer[] trails;
    private ParticleSystem[] particles;
    private Color[] trailStartColor;
    private Color[] trailEndColor;
    private bool enableTrailRenderer = true;
    private ParticleSystem.MinMaxGradient[] particleColor;

    public void Init(GameObject trail, bool enableTrailRenderer = true)
    {
        // Passing true includes inactive children, so the saved colours also cover trails that are
        // hidden at this moment.
        trails = gameObject.GetComponentsInChildren<TrailRenderer>(true);
        particles = gameObject.GetComponentsInChildren<ParticleSystem>(true);

        int trailSize = trails.Length;
        trailStartColor = new Color[trailSize];
        trailEndColor = new Color[trailSize];

        // These saved colours are what ResetTrail later writes back, undoing any recolouring.
        for (int i = 0; i < trailSize; i++)
        {
            trailStartColor[i] = trails[i].startColor;
            trailEndColor[i] = trails[i].endColor;
        }

        particleColor = new ParticleSystem.MinMaxGradient[particles.Length];
        for (int i = 0; i < particles.Length; i++)
        {
            particleColor[i] = particles[i].main.startColor;
        }
        this.enableTrailRenderer = enableTrailRenderer;
        this.extraTrail = trail;
        EnableTrail(false);


        this.originTrail.GetComponent<Focus>().Owner = this.gameObject.transform;
        // Init ends with both trail objects inactive; UpdateTrail(false) or ResetTrail shows them
        // again.
        this.Hide();

    }

    /// <summary>
    /// Hides both trails until ResetTrail or UpdateTrail(false) shows them again.
    /// </summary>
    public void Hide()
    {
        this.UpdateTrail(true);
    }

    public void InitMainTrailColor(Color start, Color end)
    {
        // This only acts when there are exactly four trail renderers, and then it treats indices 0
        // and 1 as the main trails.
        if (this.trails.Length == 4)
        {
            for (int i = 0; i < 2; i++)
            {
                // The saved end colour is overwritten, so ResetTrail keeps the new end colour but
                // restores the start colour saved in Init.
                this.trailEndColor[i] = end;
                this.trails[i].startColor = start;
                this.trails[i].endColor = end;
            }
        }
    }

    public void EnableTrail(bool enable, bool enableExtra = false)
    {
        // Trails 2 and 3 are toggled only when there are four renderers, while every particle
        // system is restarted whatever enable is.
        if (this.trails.Length == 4)
        {
            this.trails[3].enabled = enable;
            this.trails[2].enabled = enable;
        }
        foreach (var particle in particles)
        {
            particle.Play();
        }
    }

    public void ResetTrail()
    {
        // Only the origin trail is reactivated here; the extra trail stays as it was.
        originTrail.SetActive(true);
        
        for (int i = 0; i < trails.Length; ++i)
        {
            trails[i].startColor = trailStartColor[i];
            trails[i].endColor = trailEndColor[i];
        }
        for (int i = 0; i < particles.Length; ++i)
        {
            ParticleSystem.MainModule main = particles[i].main;
            main.startColor = particleColor[i];
        }

    }

    public void ClearTrail()
    {
        if (this.gameObject != null)
        {
            // Without the includeInactive flag, trails under inactive objects are skipped, such as
            // a hidden origin trail.
            var trails = this.gameObject.GetComponentsInChildren<TrailRenderer>();
            foreach (var trail in trails)
            {
                trail.Clear();
            }
        }
    }

    public void UpdateTrail(bool waitInput)
    {
        // True hides both trail objects and false shows them, and either one may be null.
        if (waitInput)
        {
            if (this.originTrail != null)
            {
                this.originTrail.SetActive(false);
            }
            if (this.extraTrail != null)
            {
                this.extraTrail.SetActive(false);
            }
        }
        else
        {
            if (this.originTrail != null)
            {
                this.originTrail.SetActive(true);
            }
            if (this.extraTrail != null)
            {
                this.extraTrail.SetActive(true);
            }
        }
    }
}
