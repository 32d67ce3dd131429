/// <summary>
/// Wraps a Lua table so C# code can read and write its fields by string key or 1-based index, and
/// call functions stored in it. Every accessor checks Valid first and quietly returns, or returns
/// null, when the table is null, the key is empty or the index is below 1. CallMethod resolves a
/// function by name once, hands it back through the ref argument for reuse, and runs it as a
/// protected call with zero to three arguments or an array.
/// </summary>
public class LLuaTable
{
	private LuaInterface.LuaTable m_cLuaTable = null;

	public LLuaTable(LuaInterface.LuaTable cTable)
	{
		this.m_cLuaTable = cTable;
	}

	/// <summary>
	/// Runs when the garbage collector finalizes this wrapper, so the Lua reference is released
	/// then rather than at a fixed point in the program.
	/// </summary>
	~LLuaTable()
	{
		if (null != (LuaInterface.LuaBaseRef)this.m_cLuaTable)
		{
			this.m_cLuaTable.Dispose();
			this.m_cLuaTable = null;
		}
	}

	public bool Valid {
		get {
			return null != (LuaInterface.LuaBaseRef)this.m_cLuaTable;
		}
	}

	/// <summary>
	/// Returns the raw table for callers that need the LuaInterface API directly, or null when the
	/// wrapper holds none.
	/// </summary>
	public LuaInterface.LuaTable GetChunk()
	{
		return this.Valid ? this.m_cLuaTable : null;
	}

	public void SetData(string strName, object cValue)
	{
		if (!this.Valid || string.IsNullOrEmpty(strName))
			return;

		this.m_cLuaTable[strName] = cValue;
	}

	/// <summary>
	/// Fills an existing subtable stored under strName, not this table itself: {a, b, c} is written
	/// to subtable[1], [2] and [3]. Entries past the array's length keep their old values, and
	/// nothing is created if the key holds no table.
	/// </summary>
	public void SetData(string strName, object[] cArrayValue)
	{
		if (!this.Valid)
			return;

		if (string.IsNullOrEmpty(strName) || cArrayValue == null || cArrayValue.Length == 0)
			return;

		LuaInterface.LuaTable cTable = (LuaInterface.LuaTable)this.m_cLuaTable[strName];
		if (null == (LuaInterface.LuaBaseRef)cTable)
			return;

		int iLen = cArrayValue.Length;
		for (int i = 0; i < iLen; i++)
		{
			cTable[1 + i] = cArrayValue[i];
		}
	}

	/// <summary>
	/// Lua sequences start at 1, so 0 and negative indices are ignored here and in GetData(int).
	/// </summary>
	public void SetData(int nIndex, object cValue)
	{
		if (!this.Valid || nIndex < 1)
			return;

		this.m_cLuaTable[nIndex] = cValue;
	}

	/// <summary>
	/// Same as the string-key version, but the subtable is found at position nIndex.
	/// </summary>
	public void SetData(int nIndex, object[] cArrayValue)
	{
		if (!this.Valid)
			return;

		if (nIndex < 1 || cArrayValue == null || cArrayValue.Length == 0)
			return;

		LuaInterface.LuaTable cTable = (LuaInterface.LuaTable)this.m_cLuaTable[nIndex];
		if (null == (LuaInterface.LuaBaseRef)cTable)
			return;

		int iLen = cArrayValue.Length;
		for (int i = 0; i < iLen; i++)
		{
			cTable[1 + i] = cArrayValue[i];
		}
	}

	public object GetData(string strName)
	{
		if (!this.Valid || string.IsNullOrEmpty(strName))
			return null;

		return this.m_cLuaTable[strName];
	}

	public object GetData(int nIndex)
	{
		if (!this.Valid || nIndex < 1)
			return null;

		return this.m_cLuaTable[nIndex];
	}

	/// <summary>
	/// A null cResFunc is looked up from the field strFunc and stored back through ref, so later
	/// calls with the same variable skip both the lookup and the Valid check. Returns the value
	/// from CheckVariant, or null when no function is found or the call throws.
	/// </summary>
	public object CallMethod(ref LuaInterface.LuaFunction cResFunc, string strFunc)
	{
		if (null == (LuaInterface.LuaBaseRef)cResFunc)
		{
			if (string.IsNullOrEmpty(strFunc))
				return null;

			if (!this.Valid)
				return null;

			object cFunc = this.m_cLuaTable[strFunc];
			// A missing field, or a field holding anything other than a function, yields null and
			// leaves cResFunc null.
			if (cFunc == null || !(cFunc is LuaInterface.LuaFunction))
				return null;

			cResFunc = (LuaInterface.LuaFunction)cFunc;
			if (null == (LuaInterface.LuaBaseRef)cResFunc)
				return null;
		}

		// Every overload runs BeginPCall, its pushes, PCall, CheckVariant and EndPCall in this
		// order.
		try {
			cResFunc.BeginPCall();
			cResFunc.PCall();
			object cRes = cResFunc.CheckVariant();
			cResFunc.EndPCall();
			return cRes;
		}
		catch (System.Exception ex) {
			UnityEngine.Debug.LogError(QuadeNo.Util.FormatException(ex));
		}
		// Reached only after an exception: the call is ended and the caller's cached function is
		// cleared, so the next call looks it up by name again.
		cResFunc.EndPCall();
		cResFunc = null;
		return null;
	}

	public object CallMethod(ref LuaInterface.LuaFunction cResFunc, string strFunc, object cParam)
	{
		if (null == (LuaInterface.LuaBaseRef)cResFunc)
		{
			if (string.IsNullOrEmpty(strFunc))
				return null;

			if (!this.Valid)
				return null;

			object cFunc = this.m_cLuaTable[strFunc];
			if (cFunc == null || !(cFunc is LuaInterface.LuaFunction))
				return null;

			cResFunc = (LuaInterface.LuaFunction)cFunc;
			if (null == (LuaInterface.LuaBaseRef)cResFunc)
				return null;
		}

		try {
			cResFunc.BeginPCall();
			cResFunc.Push(cParam);
			cResFunc.PCall();
			object cRes = cResFunc.CheckVariant();
			cResFunc.EndPCall();
			return cRes;
		}
		catch (System.Exception ex) {
			UnityEngine.Debug.LogError(QuadeNo.Util.FormatException(ex));
		}
		cResFunc.EndPCall();
		cResFunc = null;
		return null;
	}

	public object CallMethod(ref LuaInterface.LuaFunction cResFunc, string strFunc, object cParam1, object cParam2)
	{
		if (null == (LuaInterface.LuaBaseRef)cResFunc)
		{
			if (string.IsNullOrEmpty(strFunc))
				return null;

			if (!this.Valid)
				return null;

			object cFunc = this.m_cLuaTable[strFunc];
			if (cFunc == null || !(cFunc is LuaInterface.LuaFunction))
				return null;

			cResFunc = (LuaInterface.LuaFunction)cFunc;
			if (null == (LuaInterface.LuaBaseRef)cResFunc)
				return null;
		}

		try {
			cResFunc.BeginPCall();
			cResFunc.Push(cParam1);
			cResFunc.Push(cParam2);
			cResFunc.PCall();
			object cRes = cResFunc.CheckVariant();
			cResFunc.EndPCall();
			return cRes;
		}
		catch (System.Exception ex) {
			UnityEngine.Debug.LogError(QuadeNo.Util.FormatException(ex));
		}
		cResFunc.EndPCall();
		cResFunc = null;
		return null;
	}

	public object CallMethod(ref LuaInterface.LuaFunction cResFunc, string strFunc, object cParam1, object cParam2, object cParam3)
	{
		if (null == (LuaInterface.LuaBaseRef)cResFunc)
		{
			if (string.IsNullOrEmpty(strFunc))
				return null;

			if (!this.Valid)
				return null;

			object cFunc = this.m_cLuaTable[strFunc];
			if (cFunc == null || !(cFunc is LuaInterface.LuaFunction))
				return null;

			cResFunc = (LuaInterface.LuaFunction)cFunc;
			if (null == (LuaInterface.LuaBaseRef)cResFunc)
				return null;
		}

		try {
			cResFunc.BeginPCall();
			cResFunc.Push(cParam1);
			cResFunc.Push(cParam2);
			cResFunc.Push(cParam3);
			cResFunc.PCall();
			object cRes = cResFunc.CheckVariant();
			cResFunc.EndPCall();
			return cRes;
		}
		catch (System.Exception ex) {
			UnityEngine.Debug.LogError(QuadeNo.Util.FormatException(ex));
		}
		cResFunc.EndPCall();
		cResFunc = null;
		return null;
	}

	/// <summary>
	/// A null aParams calls the function with no arguments; otherwise the array is handed to
	/// PushArgs.
	/// </summary>
	public object CallMethod(ref LuaInterface.LuaFunction cResFunc, string strFunc, params object[] aParams)
	{
		if (null == (LuaInterface.LuaBaseRef)cResFunc)
		{
			if (string.IsNullOrEmpty(strFunc))
				return null;

			if (!this.Valid)
				return null;

			object cFunc = this.m_cLuaTable[strFunc];
			if (cFunc == null || !(cFunc is LuaInterface.LuaFunction))
				return null;

			cResFunc = (LuaInterface.LuaFunction)cFunc;
			if (null == (LuaInterface.LuaBaseRef)cResFunc)
				return null;
		}

		try {
			if (aParams == null)
			{
				cResFunc.BeginPCall();
				cResFunc.PCall();
				object cRes = cResFunc.CheckVariant();
				cResFunc.EndPCall();
				return cRes;
			}
			else
			{
				cResFunc.BeginPCall();
				cResFunc.PushArgs(aParams);
				cResFunc.PCall();
				object cRes = cResFunc.CheckVariant();
				cResFunc.EndPCall();
				return cRes;
			}
		}
		catch (System.Exception ex) {
			UnityEngine.Debug.LogError(QuadeNo.Util.FormatException(ex));
		}
		cResFunc.EndPCall();
		cResFunc = null;
		return null;
	}
}
