/*
 * Plays Animator states by name. Each name is hashed once and the hash is reused, and SetAnimator
 * swaps the target Animator and empties that cache.
 */
using System.Collections.Generic;
using UnityEngine;

namespace QuadeNo
{
    /// <summary>
    /// Plays states on an entity body's Animator, keeping the name hashes it has looked up.
    /// </summary>
    public class AnimatorAgent : FXBehaviour
    {
        private Animator m_animator;
        private readonly Dictionary<string, int> m_hashCache = new Dictionary<string, int>();

        public Animator CacheAnimator { get { return m_animator; } }

        public void SetAnimator(Animator animator)
        {
            m_animator = animator;
            CleanAnimCache();
        }

        public void CleanAnimCache()
        {
            m_hashCache.Clear();
        }

        public void Play(string stateName)
        {
            int hash;
            if (!m_hashCache.TryGetValue(stateName, out hash))
            {
                hash = Animator.StringToHash(stateName);
                m_hashCache.Add(stateName, hash);
            }
            // The hash is cached even when no Animator is set; with none set, Play does nothing.
            if (m_animator != null)
            {
                m_animator.Play(hash);
            }
        }
    }
}
