// Stand-in for Boo.Lang.List<T> (Unity's Boo.Lang.dll): the list Protocal pools its streams in.
namespace Boo.Lang
{
    public class List<T> : System.Collections.Generic.List<T>
    {
        public List<T> Push(T item)
        {
            Add(item);
            return this;
        }
    }
}
