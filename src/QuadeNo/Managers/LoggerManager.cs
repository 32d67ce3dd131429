/*
 * Buffers log lines in memory and writes them to "fxlogger.log" under the app download directory
 * on a background task. Start creates the file when WriteFileModel is true, and Log appends lines
 * under a lock on the buffer. Update hands WriteLog to ThreadManager every frame in the editor,
 * and otherwise at most once per 30 seconds. OnDestroy writes whatever is left and closes the
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace QuadeNo.Managers
{
    public class LoggerManager : Manager<LoggerManager>
    {
        private StringBuilder m_BufferStr = new StringBuilder();

        /// <summary>
        /// Static switch read by Start, Update and Log; if it is false when Start runs, no file is
        /// opened.
        /// </summary>
        public static bool WriteFileModel = true;

        private StreamWriter m_WriterStream;

        private float lastTime = 0f;

        public void Start()
        {
            var logpath = AppConst.GetAppDownDir()+"/fxlogger.log";
			
            if (WriteFileModel)
            {
                lastTime = Time.realtimeSinceStartup;
                try
                {
                    // CreateText replaces any existing log. If it throws, m_WriterStream stays
                    // null, and Update and OnDestroy check for that before writing.
                    m_WriterStream = File.CreateText(logpath);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.Log("LoggerManager:Start failed " + e.Message);
                }
            }
        }

        private void Update()
        {
            if (WriteFileModel && m_BufferStr.Length > 0 && m_WriterStream != null)
            {
                float newT = Time.realtimeSinceStartup;
                // For example, with lastTime 2.0 and text in the buffer, a player build schedules
                // the write on the first frame after 32.0 seconds.
                if (Application.isEditor || newT - lastTime > 30f)
                {
                    Manager<ThreadManager>.Instance.RunAsync(WriteLog);
                    lastTime = newT;
                }
            }
        }

        /// <summary>
        /// Runs off the main thread while Log keeps appending to the same StringBuilder on the main
        /// thread; both take the buffer's lock.
        /// </summary>
        private void WriteLog()
        {
            try
            {
                lock (m_BufferStr)
                {
                    m_WriterStream.Write(m_BufferStr.ToString());
                    // The clear happens inside the same lock as the write, so any text Log appends
                    // is written before it can be removed.
                    m_BufferStr.Remove(0, m_BufferStr.Length);
                    m_WriterStream.Flush();
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.Log("LoggerManager:WriteLog Error" + e.Message);
            }
        }

        public void Log(string Tag, params object[] message)
        {
            if(WriteFileModel)
            {
                lock (m_BufferStr)
                {
                    // For example, Log("Net", "open", 3) in scene "Main" adds the header, then
                    // "Net open 3 Main" and CRLF.
                    m_BufferStr.Append(GetHead());
                    m_BufferStr.Append(Tag);
                    m_BufferStr.Append(" ");

                    UnityEngine.SceneManagement.Scene currentScene = SceneManager.GetActiveScene();
                    for (int i = 0; i < message.Length; i++)
                    {
                        // A null message element adds an empty one.
                        m_BufferStr.Append(message[i] + " ");
                    }
                    m_BufferStr.Append(currentScene.name);

                    m_BufferStr.Append("\r\n");
                }
            }
        }

        public void OnDestroy()
        {
            if (m_WriterStream != null)
            {
                // Text still in the buffer is written before the file is closed.
                WriteLog();
                m_WriterStream.Close();
                m_WriterStream.Dispose();
            }
        }

        private static string GetHead()
        {
            // The header has a millisecond timestamp and the frame number, e.g. "[QuadeNo::DEBUG
            // 2024-01-02 03:04:05 006  120  ] ".
            return "[QuadeNo::DEBUG " +
                    string.Format("{0:yyyy-MM-dd HH:mm:ss fff  }", DateTime.Now) +
                    Time.frameCount + "  ] ";
        }
    }
}
