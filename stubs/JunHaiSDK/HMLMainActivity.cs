// Stand-in for the publisher SDK's Android activity (com.sdk.hml.HMLMainActivity), reached through the engine
// stand-in's Android bridge. It is no sign-in or billing service: it answers each request the way the SDK does,
// by a UnitySendMessage to "SDKGameObject". Sign-in signs in the account it was given (Account); a purchase is
// always answered as not paid, unless a test's own call set PaysPurchases.
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using com.unity3d.player;

namespace com.sdk.hml
{
    public class HMLMainActivity
    {
        public const string ClassName = "com.sdk.hml.HMLMainActivity";
        const string Receiver = "SDKGameObject";

        /// <summary>The account the player enters in the SDK's sign-in dialog.</summary>
        public static string Account = "player";
        public static string ChannelId = "0";
        public static string GameChannelId = "0";
        public static string GameId = "0";
        /// <summary>Only a test sets this: the SDK then reports purchases as paid.</summary>
        public static bool PaysPurchases;

        static string s_SessionId;
        /// <summary>The account that signed in last: getPlayerInfo and the user centre answer for it.</summary>
        static string s_SignedIn;

        /// <summary>Makes this stand-in answer for the Java class (the bridge also finds it by its name).</summary>
        public static void Register()
        {
            AndroidJava.Register(ClassName, new HMLMainActivity());
        }

        static void Answer(string method, string message)
        {
            UnityPlayer.UnitySendMessage(Receiver, method, message);
        }

        /// <summary>The signed-in account's id: the same for the same account, on every run.</summary>
        static string Uid { get { return BitConverter.ToUInt32(MD5.HashData(Encoding.UTF8.GetBytes(s_SignedIn)), 0).ToString(); } }

        static string PlayerInfo()
        {
            return "uid=" + Uid + "&user_name=" + s_SignedIn + "&session_id=" + s_SessionId + "&channel_id=" + ChannelId
                + "&game_channel_id=" + GameChannelId + "&game_id=" + GameId + "&others=";
        }

        public void initSDK() { Answer("OnInitSdk", "true"); }

        public void login()
        {
            if (string.IsNullOrEmpty(Account)) { Answer("OnLogin", "failed"); return; }
            s_SessionId = Guid.NewGuid().ToString("N");
            s_SignedIn = Account;
            Answer("OnLogin", PlayerInfo());
        }

        public void getPlayerInfo() { Answer("OnPlayerInfo", s_SessionId == null ? "failed" : PlayerInfo()); }

        public void loginRsp(string json) { Debug.Log("HMLMainActivity loginRsp: " + json); }

        public void logout()
        {
            s_SessionId = null;
            Answer("OnLogout", "success");
        }

        public void uploadUserData(int action, string serverId, string serverName, string roleId, string roleName, int roleLevel,
            int vipLevel, int balance, string partyName, long createTime, long updateTime)
        {
            Debug.Log("HMLMainActivity uploadUserData: " + action + " " + serverId + " " + roleId + " " + roleName + " " + roleLevel);
        }

        public void buy(string orderId, string roleId, string roleName, string serverId, string productName, string productId,
            string payInfo, int productCount, int realPay, string notifyUrl)
        {
            Answer("OnBy", "cp_order_id=" + orderId + "&product_id=" + productId + "&status=" + (PaysPurchases ? "paid" : "unpaid"));
        }

        public void buyItem(int pay, int pay2, int remain1, int remain2, int count, string itemName, string itemDesc)
        {
            Debug.Log("HMLMainActivity buyItem: " + itemName + " " + count);
        }

        public void exit() { Answer("OnExit", "exit"); }

        public void openUserCenter() { Answer("OnOpenUserCenter", s_SessionId == null ? "failed" : PlayerInfo()); }

        public bool hasUserCenter() { return true; }

        /// <summary>This machine's network card, as the device's.</summary>
        static NetworkInterface Nic
        {
            get
            {
                foreach (var n in NetworkInterface.GetAllNetworkInterfaces())
                    if (n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback) return n;
                return null;
            }
        }

        public string getLocalIpAddress()
        {
            if (Nic != null)
                foreach (var a in Nic.GetIPProperties().UnicastAddresses)
                    if (a.Address.AddressFamily == AddressFamily.InterNetwork) return a.Address.ToString();
            return "127.0.0.1";
        }

        public string getDeviceUUID() { return SystemInfo.deviceUniqueIdentifier; }

        public string getMACAddress()
        {
            return Nic == null ? "" : string.Join(":", Array.ConvertAll(Nic.GetPhysicalAddress().GetAddressBytes(), b => b.ToString("x2")));
        }

        public string getChannelID() { return ChannelId; }

        public string getGameChannelId() { return GameChannelId; }

        public void restartApplication()
        {
            Debug.Log("HMLMainActivity restartApplication");
            Application.Quit();
        }
    }
}
