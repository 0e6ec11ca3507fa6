/*
 * Holds Inspector-assigned references for one collection cell. These are a Toggle, a background,
 * player and avatar icons, an avatar jigsaw object and a quality image. There are also a progress
 * Slider with its text and a full marker with its effect. Check, frame, notification and locked
 * objects and a separate select Button round it out. It has no methods.
 */
using System.Runtime.CompilerServices;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UI_CollectionCell : MonoBehaviour
{
	[SerializeField]
	public Toggle cell;

	[SerializeField]
	public Image bg;

	[SerializeField]
	public Image icon_player;

	[SerializeField]
	public Image icon_avatar;

	[SerializeField]
	public GameObject icon_avatar_jigsaw;

	[SerializeField]
	public Image quality;

	[SerializeField]
	public Slider progress;

	[SerializeField]
	public GameObject full;

	[SerializeField]
	public GameObject fullVFX;

	[SerializeField]
	public Text progressText;

	[SerializeField]
	public GameObject check;

	[SerializeField]
	public GameObject frame;

	[SerializeField]
	public Button select;

	[SerializeField]
	public GameObject notification;

	[SerializeField]
	public GameObject locked;
}
