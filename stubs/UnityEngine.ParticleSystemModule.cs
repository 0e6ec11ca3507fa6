// Stand-in for Unity's particle system module (UnityEngine.ParticleSystemModule): a particle
// system plays, pauses and stops, and keeps its start colour; no particle is simulated.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        Color startColorValue = Color.white;
        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }
        public void Play() { isPlaying = true; isPaused = false; }
        public void Pause() { if (isPlaying) { isPlaying = false; isPaused = true; } }
        public void Stop() { isPlaying = false; isPaused = false; }
        public MainModule main { get { return new MainModule(this); } }

        public struct MinMaxGradient
        {
            public Color color;
            public MinMaxGradient(Color color) { this.color = color; }
            public static implicit operator MinMaxGradient(Color color) { return new MinMaxGradient(color); }
        }

        /// <summary>A view on the system's main settings, as in Unity: setting through it sets the system.</summary>
        public struct MainModule
        {
            readonly ParticleSystem system;
            internal MainModule(ParticleSystem system) { this.system = system; }
            public MinMaxGradient startColor { get { return system.startColorValue; } set { system.startColorValue = value.color; } }
        }
    }
}
