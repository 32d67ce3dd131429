using System.Collections.Generic;
using UnityEngine;

namespace QuadeNo.Managers
{
    /// <summary>
    /// Named task queues run by this manager's Update. Each queue starts waiting tasks up to its limit of
    /// running tasks, calls Update on each running task until IsDone, then removes it and calls OnTaskFinish.
    /// </summary>
    public class TaskQueueManager : Manager<TaskQueueManager>
    {
        public bool LOG_ENABLE = false;
        private static int s_NextId = 0;
        private DictionaryExt<string, TaskQueue> m_Queues = new DictionaryExt<string, TaskQueue>();

        /// <summary>A unit of queued work: Update is called every run until IsDone is true.</summary>
        public abstract class ITask
        {
            public abstract void Update();
            public abstract bool IsDone();
        }

        public class TaskQueue
        {
            public enum IntervalMode
            {
                /// <summary>The interval counts frames.</summary>
                FrameRete,
            }
            public delegate void TaskCallBack(ITask task);

            public string name;
            public IntervalMode mode;
            /// <summary>At most this many tasks run at once; -1 for no limit.</summary>
            public int limit;
            /// <summary>The queue runs every interval frames; 1 or less for every frame.</summary>
            public float interval;
            public TaskCallBack OnTaskFinish;
            public DictionaryExt<string, ITask> RunTasks = new DictionaryExt<string, ITask>();
            public DictionaryExt<string, ITask> WaitTasks = new DictionaryExt<string, ITask>();
            private int m_Frames;

            public TaskQueue(string name, IntervalMode mode, int limit, float interval, TaskCallBack onFinish)
            {
                this.name = name;
                this.mode = mode;
                this.limit = limit;
                this.interval = interval;
                this.OnTaskFinish = onFinish;
            }

            /// <summary>Queues a task, at the head of the waiting tasks when first; returns its id.</summary>
            public string AddTask(ITask task, bool first = false)
            {
                string id = (++s_NextId).ToString();
                if (first)
                {
                    WaitTasks.Insert(0, id, task);
                }
                else
                {
                    WaitTasks.Add(id, task);
                }
                return id;
            }

            public bool RemoveTask(string id)
            {
                return WaitTasks.Remove(id) || RunTasks.Remove(id);
            }

            public int GetCurrentCount()
            {
                return RunTasks.Count + WaitTasks.Count;
            }

            public void Run()
            {
                if (++m_Frames < interval)
                {
                    return;
                }
                m_Frames = 0;
                while (WaitTasks.Count > 0 && (limit < 0 || RunTasks.Count < limit))
                {
                    string id = WaitTasks.GetKey(0);
                    ITask task = WaitTasks.GetValue(0);
                    WaitTasks.Remove(id);
                    RunTasks.Add(id, task);
                }
                List<string> ids = new List<string>(RunTasks.mList);
                for (int i = 0; i < ids.Count; i++)
                {
                    ITask task;
                    if (!RunTasks.TryGetValue(ids[i], out task))
                    {
                        continue;
                    }
                    task.Update();
                    if (task.IsDone() && RunTasks.Remove(ids[i]))
                    {
                        if (Instance.LOG_ENABLE)
                        {
                            Debug.Log(name + " finished task " + ids[i] + ": " + task);
                        }
                        if (OnTaskFinish != null)
                        {
                            OnTaskFinish(task);
                        }
                    }
                }
            }
        }

        public TaskQueue CreateQueue(string name, TaskQueue.IntervalMode mode, int limit, float interval, TaskQueue.TaskCallBack onFinish)
        {
            TaskQueue queue = new TaskQueue(name, mode, limit, interval, onFinish);
            m_Queues.Remove(name);
            m_Queues.Add(name, queue);
            return queue;
        }

        public TaskQueue GetQueue(string name)
        {
            TaskQueue queue;
            m_Queues.TryGetValue(name, out queue);
            return queue;
        }

        void Update()
        {
            for (int i = 0; i < m_Queues.Count; i++)
            {
                m_Queues.GetValue(i).Run();
            }
        }
    }
}
