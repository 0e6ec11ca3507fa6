using Common;

public class Win_Interstitial : WindowBase
{
}
