namespace QuadeNo
{
    /// <summary>
    /// Marks a part's object of an avatar: which part it is and the name it was loaded under.
    /// </summary>
    public class AvatarPart : FXBehaviour
    {
        public AvatarPartEnum partType;
        public string partName;
    }
}
