/*
 * Reads the Horizontal and Vertical input axes every frame. Any non-zero input is passed to the
 * move agent of the GameEntity on the same GameObject.
 */
using QuadeNo;
using QuadeNo.Managers;
using QuadeNo.Net;
using QuadeNo.Scene;
using QuadeNo.UI;
using UnityEngine;
using LuaInterface;
using QuadeNo.Fight;

public class WSADMoveAgent : FXBehaviour
{
    private GameEntity m_gameEntity;

	public WSADMoveAgent()
	{
	}

    public void Update()
    {
       if (!CacheGameEntity ||!CacheGameEntity.CacheMoveAgent)
            return;
        float x = Input.GetAxis("Horizontal");
        float y = Input.GetAxis("Vertical");
        // When both axes are zero, nothing is sent.
        if (x !=0 || y !=0)
            CacheGameEntity.CacheMoveAgent.VSKeyBoardMove(x, y);

    }


    public GameEntity CacheGameEntity
    {
        // Looks GameEntity up on the same GameObject and retries on each read while it is missing.
        get
        {
            if (null == m_gameEntity)
            {
                m_gameEntity = GetComponent<GameEntity>();
            }
            return m_gameEntity; }
    }

}
