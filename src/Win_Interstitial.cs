using Common;

// Token: 0x02000271 RID: 625
public class Win_Interstitial : WindowBase
{
}
