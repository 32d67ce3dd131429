/*
 * Serializable record pairing a name, an index and a component name with a Unity GameObject.
 */
namespace QuadeNo
{

[System.Serializable]
public class ObjMap
{
	public string name = null;
	public int idx = 0;
	public string compName = null;
	public UnityEngine.GameObject go = null;
}

}
