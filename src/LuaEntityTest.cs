/*
 * A MonoBehaviour whose Start and Update do nothing.
 */
using QuadeNo.Scene;
using QuadeNo.Managers;
using LuaInterface;
using UnityEngine;

public class LuaEntityTest : MonoBehaviour
{ 

    void Start()
    {
       
    }

    void Update()
    {
         
    }

}
