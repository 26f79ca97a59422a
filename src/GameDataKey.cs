public enum GameDataKey : int
    {
        /// <summary>
        /// Only AppId has an explicit value. Each later member is one more than the one before it,
        /// so NewWebserverAdr is 1 and IsPrintDebugInfo is 19. Inserting or removing a member
        /// renumbers everything after it.
        /// </summary>
        AppId = 0,
        /// <summary>
        /// 服务器地址
        /// </summary>
        NewWebserverAdr,
        /// <summary>
        /// 支付地址
        /// </summary>
        NewPayAdr,
        /// <summary>
        /// 渠道地址
        /// </summary>
        NewPlatformAdr,
        /// <summary>
        /// 更新地址
        /// </summary>
        NewResourcesAdr,

        /// <summary>
        /// NewNoticeAdr is 5.
        /// </summary>
        NewNoticeAdr,
        //服务器列表API 
        NewServerListAdr,
        //剧情API 
        NewDataPlotAdr,

        /// <summary>
        /// 语言
        /// </summary>
        Area,

        /// <summary>
        /// debug开关
        /// </summary>
        isDebugModel,
        /// <summary>
        /// AssetBundle开关
        /// </summary>
        AssetBundleModel,
        /// <summary>
        /// debug开关
        /// </summary>
        ShowDebugVersionInfo,
        /// <summary>
        /// 版本号
        /// </summary>
        GameVersion,
        /// <summary>
        /// 语言
        /// </summary>
        Language,
        /// <summary>
        /// 开启更新
        /// </summary>
        OpenResourcesUpdate,
        /// <summary>
        /// 特定平台链接
        /// </summary>
        GoolgePlayLink,
        /// <summary>
        /// 是否使用SDK
        /// </summary>
        UseSDK,
        /// <summary>
        /// 启用手机功能
        /// </summary>
        UsePhoneFunc,
        /// <summary>
        /// 开启SDK充值，有的渠道没有这项功能
        /// </summary>
        OpenSDKRecharge,

        //是否输出详细日志
        IsPrintDebugInfo
    }
