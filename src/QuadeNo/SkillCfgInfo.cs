/*
 * Holds one row of a skill table as plain public fields. SkillCfgBeArea and SkillCfgBeFight each
 * create these and set only the fields their XML carries, leaving the rest at 0 or null. Each
 * table's GetItem stamps configName with its file name.
 */
namespace QuadeNo
{
    /// <summary>
    /// One row of a SkillCfgBe* table; each table fills the fields it has.
    /// </summary>
    public class SkillCfgInfo
    {
        public int id;
        public string configName;
        public string prfabName;
        public int bindTarget;
        public int bindPoint;
        public int soundId;
        public int speed;
        public float accelerateX;
        public float accelerateY;
        public float gravityY;
        public float speedZ;
        public float accelerateZ;
        public float friction;
        public int isBack;
        public int isTrack;
        public int repel;
        public int maxkTrackDis;
        public int arriveDelyHideTime;
        public int[] arriveHitTimes;
        public int[] arriveEffets;
        public int[] arriveEffets2;
        public int[] arriveShakes;
        public int scaleAxis;
        public int originalL;
        public int linkGap;
        public int faceToTarget;
        /// <summary>
        /// Already in final units: the area table divides the stored radius by 100 and the stored
        /// angle by 10.
        /// </summary>
        public float radius;
        public float angle;
        public int invalidY;
        public int[] hitTimes;
        public int totalTime;
    }
}
