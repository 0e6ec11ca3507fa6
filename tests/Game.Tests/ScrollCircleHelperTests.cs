/*
 * Drives a ScrollCircleHelper over a hand-built ScrollRect. It checks that the helper creates only
 * enough pooled items for the viewport and sizes the content for every row. As the view moves, the
 * same items are rebound to new rows. Start runs before any rows are added, and a frame must pass
 * before the items exist. Clear followed by one Add leaves a single item and a single entry in the
 * data set.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScrollCircleHelperTests : GameTest
{
    /// <summary>
    /// Minimal item that shows its row's data as text on the Text of the object it is bound to.
    /// </summary>
    class LabelItem : ItemBase
    {
        Text label;
        public override void InitComponents() { label = _self.GetComponent<Text>(); }
        public override void UpdateView(object data) { label.text = data.ToString(); }
    }

    [Fact]
    public void ListMakesTheItemsThatFitAndReusesThemWhileScrolling()
    {
        // A vertical view 200 high, cells 100 x 50: four lines fit, so five items serve the list.
        var scroll = new GameObject("scroll").AddComponent<ScrollRect>();
        scroll.horizontal = false;
        scroll.viewport = (RectTransform)new GameObject("viewport", typeof(RectTransform)).transform;
        scroll.viewport.sizeDelta = new Vector2(100f, 200f);
        scroll.content = (RectTransform)new GameObject("content", typeof(RectTransform), typeof(GridLayoutGroup)).transform;
        scroll.content.GetComponent<GridLayoutGroup>().cellSize = new Vector2(100f, 50f);
        var template = new GameObject("item", typeof(RectTransform), typeof(Text));
        template.SetActive(false);

        var list = new ScrollCircleHelper(scroll, template, () => new LabelItem());
        list.Start();
        for (int i = 0; i < 20; i++) list.Add("row " + i);
        EngineHost.RunFrame();

        Transform[] items = scroll.content.Cast<Transform>().ToArray();
        Assert.Equal(5, items.Length);
        // 20 rows x 50 gives 1000; item 1 holds row 1, which spans 50 to 100 below the top, so its
        // centre is at -75.
        Assert.Equal(1000f, scroll.content.sizeDelta.y);
        Assert.Equal(new[] { "row 0", "row 1", "row 2", "row 3", "row 4" }, items.Select(t => t.GetComponent<Text>().text));
        Assert.Equal(-75f, items[1].localPosition.y);

        // At the bottom rows 16 to 19 fill the view; row 16 goes to item 16 % 5, and item 0 (row 20) is not needed.
        scroll.normalizedPosition = new Vector2(0f, 0f);
        Assert.Equal(5, scroll.content.childCount);
        Assert.False(items[0].gameObject.activeSelf);
        Assert.Equal(new[] { "row 16", "row 17", "row 18", "row 19" }, items.Skip(1).Select(t => t.GetComponent<Text>().text));
        // Row 16's centre is 16 x 50 + 25 = 825 below the top of the content.
        Assert.Equal(-825f, items[1].localPosition.y);

        list.Clear();
        list.Add("again");
        EngineHost.RunFrame();
        Assert.Equal(new object[] { "again" }, list.GetDataSet());
        Assert.Equal("again", scroll.content.Cast<Transform>().Single().GetComponent<Text>().text);
        list.OnDestroy();
    }
}
