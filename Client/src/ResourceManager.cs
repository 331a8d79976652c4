/*
 * Loads assets first from asset bundles kept in persistent storage and falls back to Unity's
 * Resources. Initialize reads the stored file list into LocalResList, a set of lowercase bundle
 * keys. GetAssetBundleResource opens only bundles listed there and caches each opened bundle in
 * mHasBundle. The LoadResource and InstantiateGameObjectFromResource coroutines hand back their
 * result through CoroutineParam.param. The unload methods release cached bundles, and after that
 * the next lookup opens the bundle again. Until Initialize finds a file list, LocalResList is
 * empty and every lookup goes to Resources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using AlleFen;
public class ResourceManager
{
	protected bool isInitialized = false;
	/// <summary>
	/// Holds keys in the form GetAssetBundleResource expects: lowercase, with no leading "data/"
	/// and no bundle extension.
	/// </summary>
	protected QHList<string> LocalResList = new QHList<string>();
	protected static ResourceManager _instance = null;
	/// <summary>
	/// Keyed by the same lowercase path as LocalResList. Entries are added only for bundles that
	/// loaded.
	/// </summary>
	public QHDictionary<string, AssetBundle> mHasBundle = new QHDictionary<string, AssetBundle>();

	/// <summary>
	/// Created lazily on first access, with no locking.
	/// </summary>
	public static ResourceManager Instance
	{
		get {
			if(_instance == null)
			{
				_instance = new ResourceManager();
			}
			return _instance;
		}
	}

	public void Initialize()
	{
		// Clearing first lets a repeated call rebuild the list instead of adding duplicates.
		LocalResList.Clear();

        string fileListFullPath = RuntimeCommon.PersistentDataConfigPath + RuntimeCommon.FileListName;
		if(!File.Exists(fileListFullPath))
        {
			return;
        }

		string fileListContent = RuntimeCommon.GetStringByFile(fileListFullPath);
		string[] fileList = fileListContent.Split('\n');
		for(int i = 0; i < fileList.Length; i++)
		{
			string path = string.Empty;
			string md5 = string.Empty;
			long length = 0L;
			// Entries that GetFileMD5 rejects are skipped.
			if (RuntimeCommon.GetFileMD5(fileList[i], ref path, ref md5, ref length))
			{
				var keyStr = RuntimeCommon.FormatPath(path).ToLower();
                // Contains matches the extension anywhere in the path, not only at the end.
                if (keyStr.Contains(RuntimeCommon.ResourceBundleExtension.ToLower()))
                {
					
					if(keyStr.StartsWith("data/"))
					{
						// Substring(5) removes exactly the five characters of "data/". For
						// example, "data/ui/main" followed by the extension becomes "ui/main" plus
						// the extension, and the next line then gives "ui/main".
						keyStr = keyStr.Substring(5);
					}
                    // Replace removes every occurrence of the extension, not just the suffix.
                    keyStr = keyStr.Replace(RuntimeCommon.ResourceBundleExtension.ToLower(), string.Empty);
                    LocalResList.Add(keyStr.ToLower());
                }
			}
		}
	}

	

	public AssetBundle LoadAssetBundle(string path)
	{
		// A missing file yields null, so the caller does not cache it and tries the disk again
		// next time.
		if(!File.Exists(path))
		{
			return null;
		}

        // The file content goes through GetNormalBufferFromZip, and the bundle is built from that
        // buffer synchronously.
        byte[] bundleBuffer = RuntimeCommon.GetNormalBufferFromZip(path);
        return AssetBundle.CreateFromMemoryImmediate(bundleBuffer);
	}

	public IEnumerator LoadAssetBundleResource(string name, AssetBundle bundle, CoroutineParam param)
    {
        // The bundle load is synchronous, so the coroutine ends in one step. The result is null
        // when the asset is missing or is not a GameObject.
        param.param = bundle.Load(name, typeof(GameObject)) as GameObject;
		yield break;
	}

	public void ClearCache()
	{
		UnloadUnUsedAssets();
	}

    public UnityEngine.Object GetAssetBundleResource(string path, string name, Type type)
    {
        // Lowercasing matches the keys built in Initialize.
        path = path.ToLower();
        // Paths that are not listed return null without touching the disk.
        if (!LocalResList.Contains(path)) return null;
        AssetBundle bundle = null;

		if (mHasBundle.ContainsKey(path))
        {
            bundle = mHasBundle[path];
        }
        else
        {
            // For the key "ui/main", this is PersistentDataObjPath + "ui/main" + extension.
            string localPath = RuntimeCommon.PersistentDataObjPath + path + RuntimeCommon.ResourceBundleExtension;
            bundle = LoadAssetBundle(localPath);
			if (bundle != null)
            {
                mHasBundle.Add(path, bundle);
            }
        }

        if (bundle != null)
        {
            // Callers pass Path.GetFileName of the path as the asset name, so "ui/main" looks for
            // "main".
            return bundle.Load(name, type);
        }

        return null;
    }

    /// <summary>
    /// The untyped overload always passes a null type, so bundles are never consulted and loading
    /// goes straight to Resources.LoadAsync.
    /// </summary>
    public Coroutine LoadResource(string resourceName, CoroutineParam param, bool isStatic)
	{
		if(isStatic)
		{
			return Common.StartDontDestroyCoroutine (LoadResource_impl (resourceName, param, null));
		}
		else
		{
			return Common.StartCoroutine(LoadResource_impl(resourceName, param, null));
		}
	}

    public Coroutine LoadResource(string resourceName, CoroutineParam param, bool isStatic, Type typeinstance)
    {
        if (isStatic)
        {
            return Common.StartDontDestroyCoroutine(LoadResource_impl(resourceName, param, typeinstance));
        }
        else
        {
            return Common.StartCoroutine(LoadResource_impl(resourceName, param, typeinstance));
        }
    }
	
	private IEnumerator LoadResource_impl(string resourceName, CoroutineParam param, Type typeinstance)
    {
        UnityEngine.Object obj = null;
        // Bundles are checked only when a type is given.
        if (typeinstance != null)
        {
            // GetAssetBundleResource lowercases its own copy of the path, while the Resources
            // fallback below gets resourceName unchanged.
            obj = GetAssetBundleResource(resourceName, Path.GetFileName(resourceName), typeinstance);
        }

		if(obj != null)
		{
			param.param = obj;
			yield break;
		}

        if (typeinstance == null)
        {
            ResourceRequest request = UnityEngine.Resources.LoadAsync(resourceName);
            // Yielding the request resumes when the load completes, so the progress loop below
            // only waits extra frames if progress has not yet reached 1.
            yield return request;
            obj = request.asset;

            while (request.progress < 1.0f)
            {
                yield return new WaitForEndOfFrame();
            }
        }
        else
        {
            ResourceRequest request = UnityEngine.Resources.LoadAsync(resourceName, typeinstance);
            yield return request;
            obj = request.asset;

            while (request.progress < 1.0f)
            {
                yield return new WaitForEndOfFrame();
            }
        }

        // On failure, param.param is left as it was.
        if (obj == null)
        {
            LogManager.Instance.LogError("Resource not found.  {0}", resourceName);
            yield break;
        }

        param.param = obj;
		yield break;
	}

    /// <summary>
    /// Unloads every cached bundle with Unload(false), which keeps objects already loaded from it.
    /// All entries, unloaded or null, are collected during the loop and removed afterwards, so
    /// keyList does not change while it is being indexed and the next load opens the bundle again.
    /// </summary>
    public void UnloadUnUsedAssets()
    {
        List<string> keyCollection = new List<string>();
        int i = 0, count = mHasBundle.keyList.Count;
        string s;
        AssetBundle bundle;
        for (; i < count; i++)
        {
            s = mHasBundle.keyList[i];
            
            bundle = mHasBundle[s];
            if (bundle != null)
            {
                bundle.Unload(false);
                keyCollection.Add(s);
            }
            else
            {
                keyCollection.Add(s);
            }
        }

        while (keyCollection.Count > 0)
        {
            mHasBundle.Remove(keyCollection[0]);
            keyCollection.RemoveAt(0);
        }

        // Once the bundles are released, Resources.UnloadUnusedAssets and GC.Collect free objects
        // that nothing references any more.
        Resources.UnloadUnusedAssets();
        GC.Collect();
    }

	public Coroutine InstantiateGameObjectFromResource(string resourceName, CoroutineParam param)
    {
		// Uses isStatic = false.
		return InstantiateGameObjectFromResource (resourceName, param, false);
	}
		
	public Coroutine InstantiateGameObjectFromResource(ResourceID resourceId, CoroutineParam param, bool isStatic)
    {
		// Maps the ID to a path with ResourceDefine.GetResourceNameByID.
		return InstantiateGameObjectFromResource(ResourceDefine.GetResourceNameByID(resourceId), param, isStatic);
	}
	
	public Coroutine InstantiateGameObjectFromResource(string resourceName, CoroutineParam param, bool isStatic)
	{
		if(isStatic)
		{
			return Common.StartDontDestroyCoroutine(InstantiateGameObjectFromResource_impl(resourceName, param, isStatic));
		}
		else
		{
			return Common.StartCoroutine(InstantiateGameObjectFromResource_impl(resourceName, param, isStatic));	
		}
	}
	
	public Coroutine InstantiateGameObjectFromResource(string resourceName, CoroutineParam param, bool isStatic, Type type)
	{
		if(isStatic)
		{
            return Common.StartDontDestroyCoroutine(InstantiateGameObjectFromResource_impl(resourceName, param, isStatic, type));
        }
		else
		{
            return Common.StartCoroutine(InstantiateGameObjectFromResource_impl(resourceName, param, isStatic, type));
		}
	} 

    private IEnumerator InstantiateGameObjectFromResource_impl(string resourceName, CoroutineParam param, bool isStatic, Type type)
    {
        GameObject gameObject = null;
        // A separate resParam keeps the loaded source asset out of the caller's param, so the
        // caller only ever receives the instance.
        CoroutineParam resParam = new CoroutineParam();
        // Yielding the returned Coroutine waits until loading has finished.
        yield return LoadResource(resourceName, resParam, isStatic, type);
        try
        {
            if (resParam.param != null)
            {
                // The as cast gives null when the asset is not a GameObject, which leads to the
                // error log below.
                gameObject = UnityEngine.Object.Instantiate((UnityEngine.Object)resParam.param) as GameObject;
                if (gameObject == null)
                {
                    LogManager.Instance.LogError("策划童鞋，这个资源不存在 Path: {0}", resourceName);
                }
            }

            if (param != null && gameObject != null)
            {
                // A param2 that is not a boxed int makes the cast throw; the catch logs it and
                // param.param stays unset. For example, param2 = 1 places the instance at local
                // position (5000, 5000, 5000).
                if (param.param2 != null && (int)param.param2 == 1 && gameObject != null)
                {
                    gameObject.transform.localPosition = new Vector3(5000, 5000, 5000);
                }

                if (gameObject != null)
                {
                    // The instance is activated even when its source was saved inactive.
                    gameObject.SetActive(true);
                    param.param = gameObject;
                }
            }
        }
        catch (Exception e)
        {
            LogManager.Instance.LogError(e.Message);
        }
        yield break;
    }

    /// <summary>
    /// Without a type, LoadResource never checks bundles, so this overload always instantiates from
    /// Resources.
    /// </summary>
    private IEnumerator InstantiateGameObjectFromResource_impl(string resourceName, CoroutineParam param, bool isStatic)
    {
        GameObject gameObject = null;
        CoroutineParam resParam = new CoroutineParam();
        yield return LoadResource(resourceName, resParam, isStatic);
        try
        {
            if (resParam.param != null)
            {
                gameObject = UnityEngine.Object.Instantiate((UnityEngine.Object)resParam.param) as GameObject;
                if (gameObject == null)
                {
                    LogManager.Instance.LogError("策划童鞋，这个资源不存在 Path: {0}", resourceName);
                }
            }

            if (param != null && gameObject != null)
            {
                if (param.param2 != null && (int)param.param2 == 1 && gameObject != null)
                {
                    gameObject.transform.localPosition = new Vector3(5000, 5000, 5000);
                }

                if (gameObject != null)
                {
                    gameObject.SetActive(true);
                    param.param = gameObject;
                }
            }
        }
        catch (Exception e)
        {
            LogManager.Instance.LogError(e.Message);
        }
        yield break;
    }

	public UnityEngine.Object InstantiateObjectFromResource(ResourceID resourceId, Type type)
    {
		return InstantiateObjectFromResource(ResourceDefine.GetResourceNameByID(resourceId), type);
	}

	public UnityEngine.Object InstantiateObjectFromResource(string resourcePath, Type type)
	{
        LogManager.Instance.Log("InstantiateObjectFromResource " + resourcePath + ", " + type);
		try
		{
			UnityEngine.Object resource = GetManualResource(resourcePath, type);
			if(resource == null)
			{
				return null;
			}

            // Returns null when the resource is not found, and also when an exception is logged in
            // the catch.
            return UnityEngine.Object.Instantiate(resource);
        }
		catch(Exception error)
		{
			LogManager.Instance.LogError("InstantiateObjectFromResource Error {0}", error.Message);
			return null;
		}
	}

    public UnityEngine.Object GetManualResource(string resourcePath, Type type)
    {
        // Tries the bundle first, then Resources.Load synchronously with the path as given.
        UnityEngine.Object resource = GetAssetBundleResource(resourcePath, Path.GetFileName(resourcePath), type);
        if (resource == null)
        {
            resource = Resources.Load(resourcePath, type);
        }
        return resource;
    }

    public void UnloadAsset(UnityEngine.Object obj)
    {
        // Releases every cached bundle before unloading obj.
        UnloadUnUsedAssets();
        Resources.UnloadAsset(obj);
    }

	/// <summary>
	/// Null obj returns at once, and no bundles are released. UnloadUnUsedAssets runs first and
	/// releases every cached bundle, so then the asset itself is unloaded unless it is a
	/// GameObject or a Component.
	/// </summary>
	public void UnloadAsset(UnityEngine.Object obj, string path)
	{
		if (obj == null)
        {
            return;
        }

        UnloadUnUsedAssets();
		path = path.ToLower();
		if (mHasBundle.ContainsKey(path))
        {
            // Unload(true) also destroys objects already loaded from the bundle, unlike the
            // Unload(false) in UnloadUnUsedAssets.
            mHasBundle[path].Unload(true);
            mHasBundle.Remove(path);
        }
		else if (obj != null && !(obj is GameObject) && !(obj is Component))
        {
            Resources.UnloadAsset(obj);
        }
    }

	/// <summary>
	/// Unlike UnloadAsset, this leaves the other cached bundles alone. If path is cached, only that
	/// bundle is unloaded with Unload(true), which also destroys objects loaded from it. Otherwise
	/// obj alone is unloaded, unless it is a GameObject or a Component. path must be in key form,
	/// with no "data/" prefix and no extension.
	/// </summary>
	public void UnloadAssetWithoutDefaultUnload(UnityEngine.Object obj, string path)
    {
        if (obj == null)
        {
            return;
        }

		path = path.ToLower();
		if (mHasBundle.ContainsKey(path))
        {
            mHasBundle[path].Unload(true);
            mHasBundle.Remove(path);
        }
		else if (obj != null && !(obj is GameObject) && !(obj is Component))
        {
            Resources.UnloadAsset(obj);
        }
    }
}
