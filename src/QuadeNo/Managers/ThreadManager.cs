/*
 * Runs work in two directions. RunAsync hands an action to a thread-pool worker and logs any
 * exception it throws instead of letting it escape. QueueOnMainThread stores an action in a queue
 * that Update empties on the main thread, oldest first. The queue is the only shared state, and
 * every access to it takes its lock.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace QuadeNo.Managers
{
    /// <summary>Runs work on worker threads, and hands work back to the main thread, run by Update.</summary>
    public class ThreadManager : Manager<ThreadManager>
    {
        private Queue<Action> m_MainThreadActions = new Queue<Action>();

        public void RunAsync(Action action)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            });
        }

        public void QueueOnMainThread(Action action)
        {
            lock (m_MainThreadActions)
            {
                m_MainThreadActions.Enqueue(action);
            }
        }

        void Update()
        {
            while (true)
            {
                Action action;
                lock (m_MainThreadActions)
                {
                    if (m_MainThreadActions.Count == 0) return;
                    action = m_MainThreadActions.Dequeue();
                }
                // The action runs after the lock is released, so workers can keep enqueueing
                // meanwhile; anything queued before the queue empties, even by this action, runs
                // in this same Update.
                action();
            }
        }
    }
}
