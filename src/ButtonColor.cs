/*
 * Applies the ColorStyle set in the Inspector to the attached Button's colors on Awake;
 * SwitchStyle restyles it later.
 */
using System;
using DG.Tweening;
using GarveLin.Core.Utils;
using GarveLin.Modules.LevelUpAnimation;
using MyNamespace;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Random = System.Random;

[RequireComponent(typeof(Button))]
public partial class ButtonColor : MonoBehaviour
{
	public E_ButtonColorStyle ColorStyle;

	private Button dealBtn;

	protected void Awake()
	{
		this.dealBtn = base.GetComponent<Button>();
		// Runs after dealBtn is cached, because SwitchStyle dereferences it.
		this.SwitchStyle(this.ColorStyle);
	}

	public void SwitchStyle(E_ButtonColorStyle style)
	{
		this.dealBtn.colors = ButtonColor.GetColorBlockByStyle(style);
	}
}
