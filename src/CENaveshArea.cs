/*
 * Holds four NavMesh area names as public static strings that other code can read or reassign.
 */
using System;
using UnityEngine;
using UnityEngine.AI;
/// <summary>
/// unity传统（C#）代码，NavMesh属性设置区
/// </summary>
public class CENaveshArea
{
    public static String Jump = "Jump";
    public static String water = "Water";
    public static String Walkable = "Walkable";
    public static String Roof = "Roof";
}
