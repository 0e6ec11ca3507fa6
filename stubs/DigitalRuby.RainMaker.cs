// Stand-in for the RainMaker asset (DigitalRuby.RainMaker): the namespace the scripts import, with
// the asset's rain script as a plain component; the rain is drawn by particle systems, not here.
namespace DigitalRuby.RainMaker
{
    public class RainScript : UnityEngine.MonoBehaviour { }
}
