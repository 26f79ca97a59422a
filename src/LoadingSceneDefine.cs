/*
 * Maps UI names to loading scene info through a private singleton created lazily on first lookup,
 * whose dictionary starts empty. GetLoadingSceneInfo indexes it directly, so an unknown name
 * throws KeyNotFoundException.
 */
using System;using System.Collections.Generic;public class LoadingSceneDefine {public
const string DEFAUTLE_LOADING_UI="loadingUI";private Dictionary<string,
LoadingSceneInfo>mLoadingSceneInfos;private LoadingSceneDefine(){
mLoadingSceneInfos=new Dictionary<string,LoadingSceneInfo>();}public static
LoadingSceneInfo GetLoadingSceneInfo(string uiName){if(mInstance==null){
mInstance=new LoadingSceneDefine();}return mInstance.mLoadingSceneInfos[uiName
];}static LoadingSceneDefine mInstance=null;}public class LoadingSceneInfo{
public LoadingSceneInfo(string uiName,Type uiType,string sceneName){mUiName=
uiName;LoadingUIComponentType=uiType;LoadingSceneName=sceneName;}public string
mUiName{get;set;}public Type LoadingUIComponentType{get;set;}public string
LoadingSceneName{get;set;}}
