/*
 * Shows Lua memory use in the debugger panel, with a slider and two labels comparing the current
 * Lua heap size against the largest size seen so far. Refreshes run on enable, then at most once
 * per second while the panel is visible, and only while the Lua manager reports Starting. Cleanup
 * runs a Lua collection and then refreshes at once.
 */
using QuadeNo.Managers;
using SRF;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Profiling;
using UnityEngine.UI;

namespace SRDebugger.UI.Controls
{
    public class ProfilerMemoryBlockLua : SRMonoBehaviourEx
    {
        private float _lastRefresh;
        /// <summary>
        /// Peak Lua memory in kilobytes seen by this component; it only grows, so the slider's
        /// maximum stays put after a collection.
        /// </summary>
        private float _mmax;

        [SRF.RequiredField]
        public Text CurrentUsedText;

        [SRF.RequiredField]
        public Slider Slider;

        [SRF.RequiredField]
        public Text TotalAllocatedText;

        protected override void OnEnable()
        {
            base.OnEnable();

            TriggerRefresh();
        }

        protected override void Update()
        {
            base.Update();

            if (!SRDebug.Instance.IsDebugPanelVisible)
            {
                return;
            }

            // Real time ignores time scale, so refreshes keep a one-second pace even while the
            // game is paused.
            if (Time.realtimeSinceStartup - _lastRefresh > 1f)
            {
                TriggerRefresh();
                _lastRefresh = Time.realtimeSinceStartup;
            }
        }

        public void TriggerRefresh()
        {
            if (LuaManager.Instance.Starting)
            {
                // The Lua call collectgarbage("count") returns heap size in kilobytes; for
                // example, 2048 is shown as 2.00MB.
                object[] obj = LuaManager.Instance.CallFunction("collectgarbage", "count");
                float Mem = Convert.ToSingle(obj[0]);
                if (Mem > _mmax)
                    _mmax = Mem;

                float maxKb = _mmax;
                float usedKb = Mem;

                Slider.maxValue = maxKb;
                Slider.value = usedKb;

                var maxMb = (maxKb / 1024f);
                var usedMb = (usedKb / 1024f);

                TotalAllocatedText.text = "Reserved: <color=#FFFFFF>{0:f2}</color>MB".Fmt(maxMb);
                CurrentUsedText.text = "<color=#FFFFFF>{0:f2}</color>MB".Fmt(usedMb);
            }
        }

        public void TriggerCleanup()
        {
            StartCoroutine(CleanUp());
        }

        private IEnumerator CleanUp()
        {
            if (!LuaManager.Instance.Starting)
                yield break;

            LuaManager.Instance.LuaGC();
            this.TriggerRefresh();

            yield return 0;
        }
    }
}
