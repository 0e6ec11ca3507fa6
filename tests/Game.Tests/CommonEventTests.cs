using System.Collections.Generic;
using Xunit;

public class CommonEventTests
{
    [Fact]
    public void CallbacksRunInOrderAndTwiceWhenAddedTwice()
    {
        var calls = new List<string>();
        var e = new Common.Event<int>();
        System.Action<int> first = n => calls.Add("first " + n);
        e += first;
        e += n => calls.Add("second " + n);
        e += first;

        e.Invoke(7);

        Assert.Equal(new[] { "first 7", "second 7", "first 7" }, calls);
    }

    [Fact]
    public void RemovalDropsEveryCopyAndClearDropsAll()
    {
        int count = 0;
        var e = new Common.Event();
        System.Action add = () => count++;
        e += add;
        e += add;
        e -= add;
        e.Invoke();
        Assert.Equal(0, count);

        e += add;
        e.Clear();
        e.Invoke();
        Assert.Equal(0, count);
    }

    [Fact]
    public void ACallbackThatRemovesItselfAndInvokesAgainLeavesTheOuterPassWhole()
    {
        var calls = new List<string>();
        var e = new Common.Event();
        System.Action once = null;
        once = () => { calls.Add("once"); e -= once; e.Invoke(); };
        e += once;
        e += () => calls.Add("always");

        e.Invoke();

        Assert.Equal(new[] { "once", "always", "always" }, calls);
    }
}
