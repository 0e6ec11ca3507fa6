public class ScrollCircleHelper
{
	// Fields
	private System.Collections.Generic.List<object> _dataSet; // 0x8
	private System.Collections.Generic.List<ItemBase> _funcMap; // 0xC
	private UnityEngine.UI.ScrollRect _scrollRect; // 0x10
	private UnityEngine.UI.GridLayoutGroup _gridGroup; // 0x14
	private System.Func<ItemBase> _dataHandler; // 0x18
	private UnityEngine.RectTransform _contentTrans; // 0x1C
	private int _itemIdx; // 0x20
	private int _dataIdx; // 0x24
	private UnityEngine.RectTransform _itemRect; // 0x28
	private UnityEngine.GameObject _item; // 0x2C
	/// <summary>
	/// Holds one of the four ScrollMode directions.
	/// </summary>
	private ScrollCircleHelper.ScrollMode _mode; // 0x30
	private UnityEngine.Vector3 itemPos; // 0x34
	private UnityEngine.Vector3 singleOffest; // 0x40
	private UnityEngine.Vector3 groupOffset; // 0x4C
	private UnityEngine.Vector2 _maxSpan; // 0x58
	private UnityEngine.Vector2 _viewPortSize; // 0x60
	private int maxRow; // 0x68
	private int maxColumn; // 0x6C
	private int maxNum; // 0x70
	private bool isRoll; // 0x74
	private float offset; // 0x78
	public UnityEngine.Events.UnityAction<int, int> OnRefresh; // 0x7C
	private System.Collections.Generic.List<System.Action> updateAction; // 0x80
	// Methods

	// RVA: 0x8EF0A0 Offset: 0x8EF0A0 VA: 0x8EF0A0
	private void InitScrollCircleData()
	{
	}

	// RVA: 0x8F0658 Offset: 0x8F0658 VA: 0x8F0658
	private void OnRefreshHandler(UnityEngine.Vector2 v2)
	{
	}

	// RVA: 0x8F2708 Offset: 0x8F2708 VA: 0x8F2708 Slot: 4
	public void Start()
	{
		InitScrollCircleData();
	}

	// RVA: 0x8F3048 Offset: 0x8F3048 VA: 0x8F3048 Slot: 5
	public void OnDestroy()
	{
		// Unsubscribes from the shared update manager before the local actions are dropped.
		UpdateManager.Instance.RemoveListener();
		// The null-conditional lets teardown run even when the update list was never created.
		updateAction?.Clear();
	}

	// RVA: 0x8F3180 Offset: 0x8F3180 VA: 0x8F3180
	public System.Collections.Generic.List<object> GetDataSet()
	{
		// Returns the live list rather than a copy, so changes made by the caller show up in the
		// helper.
		return _dataSet;
	}

	// RVA: 0x8F3188 Offset: 0x8F3188 VA: 0x8F3188
	public void Add(object data)
	{
	}

	// RVA: 0x8F3204 Offset: 0x8F3204 VA: 0x8F3204
	public void Clear()
	{
		// Removes every item view under the content first. The two indices are then reset so the
		// next entries are placed from the first item slot and first data slot.
		_contentTrans.DestroyChildAll();
		_itemIdx = 0;
		_dataIdx = 0;
	}

	// Nested type: ScrollMode
	private enum ScrollMode
	{
		TopToBottom = 0,
		BottomToTop = 1,
		LeftToRight = 2,
		RightToLeft = 3,
	}
}
