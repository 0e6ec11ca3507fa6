using Common;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class Win_AlertBox : WindowBase
{
	[SerializeField]
	private StringID titleText;

	[SerializeField]
	private StringID content;

	[SerializeField]
	private Button confirmBtn;

	public class AlertBoxParameter
	{
		public string Title;

		public string Content;

		public string ContentParam;

		public UnityAction Callback;
	}
}
