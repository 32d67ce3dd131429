using QuadeNo.Managers;
using UnityEngine;

namespace QuadeNo.Controller
{
    /// <summary>
    /// The first scene's start object: opens the loading view and starts the update flow, which starts Lua
    /// at its end. In SDK builds the SDK's message receiver comes first, since the flow waits for its init reply.
    /// </summary>
    public class StartController : MonoBehaviour
    {
        private UpdateController m_controller;

        void Start()
        {
            if (AppConst.SDKModel)
            {
                JunHaiSDKProxy.Initialize();
            }
            m_controller = new UpdateController();
            m_controller.InitUI();
            m_controller.Inititalize();
        }
    }
}
