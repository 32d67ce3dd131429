// Stand-in for the engine's RectOffset (edge offsets of a rectangle). Only named by the game's
// DelegateFactory (DOTween getters and setters of it), so only the type and its four edges.
namespace UnityEngine
{
    public class RectOffset
    {
        public int left, right, top, bottom;

        public RectOffset() { }

        public RectOffset(int left, int right, int top, int bottom)
        {
            this.left = left;
            this.right = right;
            this.top = top;
            this.bottom = bottom;
        }
    }
}
