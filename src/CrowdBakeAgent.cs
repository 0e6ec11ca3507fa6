/*
 * Holds two UnityEvent fields and static SetActive and UpdatePosition calls beside Unity lifecycle
 * methods, all with empty bodies.
 */
using UnityEngine;
using UnityEngine.Events;

public class CrowdBakeAgent : MonoBehaviour
{
	public static void SetActive(bool show)
	{
	}

	private void Awake()
	{
	}

	private void Start()
	{
	}

	public static void UpdatePosition()
	{
	}

	private void Update()
	{
	}

	public UnityEvent updateEvent;

	public UnityEvent updateEvent2;

	private bool skip;

	private static CrowdBakeAgent instance;
}
