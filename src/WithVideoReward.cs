/// <summary>
/// Plays a reward's video; watched to the end, it gives the reward's amount of its item.
/// </summary>
public static class WithVideoReward
{
    public static void Do(RewardWithVideo video)
    {
        video.show(watched =>
        {
            if (!watched)
                return;
            switch (video.type)
            {
                case (int)ItemTypes.Gem: DataStoreManager.Instance.AddResource(DataStoreManager.GEM, video.amount, video.amount); break;
                case (int)ItemTypes.Rocket: DataStoreManager.Instance.AddResource(DataStoreManager.ROCKET, video.amount, video.amount); break;
                case (int)ItemTypes.Bomb: DataStoreManager.Instance.AddResource(DataStoreManager.BOMB, video.amount, video.amount); break;
            }
        });
    }
}
