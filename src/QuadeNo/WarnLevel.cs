namespace QuadeNo
{
    /// <summary>
    /// How serious a reported fault is (UpdateController.warnReport).
    /// </summary>
    public enum WarnLevel
    {
        Low,
        Middle,
        High,
        Highest,
    }
}
