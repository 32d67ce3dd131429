/*
 * Bridges Unity game code to a Java class on Android. Outgoing requests are static methods that
 * open an AndroidJavaClass for that class, call one of its static methods by name, and dispose the
 * handle. Replies come back as one-string calls to the instance methods in the receiving region,
 * which log them and pass them to the public static UnityAction fields. OnLogin also parses the
 * login reply into the shared loginInfo table that several getters read. The receiving methods
 * live on the component that Initialize attaches to "SDKGameObject", so Initialize must run before
 * any reply is expected.
 */
using System.Collections;
using System;
using QuadeNo;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 钧海Sdk代理类
/// </summary>
public class JunHaiSDKProxy : MonoBehaviour
{
    /// <summary>
    /// Fully qualified Java class that every bridge call in this class targets; the Java method
    /// names used below must exist on it as static methods.
    /// </summary>
    const string ClassName = "com.sdk.hml.HMLMainActivity";

    // HashTable登录信息
    static Hashtable loginInfo;

    // 登录账号，用于上传账号登录记录
    private static string userAccount;
    // 角色关联--服务器id，用于上传日志统计时由游戏服务器转换为对应的sid
    private static string serverId;
    // unity里的服务器id
    // （用于服务器限定测试，通过服务器id选择连接对应的服务器地址，以实现测试阶段服务器的切换要求）
    private static string unitServerId;
    // 角色关联--服务器名称，角色关联的服务器名称，用于上传日志统计（可不传）
    private static string serverName;
    /// <summary>
    /// Only read and written through GetHtPlatform and SetHtPlatform; nothing else here uses it.
    /// </summary>
    private static string htPlatform;

    #region -- 供外部调取的变量
    public const string PLATFORM_NAME = "junhai";

    /// <summary>
    /// 登录成功事件
    /// </summary>
    public static UnityEngine.Events.UnityAction<string> onLoginEvent = delegate(string data) { };

    /// <summary>
    /// 获取角色信息事件
    /// </summary>
    public static UnityEngine.Events.UnityAction<string> onPlayerInfoEvent = delegate(string data) { };

    /// <summary>
    /// 登出事件
    /// </summary>
    public static UnityEngine.Events.UnityAction<string> onLogoutEvent = delegate(string data) { };

    /// <summary>
    /// Sdk初始化成功事件
    /// </summary>
    public static UnityEngine.Events.UnityAction<bool> onInitSdkEvent = delegate(bool data) { };

    /// <summary>
    /// 充值成功时间
    /// </summary>
    public static UnityEngine.Events.UnityAction<string> onBuyEvent = delegate(string data) { };

    /// <summary>
    /// 退出事件
    /// </summary>
    public static UnityEngine.Events.UnityAction<string> onExitEvent = delegate(string data) { };

    /// <summary>
    /// 打开sdk用户中心时间
    /// </summary>
    public static UnityEngine.Events.UnityAction<string> onOpenUserCenterEvent = delegate(string data) { };

    /// <summary>
    /// 测试时设置
    /// </summary>
    public static string testPath = "http://192.168.1.174/res/ios_18/ios";

    // 是否打印调试
    public static bool printDebug = true;

    /// <summary>
    /// Sdk初始化成功标识，用于屏蔽初始化sdk未回调之前就请求登录的问题
    /// </summary>
    public static bool junHaiSDKInit = false;

    // 平台名，安卓、ios
    static string platform = "junhai";
    public static string LoginInterfaceName = "junhai";
    // 充值回调地址
    public static string rechargeCallBackUrl = "http://api-game.example/game/api/pay/junhai";
    /// <summary>
    /// Stays "wifi" until SetNetState is called; nothing here measures the network.
    /// </summary>
    static string netState = "wifi";
    static string ios_idfa = string.Empty;       // iOS用户标识
    #endregion


    #region -- public method
    /// <summary>
    /// 初始化SDK
    /// </summary>
    public static void Initialize()
    {
        // 放入SDK监听类的代理类
        GameObject proxyObj = new GameObject("SDKGameObject", typeof(JunHaiSDKProxy), typeof(ExitGame));
        // Keeps the receiver alive across scene loads so replies that arrive after a scene change
        // still have a target.
        DontDestroyOnLoad(proxyObj);
    }

    /// <summary>
    /// 初始化SDK
    /// </summary>
    public static void ReqInitSDK()
    {
		// The using block releases the Java class handle as soon as the call returns; the Java
		// side reports the outcome later through OnInitSdk rather than as a return value.
		using (var jclass = new AndroidJavaClass(ClassName))
        {
			jclass.CallStatic("initSDK");
        }
    }

    /// <summary>
    /// 登录请求
    /// </summary>
    public static void ReqLogin()
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        {
			jclass.CallStatic("login");
        }
    }

    /// <summary>
    /// 获取角色
    /// </summary>
    public static void ReqPlayerInfo()
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        {
			jclass.CallStatic("getPlayerInfo");
        }
    }

    /// <summary>
    /// 登录请求返回
    /// </summary>
    /// <param name="jsonData"></param>
    public static void ReqLoginRsp(string jsonData)
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        {
			// Passes jsonData to the Java side unchanged; no parsing or checking happens here.
			jclass.CallStatic("loginRsp", jsonData);
        }
    }

    /// <summary>
    ///  注销
    /// </summary>
    public static void ReqLogout()
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        {
			jclass.CallStatic("logout");
        }
    }
    //角色关联数据上传接口
    //description String 数据角色升级接口
    //action int 对应钧海SDK上传时需要传的参数。有四个类型 1 创建角色：2 升级：3 退出：4登录
    //roleId String 角色id
    //roleName String 角色名
    //roleLevel int 角色等级
    //vipLevel int 角色vip等级,如果没有vip系统则填充0
    //balance int 角色金额
    //partyName String  => 工会名称如果没有工会系统则填0
    //createTime long  创建当前角色时间
    //updateTime long 更新等级时间
    public static void ReqUploadUserData(
        int action, string serverId, string serverName,
        string roleId, string roleName, int roleLevel,
        int    vipLevel, int    balance, string    partyName,
        long    createTime, long    updateTime
    )
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        { 
			// Arguments go in this exact order and with these C# types (int, string, long), which
			// must match the Java method's signature. The serverId and serverName parameters hide
			// the static fields of the same name, so the values set through SetServerId and
			// SetServerName are not what is sent here.
			jclass.CallStatic("uploadUserData", action, serverId,serverName, roleId, roleName, roleLevel, vipLevel, balance, partyName,
                    createTime, updateTime);
        }
    }

    /// <summary>
    /// 钧海充值接口
    /// </summary>
    ///  cpOrderId String 否 商户订单号，应用服务器生成的唯一订单标示
    ///  roleId    String 是 角色ID（传-1表示当前没有角色ID）
    ///  roleName  String 是 角色名（传-1表示当前没有角色名）
    /// serverId  String 是 游戏服ID，按要求上传（必须按照数字上传）
    /// productName String 是 产品名称
    /// productId String 是 产品ID
    /// pyInfo String 是 支付信息json字符串（描述一个人民币和游戏货币兑换比例）
    /// 数据如：[{"productId": "6", "productName": "6元购买60元宝"},{"productId": "30", "productName": "30元购买370元宝"}]（产品ID对应更改，产品名称可以修改，但是我表多个物品用都好隔开）
    /// productCount int 是 购买数量
    /// realPyMy int 是 显示用，实际价格（以元为单位）
    /// notifyUrl String 否 商户服务端生成的回调地址，用于通知游戏服，当sdk返回null此值时，则服务端调用我服务端提供的回调地址

    public static void ReqBy(string orderId, string roleId, string roleName, string serverId, 
                             string productName, string productId, string pyInfo, int    productCount, 
                             int realPyMy, string notifyUrl)
    {
		using (var jclass = new AndroidJavaClass (ClassName))
        {
			// Order matches the parameter list; the outcome returns later through OnBy and
			// onBuyEvent, not from this call.
			jclass.CallStatic ("buy",orderId, roleId, roleName, serverId, productName ,productId, pyInfo, productCount, realPyMy, notifyUrl);
        }
    }

    /// <summary>
    /// sdk游戏调用 点击购买物品成功后记录相关数据，用于后台数据统计
    /// pyMy 充值时使用支付宝的数量（单位分）
    /// pyMy2 充值使用钧海币的数量（单位分）
    /// remainMy1 剩余支付宝金额（单位分）
    /// remainMy2 剩余钧海币的金额（单位分）
    /// pyNum 充值获得游戏币的数量 获得的游戏币
    /// itemName 物品名字
    /// itemDesc 物品描述
    /// userId 玩家账号id
    /// roleId 玩家角色id
    /// renameId 玩家角色名命名
    /// 上传cp支付信息，调用次方法的目的是将数据上传sdk，用于后台数据统计和查询
    /// </summary>
    public static void UploadBuyItem(int pyMy, int pyMy2, int remainMy1, int remainMy2, int pyNum, string itemName, string itemDesc, string userId, string roleId, string roleName)
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        {
			jclass.CallStatic("buyItem", pyMy, pyMy2, remainMy1, remainMy2, pyNum, itemName, itemDesc);
        }
    }

    public static void ReqExit()
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        {
			jclass.CallStatic("exit");
        }
    }

    public static void ReqOpenUserCenter()
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        {
			jclass.CallStatic("openUserCenter");
        }
    }
    #endregion

    #region -- 接收Android传过来的值
    void OnBy(string message)
    {
        // Logs every purchase reply regardless of printDebug, then hands the raw string to
        // listeners.
        Debug.Log("OnBuy:" + message);
        onBuyEvent(message);
    }

    void SetTestPath(string path) {
        Debug.Log("设置路径成功");
        // Replaces the static testPath for every later reader.
        testPath = path;
    }

    void OnLogin(string message)
    {
        // Only the exact string "failed" counts as a failure; any other reply is parsed as
        // key=value pairs joined by &, for example "uid=12&session_id=ab" gives uid "12" and
        // session_id "ab". On failure loginInfo keeps its previous contents.
        if (message != "failed")
        {
            // 将返回的state和token解析为htMap
            loginInfo = UrlParameterToHashTable(message);
        }
        // 输出调试
        if (printDebug)
        {
            Debug.Log("OnLogin:" + message);
        }
        // 通知用户
        onLoginEvent(message);
    }

    void OnPlayerInfo(string message)
    {
        Debug.Log("OnLoginBack:" + message);
        onPlayerInfoEvent(message);
    }

    void OnLoginBack(string message)
    {
        // Only logs; no event is raised for this reply.
        Debug.Log("OnLoginBack:" + message);
    }

    void OnLogout(string message)
    {
        Debug.Log("OnLogout:" + message);

        // 通知用户，切换账号
        onLogoutEvent(message);
    }

    void OnInitSdk(string message)
    {
        // Any other text, including "True" or "false", leaves the flag false, and listeners
        // receive that bool, not the string.
        junHaiSDKInit = (message == "true");
        Debug.Log("Unity OnInitSdk:" + message + "  " + junHaiSDKInit);

        onInitSdkEvent(junHaiSDKInit);
    }

    void OnExit(string message)
    {
        Debug.Log("Unity OnExit :" + message);

        onExitEvent(message);
        // Runs after the exit listeners return; Unity ignores Application.Quit inside the editor.
        Application.Quit();
    }

    void OnOpenUserCenter(string message)
    {
        Debug.Log("Unity OnOpenUserCenter :" + message);

        onOpenUserCenterEvent(message);
    }
    #endregion
	
	#region -- get方法
    public static string GetLocalIpAddress()
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        {
			// Synchronous call that returns the Java method's string result directly.
			return jclass.CallStatic<string>("getLocalIpAddress");
        }
    }
    public static string GetDeviceUUID()
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        {
			return jclass.CallStatic<string>("getDeviceUUID");
        }
    }
    public static string GetMACAddress()
    {
        // Without SDK mode the Java side is never touched and an empty string is returned.
        if(AppConst.SDKModel){
			using (var jclass = new AndroidJavaClass(ClassName))
			{
				return jclass.CallStatic<string>("getMACAddress");
			}
        }else{
            return string.Empty;
        }
    }
    public static string GetCodeVer()
    {
        if(AppConst.SDKModel){
			return string.Empty;
        }else{
            return string.Empty;
        }
    }
    public static string GetUID()
    {
        // Returns null both before any successful login and when the login reply lacked this key;
        // the cast holds because UrlParameterToHashTable stores only strings.
        return loginInfo != null && loginInfo.ContainsKey("uid") ? (string)loginInfo["uid"] : null;
    }
    public static string GetUserName()
    {
        return loginInfo != null && loginInfo.ContainsKey("user_name") ? (string)loginInfo["user_name"] : null;
    }

    // 获取Session
    public static string GetSessionID()
    {
        return loginInfo != null && loginInfo.ContainsKey("session_id") ? (string)loginInfo["session_id"] : null;
    }


    public static string GetChannelID()
    {
        // Prefers the value from the login reply; without one it asks the Java side again on every
        // call.
        if (loginInfo != null && loginInfo.ContainsKey("channel_id")) {
			return (string)loginInfo ["channel_id"];
        } else {
			using (var jclass = new AndroidJavaClass(ClassName))
			{
				return jclass.CallStatic<string>("getChannelID");
			}
        }
    }

    public static string GetGameChannelID()
    {
        // Same fallback as GetChannelID, but with the login key game_channel_id and the Java
        // method getGameChannelId.
        if (loginInfo != null && loginInfo.ContainsKey("game_channel_id")) {
			return (string)loginInfo ["game_channel_id"];
        } else {
			using (var jclass = new AndroidJavaClass(ClassName))
			{
				return jclass.CallStatic<string>("getGameChannelId");
			}
        }
    }

    public static bool HasUserCenter()
    {
		using (var jclass = new AndroidJavaClass(ClassName))
        {
            // Unlike the requests above, this returns the Java result synchronously as a bool.
            return jclass.CallStatic<bool>("hasUserCenter");
        }
    }

    public static string GetOthers()
    {
        return loginInfo != null && loginInfo.ContainsKey("others") ? (string)loginInfo["others"] : null;
    }

    public static string GetGameID()
    {
        return loginInfo != null && loginInfo.ContainsKey("game_id") ? (string)loginInfo["game_id"] : null;
    }

    public static string GetDeviceModel()
    {
        // Read from Unity's SystemInfo, not from the Java side.
        return SystemInfo.deviceModel;
    }

    public static string GetDeviceSystem()
    {
		return SystemInfo.operatingSystem;
    }

    public static string GetOsCode()
    {
        return "2";
    }
    public static string GetPlatform()
    {
        return JunHaiSDKProxy.platform;
    }

    public static void SetPlatform(string str)
    {
        Debug.Log("platform:" + str);
        // Logs and replaces the value that starts as "junhai"; GetPlatform returns whatever was
        // set last.
        JunHaiSDKProxy.platform = str;
    }
    public static string GetLoginInterfaceName()
    {
        return JunHaiSDKProxy.LoginInterfaceName;
    }

    /// <summary>
    /// Unlike SetPlatform, this setter is an instance method, so callers need the component
    /// instance, such as the one Initialize creates.
    /// </summary>
    public void SetLoginInterfaceName(string str)
    {
        JunHaiSDKProxy.LoginInterfaceName = str;
    }

    public static string GetNetState()
    {
        return netState;
    }

    public void SetNetState(string str)
    {
        // Instance method like SetLoginInterfaceName; GetNetState returns the stored string as
        // given.
        netState = str;
    }

    public static string GetIdfa()
    {
        return ios_idfa;
    }

    public void SetIdfa(string str)
    {
        // Stores the value unchanged; GetIdfa returns an empty string until this is called.
        ios_idfa = str;
    }


    public static string GetHtPlatform()
    {
        return htPlatform;
    }

    public static void SetHtPlatform(string str)
    {
        htPlatform = str;
    }

    public static string GetUserAccount()
    {
        return userAccount;
    }

    public static void SetUserAccount(string str)
    {
        userAccount = str;
    }

    public static string GetServerId()
    {
        return serverId;
    }

    public static void SetServerId(string str)
    {
        serverId = str;
    }

    /// <summary>
    //// 获取unity里的服务器id
    /// </summary>
    /// <returns></returns>
    public static string GetUnitServerId()
    {
        // Separate from serverId: this one holds the id used on the Unity side, set only through
        // SetUnitServerId.
        return unitServerId;
    }

    /// <summary>
    //// 设置unity里的服务器id
    /// </summary>
    /// <returns></returns>
    public static void SetUnitServerId(string str)
    {
        unitServerId = str;
    }

    public static string GetServerName()
    {
        return serverName;
    }

    public static void SetServerName(string str)
    {
        serverName = str;
    }


    // 提取URL参数转换为HashTable
    public static Hashtable UrlParameterToHashTable(string parameter)
    {
        // 以&作为Key分隔符 
        string[] parameterArr = parameter.Split('&');
        //声明hashtable
        Hashtable hashtable = new Hashtable();
        for (int i = 0; i < parameterArr.Length; i++)
        {
            string elementStr = parameterArr[i];
            //如果是空的或者是空行，跳过
            if (string.IsNullOrEmpty(elementStr))
                continue;

            //以=作为Key分隔符拆分字符串 
            int splitIndex = elementStr.IndexOf("=");
            if (splitIndex != -1)
            {
                string keyStr = elementStr.Substring(0, splitIndex);
                string valueStr = elementStr.Substring(splitIndex + 1);
                hashtable.Add(keyStr, valueStr);
            }
        }
        return hashtable;
    }
    #endregion
}
