public class ScrollCircleHelper
{
	private System.Collections.Generic.List<object> _dataSet;
	private System.Collections.Generic.List<ItemBase> _funcMap;
	private UnityEngine.UI.ScrollRect _scrollRect;
	private UnityEngine.UI.GridLayoutGroup _gridGroup;
	private System.Func<ItemBase> _dataHandler;
	private UnityEngine.RectTransform _contentTrans;
	private int _itemIdx;
	private int _dataIdx;
	private UnityEngine.RectTransform _itemRect;
	private UnityEngine.GameObject _item;
	/// <summary>
	/// Holds one of the four ScrollMode directions.
	/// </summary>
	private ScrollCircleHelper.ScrollMode _mode;
	private UnityEngine.Vector3 itemPos;
	private UnityEngine.Vector3 singleOffest;
	private UnityEngine.Vector3 groupOffset;
	private UnityEngine.Vector2 _maxSpan;
	private UnityEngine.Vector2 _viewPortSize;
	private int maxRow;
	private int maxColumn;
	private int maxNum;
	private bool isRoll;
	private float offset;
	public UnityEngine.Events.UnityAction<int, int> OnRefresh;
	private System.Collections.Generic.List<System.Action> updateAction;

	/// <summary>
	/// A list in the scroll view that makes only as many item objects (copies of item, each driven
	/// by the ItemBase that dataHandler makes) as fill the viewport and one line more, and reuses
	/// them for the data scrolled into view. The content's GridLayoutGroup gives the cell size, the
	/// spacing and the start corner. The owner calls Start and OnDestroy.
	/// </summary>
	public ScrollCircleHelper(UnityEngine.UI.ScrollRect scrollRect, UnityEngine.GameObject item, System.Func<ItemBase> dataHandler)
	{
		_scrollRect = scrollRect;
		_item = item;
		_dataHandler = dataHandler;
	}

	private void InitScrollCircleData()
	{
		_dataSet = new System.Collections.Generic.List<object>();
		_funcMap = new System.Collections.Generic.List<ItemBase>();
		updateAction = new System.Collections.Generic.List<System.Action>();
		_contentTrans = _scrollRect.content;
		_gridGroup = _contentTrans.GetComponent<UnityEngine.UI.GridLayoutGroup>();
		_gridGroup.enabled = false;
		_itemRect = (UnityEngine.RectTransform)_item.transform;
		_itemRect.sizeDelta = _gridGroup.cellSize;
		_viewPortSize = _scrollRect.viewport.rect.size;
		bool lower = _gridGroup.startCorner == UnityEngine.UI.GridLayoutGroup.Corner.LowerLeft || _gridGroup.startCorner == UnityEngine.UI.GridLayoutGroup.Corner.LowerRight;
		bool right = _gridGroup.startCorner == UnityEngine.UI.GridLayoutGroup.Corner.UpperRight || _gridGroup.startCorner == UnityEngine.UI.GridLayoutGroup.Corner.LowerRight;
		if (_scrollRect.vertical)
			_mode = lower ? ScrollMode.BottomToTop : ScrollMode.TopToBottom;
		else
			_mode = right ? ScrollMode.RightToLeft : ScrollMode.LeftToRight;

		// Cells that fit across the view, and the lines along the scroll that fit plus one.
		UnityEngine.Vector2 step = _gridGroup.cellSize + _gridGroup.spacing;
		maxColumn = UnityEngine.Mathf.Max(1, (int)((_viewPortSize.x + _gridGroup.spacing.x) / step.x));
		maxRow = UnityEngine.Mathf.Max(1, (int)((_viewPortSize.y + _gridGroup.spacing.y) / step.y));
		if (_scrollRect.vertical)
			maxRow = UnityEngine.Mathf.CeilToInt(_viewPortSize.y / step.y) + 1;
		else
			maxColumn = UnityEngine.Mathf.CeilToInt(_viewPortSize.x / step.x) + 1;
		maxNum = maxRow * maxColumn;

		// Item positions from the content's start corner: singleOffest steps along a line,
		// groupOffset from one line to the next.
		float x = right ? -1f : 1f;
		float y = lower ? 1f : -1f;
		itemPos = new UnityEngine.Vector3(x * _gridGroup.cellSize.x / 2f, y * _gridGroup.cellSize.y / 2f, 0f);
		if (_scrollRect.vertical)
		{
			singleOffest = new UnityEngine.Vector3(x * step.x, 0f, 0f);
			groupOffset = new UnityEngine.Vector3(0f, y * step.y, 0f);
		}
		else
		{
			singleOffest = new UnityEngine.Vector3(0f, y * step.y, 0f);
			groupOffset = new UnityEngine.Vector3(x * step.x, 0f, 0f);
		}

		_scrollRect.onValueChanged.AddListener(OnRefreshHandler);
		// What Add queues runs once a frame, so adding many data refreshes the view once.
		UpdateManager.Instance.AddListener(() =>
		{
			System.Action[] actions = updateAction.ToArray();
			updateAction.Clear();
			foreach (System.Action action in actions)
				action();
		});
	}

	private void OnRefreshHandler(UnityEngine.Vector2 v2)
	{
		switch (_mode)
		{
			case ScrollMode.TopToBottom: offset = (1f - v2.y) * _maxSpan.y; break;
			case ScrollMode.BottomToTop: offset = v2.y * _maxSpan.y; break;
			case ScrollMode.LeftToRight: offset = v2.x * _maxSpan.x; break;
			default: offset = (1f - v2.x) * _maxSpan.x; break;
		}
		int perLine = _scrollRect.vertical ? maxColumn : maxRow;
		_dataIdx = UnityEngine.Mathf.Max(0, UnityEngine.Mathf.FloorToInt(offset / groupOffset.magnitude)) * perLine;
		// Data index d is always shown by item d % maxNum, so an item still in view keeps its data
		// and only the items scrolled out are reused.
		for (int i = 0; i < _funcMap.Count; i++)
		{
			int data = _dataIdx + i;
			ItemBase item = _funcMap[data % maxNum];
			bool shown = data < _dataSet.Count;
			item._self.gameObject.SetActive(shown);
			if (!shown)
				continue;
			item._self.localPosition = itemPos + groupOffset * (data / perLine) + singleOffest * (data % perLine);
			item.UpdateView(_dataSet[data]);
			if (OnRefresh != null)
				OnRefresh(data % maxNum, data);
		}
	}

	public void Start()
	{
		InitScrollCircleData();
	}

	public void OnDestroy()
	{
		// Unsubscribes from the shared update manager before the local actions are dropped.
		UpdateManager.Instance.RemoveListener();
		// The null-conditional lets teardown run even when the update list was never created.
		updateAction?.Clear();
	}

	public System.Collections.Generic.List<object> GetDataSet()
	{
		// Returns the live list rather than a copy, so changes made by the caller show up in the
		// helper.
		return _dataSet;
	}

	public void Add(object data)
	{
		_dataSet.Add(data);
		if (_itemIdx < maxNum)
		{
			UnityEngine.GameObject go = UnityEngine.Object.Instantiate(_item, _contentTrans);
			go.SetActive(true);
			ItemBase item = _dataHandler();
			item._self = go.transform;
			item.InitComponents();
			_funcMap.Add(item);
			_itemIdx++;
		}
		isRoll = _dataSet.Count > maxNum;

		// The content grows by a line each time a line is begun; it scrolls by what exceeds the view.
		UnityEngine.Vector2 step = _gridGroup.cellSize + _gridGroup.spacing;
		int perLine = _scrollRect.vertical ? maxColumn : maxRow;
		int lines = (_dataSet.Count + perLine - 1) / perLine;
		UnityEngine.Vector2 size = _contentTrans.sizeDelta;
		if (_scrollRect.vertical)
			size.y = lines * step.y - _gridGroup.spacing.y;
		else
			size.x = lines * step.x - _gridGroup.spacing.x;
		_contentTrans.sizeDelta = size;
		_maxSpan = new UnityEngine.Vector2(UnityEngine.Mathf.Max(0f, size.x - _viewPortSize.x), UnityEngine.Mathf.Max(0f, size.y - _viewPortSize.y));

		if (updateAction.Count == 0)
			updateAction.Add(() => OnRefreshHandler(_scrollRect.normalizedPosition));
	}

	public void Clear()
	{
		// Removes every item view under the content first, with its handler and the data. The two
		// indices are then reset so the next entries are placed from the first item slot and first
		// data slot.
		_contentTrans.DestroyChildAll();
		_dataSet.Clear();
		_funcMap.Clear();
		_itemIdx = 0;
		_dataIdx = 0;
	}

	private enum ScrollMode
	{
		TopToBottom = 0,
		BottomToTop = 1,
		LeftToRight = 2,
		RightToLeft = 3,
	}
}
