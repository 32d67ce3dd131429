namespace QuadeNo
{
    /// <summary>
    /// The parts an avatar is made of.
    /// </summary>
    public enum AvatarPartEnum
    {
        Body,
        Weapon,
        Wing,
        Mount,
    }
}
