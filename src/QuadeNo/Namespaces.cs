// Namespaces the game's files import (AvatarEntity.cs, WSADMoveAgent.cs, QualityManager.cs) that hold none of the types
// in this slice; each needs one type to exist.
namespace QuadeNo.Resource
{
    internal static class NamespaceMarker { }
}

namespace QuadeNo.UI
{
    internal static class NamespaceMarker { }
}

namespace QuadeNo.Net
{
    internal static class NamespaceMarker { }
}

namespace Msg
{
    internal static class NamespaceMarker { }
}
