using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Random = UnityEngine.Random;
using Common;
using EVROLIN;
using UnityEngine.Events;
using System.Collections.Generic;
using static PublicMethod;
using DG.Tweening;

public class BallDestAutoInput : MonoBehaviour
{
	//辅助输入
	private EVROLIN.BallDestInput destInput;

	//种类变化的坐标
	private List<Vector3> targetPoints = new List<Vector3>();

	//对应每一种绑定结果
	private List<int> rets = new List<int>();

	//自动
	[NonSerialized]
	public bool autoIncrement = false;

	public bool working;

	private void Start()
	{
		RegisterMessage(GameMessage.GameMessageType.GM_TEST, ReceiveMessage);
	}

	//轮流点击
	private void Update()
	{
		if (autoIncrement && targetPoints.Count != 0 && destInput != null && destInput.eInputMode == EVROLIN.BallDestInput.EInputMode.EIM_Free)
		{
			if (targetPoints.Count == 0)
			{
				hitIndex = 15;
				destInput.OnAutoMove(targetPoints[hitIndex % targetPoints.Count]);
				++hitIndex;
				working = true;
			}
			else
			{
				if (working)
				{
					if (destInput.points.Count != 0)
					{
						destInput.StartShaking(destInput.transform.position, new Vector3(0.4f, 0.5f, 0.3f), null, null);
					}
					working = false;
				}
				else if (destInput.bShaking == false)
				{
					if (rets.Count != 0 && hitIndex % rets.Count == 10)
					{
						destInput.OnAutoMove(targetPoints[targetPoints.Count - 1]);
					}
					else
					{
						destInput.OnAutoMove(targetPoints[hitIndex % targetPoints.Count]);
					}
					++hitIndex;
					working = true;
				}
			}
		}
	}

	//停止输入
	public int hitIndex = 0;
	private void OnDestroy()
	{
		UnRegisterMessage(GameMessage.GameMessageType.GM_TEST, ReceiveMessage);
	}

	private void OnDrawGizmos()
	{
#if UNITY_EDITOR
		for (int i = 0; i < targetPoints.Count; i++)
		{
			if (i != hitIndex % targetPoints.Count)
			{
				UnityEditor.Handles.Label(targetPoints[i], string.Format("{0}:{1}", i, rets[i]));
			}
			else
			{
				int col = rets[i] % 100;
				UnityEditor.Handles.color = col < 45? Color.red : (col < 70 ? Color.blue : (col < 90 ? Color.yellow : Color.green));
				UnityEditor.Handles.DrawSolidDisc(targetPoints[i], Vector3.back, 0.25f);
				UnityEditor.Handles.color = Color.white;
			}
		}
#endif
	}

	protected void ReceiveMessage(GameMessage message)
	{
		BallSpecialLogicHandler.BallLogicMessage msg = (BallSpecialLogicHandler.BallLogicMessage)message;
		switch (message.Name)
		{
			case GameMessage.GameMessageType.GM_TEST:
				int n = 75;
				for(int i = 0; i < n; ++i)
				{
					EVROLIN.ColorInfo.EColor[] dts = (ColorInfo.EColor[])msg.GetParam(i);
					int score = 0;
					for (int j = 0; j < dts.Length && dts[j] != ColorInfo.EColor.EC_Empty; ++j)
					{
						score += i == 0? 1: (1 << (11 + i));
					}
					rets.Add(score);
				}
				break;
		}
	}

	private void TryNextTarget()
	{
		if (targetPoints.Count != 0 && destInput != null && destInput.eInputMode == EVROLIN.BallDestInput.EInputMode.EIM_Free)
		{
			destInput.OnAutoMove(targetPoints[hitIndex % targetPoints.Count]);
			++hitIndex;
			working = true;
		}
	}
}
