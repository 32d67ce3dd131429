namespace QuadeNo
{
    /// <summary>
    /// The axis a camera shake moves along.
    /// </summary>
    public enum eForWard
    {
        X,
        Y,
        Z,
    }
}
