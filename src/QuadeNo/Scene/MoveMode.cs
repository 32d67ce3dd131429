namespace FX3D
{
    /// <summary>
    /// How an entity's EntityMoveAgent moves; Lua reads the value as a number (moveType).
    /// </summary>
    public enum MoveMode
    {
        NONE,
        VS_KEYBOARD,
        FIND_NAV,
        FIND_NAV_FIGHT,
        SYNC_LERP,
        SYNC_POINT_PLAYER,
        SYNC_POINT_PLAYER_Final,
        SYNC_POINT_Other,
        PATH_POINT,
    }
}
