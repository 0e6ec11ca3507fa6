/*
 * A plain class, not a component, that keeps one static instance plus a trail template, open
 * player trails, one normal and five skill materials, skill names and an init flag.
 */
using System.Collections.Generic;
using Common;
using EngineMessages;
using UnityEngine;

public class TrailEffect
{
	private static TrailEffect instans;

	private GameObject template;

	private List<PlayerBoneHolder> openedTrails;

	private Material normalUniform;

	private Material[] skillUniform;

	private const int SKILL_COUNT = 5;

	private string[] skillName;

	private bool inited;
}
