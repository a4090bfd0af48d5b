using System.Runtime.InteropServices;
using UnityEngine;
using PM;
using PM.Utils;

public class PMWKTagsBinding : MonoBehaviour
{

#if UNITY_IOS
		[DllImport("__Internal")]
		private static extern void _PMLoadWebView(string url);

		[DllImport("__Internal")]
		private static extern void _PMWKTagsLoad(string placement, string tag);

		[DllImport("__Internal")]
		private static extern void _PMWKTagsShow(string placement);

		[DllImport("__Internal")]
		private static extern bool _PMWKTagsIsReady(string placement);
#else
		static private void _PMLoadWebView(string url){}
		static private void _PMWKTagsLoad (string placement, string tag){}
		static private void _PMWKTagsShow (string placement){}
		static private bool _PMWKTagsIsReady (string placement) {return false;}
#endif

		public static void LoadWebView(string url){
				_PMLoadWebView (url);
		}

		public static void LoadTag(string url, string type)
		{
				if (PMLogger.DEBUG) PMLogger.Log("PMWKTagsBinding LoadInterstitial: "+	url+" : "+type);	
				_PMWKTagsLoad (url, type);
		}

		public static void ShowTag(string type)
		{
				if (PMLogger.DEBUG) PMLogger.Log("PMWKTagsBinding ShowTag: "+type);
				_PMWKTagsShow (type);
		}

		public static bool IsTagReady(string placement)
		{
				return _PMWKTagsIsReady (placement);
		}
}
