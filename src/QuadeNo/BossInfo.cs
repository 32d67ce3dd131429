using System.Collections.Generic;
using System.Globalization;

namespace QuadeNo
{
    /// <summary>
    /// A boss's record. The per-stage lists hold one string[] of three numbers per stage.
    /// </summary>
    public class BossInfo
    {
        public string modelId;
        public int num;
        public string icon;
        public string des;
        public string birthAnim;
        public int disappearTime;
        public int turnAroundSpeed;
        public int showSeCircle;
        public int seCircleScale;
        public int showHit;
        public int hitStopTime;
        public int bPush;
        public int notBeingAttack;
        public int birthSound;
        public int deadSound;
        public List<string[]> deadRepel;
        public List<string[]> deadBlowy;
        public List<string[]> sBolwy;
        public List<string[]> sRepel;
        public string[] invalidKillTypes;
        public int statuary;
        public int speicalAnim;
        public string[] needBrooding;
        public int hadBirth;
        public List<string[]> birthEffectIds;

        /// <summary>
        /// Knock-up parameters of the death blow at a stage.
        /// </summary>
        public void GetDeadBolwy(out float a, out float b, out float c, int stage)
        {
            StageParas(deadBlowy, stage, out a, out b, out c);
        }

        /// <summary>
        /// Knock-up parameters of a stage.
        /// </summary>
        public void BlowyParas(out float a, out float b, out float c, int stage)
        {
            StageParas(sBolwy, stage, out a, out b, out c);
        }

        /// <summary>
        /// Push-back parameters of the death blow at a stage.
        /// </summary>
        public void GetDeadRepel(out float a, out float b, out float c, int stage)
        {
            StageParas(deadRepel, stage, out a, out b, out c);
        }

        /// <summary>
        /// Push-back parameters of a stage.
        /// </summary>
        public void RepeslDis(out float a, out float b, out float c, int stage)
        {
            StageParas(sRepel, stage, out a, out b, out c);
        }

        /// <summary>
        /// Push-back distance of a stage (the first push-back parameter).
        /// </summary>
        public float RepeslDistance(int stage)
        {
            RepeslDis(out float a, out float b, out float c, stage);
            return a;
        }

        private static void StageParas(List<string[]> list, int stage, out float a, out float b, out float c)
        {
            string[] paras = list != null && stage >= 0 && stage < list.Count ? list[stage] : null;
            a = Para(paras, 0);
            b = Para(paras, 1);
            c = Para(paras, 2);
        }

        private static float Para(string[] paras, int i)
        {
            return paras != null && i < paras.Length ? float.Parse(paras[i], CultureInfo.InvariantCulture) : 0f;
        }
    }
}
