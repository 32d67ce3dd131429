namespace QuadeNo.Managers
{
    /// <summary>
    /// The game's graphics quality levels, highest first.
    /// </summary>
    public enum GameQualityLevel
    {
        SuperHigh,
        High,
        Middle,
        Low,
    }
}
