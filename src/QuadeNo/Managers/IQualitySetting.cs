namespace QuadeNo.Managers
{
    /// <summary>
    /// A setting that QualityManager tells of each quality change; registered under its instance id.
    /// </summary>
    public interface IQualitySetting
    {
        void QualityChange(GameQualityLevel level);
        int GetInstanceID();
    }
}
