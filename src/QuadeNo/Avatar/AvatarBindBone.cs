using UnityEngine;

namespace QuadeNo
{
    /// <summary>
    /// On a part's object: the bones other parts are bound to (the body's weapon and wing bones, the
    /// mount's seat for the body). A part without its bone is bound to the avatar's root.
    /// </summary>
    public class AvatarBindBone : MonoBehaviour
    {
        public Transform weaponBone;
        public Transform wingBone;
        public Transform rideBone;

        public Transform GetBone(AvatarPartEnum part)
        {
            switch (part)
            {
                case AvatarPartEnum.Weapon:
                    return weaponBone;
                case AvatarPartEnum.Wing:
                    return wingBone;
                case AvatarPartEnum.Body:
                    return rideBone;
                default:
                    return null;
            }
        }
    }
}
