// Namespace QuadeNo.Net: imported by AvatarEntity.cs and WSADMoveAgent.cs, which use no type from it.
namespace QuadeNo.Net{
}
