using LuaInterface;

/// <summary>
/// Registers every wrap in the build with a LuaState, each inside the module of its namespace (a nested
/// type inside a module named after its outer class, after that class), as tolua# binders do.
/// </summary>
public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        L.BeginModule(null);
        MainTopRightItemTypeWrap.Register(L);
        L.BeginModule("Lui");
        Lui_LExpandListViewWrap.Register(L);
        Lui_LListViewWrap.Register(L);
        L.EndModule();
        L.EndModule();
    }
}
