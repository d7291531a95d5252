/*
 * Stand-in for the AssetBundles manager (AssetBundles.AssetBundleManager and its load
 * operations), written from the game's calls; not the vendor's code. No bundles are built or
 * downloaded: an asset of bundle "dir/bundle" is read through the Unity stand-in's Resources as
 * "dir/<asset name>" (the tables: tables/<name>_table from the Resources root), unless the hot
 * update has unpacked that asset (a TextAsset "dir/<asset name>.bytes" in the folder the UPK
 * stand-in last unpacked), which is read first. The operations are coroutines, done after one frame.
 */
using System;
using System.Collections;
using System.IO;
using ELSANIA.Compress.UPK;
using UnityEngine;

namespace AssetBundles
{
    public abstract class AssetBundleLoadOperation : IEnumerator
    {
        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return !IsDone();
        }

        public void Reset()
        {
        }

        public abstract bool IsDone();
    }

    public class AssetBundleLoadManifestOperation : AssetBundleLoadOperation
    {
        public override bool IsDone()
        {
            return true;
        }
    }

    public class AssetBundleLoadAssetOperation : AssetBundleLoadOperation
    {
        readonly string path;
        readonly Type type;
        UnityEngine.Object asset;
        bool done;

        internal AssetBundleLoadAssetOperation(string path, Type type)
        {
            this.path = path;
            this.type = type;
        }

        public override bool IsDone()
        {
            if (!done)
            {
                string unpacked = UPKFolder.LastFolder == null ? null : Path.Combine(UPKFolder.LastFolder, path + ".bytes");
                asset = type == typeof(TextAsset) && File.Exists(unpacked) ? new TextAsset(File.ReadAllBytes(unpacked)) { name = Path.GetFileName(path) } : Resources.Load(path, type);
                done = true;
                return false;
            }
            return true;
        }

        public T GetAsset<T>() where T : UnityEngine.Object
        {
            if (!done)
            {
                IsDone();
            }
            return asset as T;
        }
    }

    public static class AssetBundleManager
    {
        public static AssetBundleLoadManifestOperation Initialize()
        {
            return new AssetBundleLoadManifestOperation();
        }

        public static AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, string assetName, Type type)
        {
            int slash = assetBundleName.LastIndexOf('/');
            string path = slash < 0 ? assetName : assetBundleName.Substring(0, slash + 1) + assetName;
            return new AssetBundleLoadAssetOperation(path, type);
        }
    }
}
