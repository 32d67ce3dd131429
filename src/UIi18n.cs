/*
 * On Awake, sets text from the Lua "i18n" table at key, keeping existing text when table or entry
 * is missing.
 */
using QuadeNo.Managers;
using LuaInterface;
using UnityEngine;

public class UIi18n : MonoBehaviour {

	public string key;
	public UnityEngine.UI.Text text;

	void Awake () {
		LuaTable language = Manager<LuaManager>.Instance.GetLuaTable("i18n");

		if (language != null && language[key] != null) {
			text.text = language[key].ToString();
		}
	}
}
