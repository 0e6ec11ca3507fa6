/*
 * Contract for loading Unity assets by path. Callers can get an asset back directly or have it
 * handed to a callback. It also checks whether a file exists and lists the files under a bundle
 * name, and Initialize answers through a bool callback.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Common
{
	public interface IResLoader
	{
		void Initialize(Action<bool> callBack);

		T Load<T>(string path) where T : UnityEngine.Object;

		GameObject LoadPrefab(string path);

		void LoadAsync<T>(string assetPath, Action<T> callBack) where T : UnityEngine.Object;

		bool IsFileExist(string filepath);

		List<string> GetAllFilesInPath(string bundleName);
	}
}
