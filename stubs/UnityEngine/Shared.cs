// Stand-in for engine types that several parts of the Unity engine stand-in share (textures, sprites,
// materials, shaders, audio clips, colliders); each part adds the members its callers use.
namespace UnityEngine
{
    public partial class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }
    public partial class Texture2D : Texture
    {
    }
    public partial class Sprite : Object
    {
    }
    public partial class Shader : Object
    {
    }
    public partial class Material : Object
    {
    }
    public partial class AudioClip : Object
    {
    }
    public partial class Collider : Component
    {
    }
}
