using UnityEngine;
using Xunit;

public class ComponentTests : GameTest
{
    [Fact]
    public void DestroyAfterTimeRemovesItsObjectAfterTheWait()
    {
        var go = new GameObject("Effect");
        go.AddComponent<DestroyAfterTime>().waitTime = 1f;

        EngineHost.RunSeconds(0.9f);
        Assert.True(go);
        EngineHost.RunSeconds(0.2f);
        Assert.False(go);
    }
}
