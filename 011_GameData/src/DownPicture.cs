/*
 * Shows a remote icon on a RawImage, reading a cached PNG from the persistent data folder when
 * present, otherwise downloading it and writing it there. Both coroutines share filePath, which
 * only LoadPicture sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using UnityEngine;
using System.IO;
using UnityEngine.UI;

public class DownPicture : MonoBehaviour {
	private Texture2D newTexture;
	private string filePath;
	public IEnumerator LoadPicture(string url , RawImage KtplayIcon){
		
		// For example, a URL whose path after the stripped prefix is "/ab/cd.png" gives
		// "abcd.png", so the file becomes "abcd.png.png".
		string urlName =StringManage(url);
		filePath=Application.persistentDataPath+"/Resources/KtplayIcon/"+urlName+".png";
		if(File.Exists(filePath)){
			
			WWW w =new WWW("file:///" + filePath);
			yield return w;
			newTexture=w.texture;
			w.Dispose();
			KtplayIcon.texture = newTexture;
			
		}else{//缓存不存在
			
			WWW www = new WWW(url);        // 下载网络图片
			yield return www;
			if(!string.IsNullOrEmpty(www.error)){
				www.Dispose();
				yield break;
			}
			newTexture = www.texture;
			www.Dispose();
			KtplayIcon.texture = newTexture;
			
			// Re-encoded as PNG whatever the downloaded format, to match the cache name.
			Byte[] JPGData = newTexture.EncodeToPNG();
			string urlPath=Application.persistentDataPath+"/Resources/KtplayIcon/";
			// The folder must exist first, because WriteAllBytes does not create it.
			if(!Directory.Exists(urlPath)){
				Directory.CreateDirectory(urlPath);
			}
			File.WriteAllBytes(filePath, JPGData);
		}
		
		
	}
	
	string StringManage(string url){
		// All slashes are then removed, so the path flattens into one file name.
		string mm =url.Replace("http://dw.img.ktplay.cn/group2/M00","");
		string nn =mm.Replace("/","");
		return nn;
	}



	IEnumerator GetImage(string url , RawImage KtplayIcon){
		WWW www = new WWW(url);        // 下载网络图片
		yield return www;
		newTexture = www.texture;
		KtplayIcon.texture = newTexture;
		
		Byte[] JPGData = newTexture.EncodeToPNG();
		string urlPath=Application.persistentDataPath+"/Resources/KtplayIcon/";
		if(!Directory.Exists(urlPath)){
			Directory.CreateDirectory(urlPath);
		}
		File.WriteAllBytes(filePath, JPGData);
		
		
	}
	
	
	
	
	
}
