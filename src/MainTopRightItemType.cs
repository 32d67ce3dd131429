/*
 * Tags a top-right menu entry with one of a fixed set of types; an unset field reads Null.
 */
using UnityEngine;

public class MainTopRightItemType : MonoBehaviour
{
	public enum TopRightType
	{
		Null,
		Daily,
		Copy,
		Battleground,
		Boss,
		Welfare,
		OpenServer,
		Festival,
		SevenTarget,
		DailyRecharge,
		Rebate,
		DailyGiftbag
	}
	public TopRightType Type;
}
