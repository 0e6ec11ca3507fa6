using GoogleMobileAds.Api;

namespace Assets.Scripts.Ads
{
    /// <summary>
    /// A banner ad anchored to an edge of the screen, loaded when made; BannerSwitch shows or hides
    /// it. Showing raises the banner delegate's BannerOpend.
    /// </summary>
    public class AnchoredBanner
    {
        private readonly BannerView bannerView;

        public AnchoredBanner(string adUnitId, AdPosition position)
        {
            bannerView = new BannerView(adUnitId, AdSize.Banner, position);
            bannerView.LoadAd(new AdRequest.Builder().Build());
        }

        public void BannerViewShow()
        {
            bannerView.Show();
            AdManager.Instance.bannerDelegate.BannerOpend();
        }

        public void BannerViewHide()
        {
            bannerView.Hide();
        }
    }
}
