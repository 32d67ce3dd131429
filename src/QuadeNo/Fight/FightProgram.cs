using System.IO;
using UnityEngine;

namespace QuadeNo.Fight
{
    /// <summary>
    /// The fight's root object: made once by InstallFight, it holds the nodes fight objects, effects
    /// and buffers are put under, the fight's debug switches (read by the Lua fight code), and writes
    /// the fight's text output to a file.
    /// </summary>
    public class FightProgram : MonoBehaviour
    {
        public static FightProgram Instance { get; private set; }

        public bool debugClient;
        public bool debugServer;
        public bool printLog;
        public bool hurtArea;
        public bool closeEffect;
        public bool closeClentRespose;
        public bool writeOutBroascat;
        public bool SwithEffects;

        private Transform m_effectNode;
        private Transform m_bufferNode;

        public static void InstallFight()
        {
            if (Instance != null)
            {
                return;
            }
            GameObject go = new GameObject("FightProgram");
            DontDestroyOnLoad(go);
            Instance = go.AddComponent<FightProgram>();
        }

        private void Awake()
        {
            m_effectNode = new GameObject("Effect").transform;
            m_effectNode.SetParent(transform, false);
            m_bufferNode = new GameObject("Buffer").transform;
            m_bufferNode.SetParent(transform, false);
        }

        public Transform GetTransfom()
        {
            return transform;
        }

        public Transform GetEffectTransfom()
        {
            return m_effectNode;
        }

        public Transform GetBufferTransfom()
        {
            return m_bufferNode;
        }

        /// <summary>
        /// Appends a line to fight_out.txt in the persistent data folder.
        /// </summary>
        public void OutWriteTxt(string text)
        {
            File.AppendAllText(Path.Combine(Application.persistentDataPath, "fight_out.txt"), text + "\n");
        }
    }
}
